/*
 * Holds a chart label's text, kind, rotation, alignments and visibility as plain state on top of
 * ChartElement, with the shown text falling back to the name of its kind.
 */
using System;


using Obdevan.Gab.Common.Excel;
using Obdevan.Gab.Common.Excel.OOAPI;
using Obdevan.Gab.Common.Excel.OOAPI.Constant;
using Obdevan.Gab.Common.Excel.OOAPI.Chart;
namespace Obdevan.Gab.Common.Excel.Charts
{
	#region ChartLabel

	internal class ChartLabel : ChartElement
	{
        #region field

        private enum000271 kind;
        private int rotation;
        internal bool AutoRotate;
        private enum000258 primaryAlignment;
        private enum000258 secondaryAlignment;
        private string text;
        private bool isVisible;

        #endregion

        // Constructors
        internal ChartLabel(ChartArea chart, object parent, enum000252 frameType) : base(chart, parent, frameType)
        {
            this.text = "";
            // New labels start auto-rotated at angle zero, with both alignments at f0009be and
            // p0000bb.p000136 at f0002c3; isVisible starts false.
            this.AutoRotate = true;
            this.rotation = 0;

            this.p0000bb.p000136 = enum000243.f0002c3;
            this.primaryAlignment = enum000258.f0009be;
            this.secondaryAlignment = enum000258.f0009be;
        }


        #region 公共属性

        public enum000258 PrimaryAlignment
        {
            get { return this.primaryAlignment; }
            set { this.primaryAlignment = value; }
        }
        public enum000258 SecondaryAlignment
        {
            get { return this.secondaryAlignment; }
            set { this.secondaryAlignment = value; }
        }
        public int Rotation
        {
            get { return this.rotation; }
            // Any explicit rotation, even 0, turns AutoRotate off; only assigning the field itself
            // turns it back on.
            set { this.rotation = value; this.AutoRotate = false; }
        }
        public enum000271 Kind
        {
            get { return this.kind; }
            set { this.kind = value; }
        }
        public string Text
        {
            get
            {
                // Only the empty string triggers the fallback: a null text is returned as null. An
                // empty text yields the member name of kind, or null if kind holds no named value.
                if (this.text != "")
                {
                    return text;
                }
                return System.Enum.GetName(kind.GetType(), this.kind);
            }
            set { this.text = value; }
        }
        public bool IsVisible
        {
            get { return this.isVisible; }
            set { this.isVisible = value; }
        }

        #endregion

	}
	#endregion
}
