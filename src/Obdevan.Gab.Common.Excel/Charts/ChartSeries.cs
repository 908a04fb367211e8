/*
 * Keeps one chart series: its values and categories as ordered lists, the ChartPoint geometry
 * collected through AddPoint, and display settings such as marker, weight, label visibility and
 * fill. The owning ChartGroup is passed in at construction and can be replaced later.
 */
namespace Obdevan.Gab.Common.Excel.Charts
{
	using System.Collections;
	using System.Drawing;


	using Obdevan.Gab.Common.Excel;
	using Obdevan.Gab.Common.Excel.OOAPI;
	using Obdevan.Gab.Common.Excel.OOAPI.Constant;
	using Obdevan.Gab.Common.Excel.OOAPI.Chart;



	internal class ChartSeries : ChartItem
	{
        #region field

        private ChartGroup group;
        private double weight;
        private enum00025b marker;
        private IList values;
        private IList categories;
        private enum00025c displayMode;
        private bool showLabels;
        private bool filled;
        internal IList Points;

		#endregion


		public  ChartSeries(ChartArea chart,ChartGroup parent) : base(chart)
		{
            
            // Lists start empty, and the defaults are filled on, labels shown, weight 0, marker
            // f0002c3 and display mode f0009dc.
            this.values = new ArrayList();
			this.categories = new ArrayList();
			this.filled = true;
            this.Points = new ArrayList();
			

            this.group = parent;
            this.weight = 0.0;
            this.marker = enum00025b.f0002c3;
            this.displayMode = enum00025c.f0009dc;
            this.showLabels = true;
		}


		internal void AddPoint(System.Drawing.PointF location,float width,float height)
		{
            ChartPoint item = new ChartPoint(location, width, height);
			this.Points.Add(item);
		}

		/// <summary>
		/// Items are appended after any existing entries, in call order. An object[] argument is
		/// spread into its elements, while an array of a value type such as double[] is added as a
		/// single item.
		/// </summary>
		public void AddValues(params object[] items)
		{
			foreach (object item in items)
			{
				this.values.Add(item);
			}
		}

		public void AddCategories(params object[] items)
		{
			foreach (object item in items)
			{
				this.categories.Add(item);
			}
		}


		#region 公共属性

		public ChartGroup Group
		{
			get{ return this.group; }
			set{ this.group = value; }
		}

		public enum00025c DisplayMode
		{
			get{ return this.displayMode; }
			set{ this.displayMode = value; }
		}

		public bool ShowLabels
		{
			get{ return this.showLabels; }
			set{ this.showLabels = value; }
		}

		public double Weight
		{
			get{ return this.weight; }
			set{ this.weight = value; }
		}

		public enum00025b Marker
		{
			get{ return this.marker; }
			set{ this.marker = value; }
		}

		/// <summary>
		/// The setter swaps the list itself, so later AddValues calls append to whatever list was
		/// assigned.
		/// </summary>
		public IList Values
		{
			get{ return this.values; }
			set{ this.values = value; }
		}

		public IList Categories
		{
			get{ return this.categories; }
			set{ this.categories = value; }
		}

		public bool Filled
		{
			get{ return this.filled; }
			set{ this.filled = value; }
		}

		#endregion
	}




}
