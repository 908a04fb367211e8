/*
 * Wraps a Crystal Reports report whose layout the ReportClass base loads from the embedded
 * resource named by ResourceName. The first five sections of that definition are exposed as typed
 * properties.
 */
namespace Stockpile.Common.Import
{
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public class ErrorReport : ReportClass
    {
        public ErrorReport()
        {
        }

        /// <summary>
        /// Section1 to Section5 map in order to indexes 0 to 4 of ReportDefinition.Sections. These
        /// attributes keep each one out of the property grid and out of designer-generated
        /// serialization code.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        public override string ResourceName
        {
            get
            {
                return "ErrorReport.rpt";
            }
            // The setter discards any assigned value, so the resource name can't be changed from
            // outside.
            set
            {
            }
        }
    }
}
