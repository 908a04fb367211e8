/*
 * Pairs a ChartItem with a ChartFormat built for the same chart, and gives each an initial value
 * from the chart's f0008fa.m000125 lookup.
 */
namespace Obdevan.Gab.Common.Excel.Charts
{
	using Obdevan.Gab.Common.Excel;
	using Obdevan.Gab.Common.Excel.OOAPI;
	using Obdevan.Gab.Common.Excel.OOAPI.Constant;
	using Obdevan.Gab.Common.Excel.OOAPI.Chart;


	internal class ChartComponents
	{
        private ChartItem element;
        private ChartFormat format;

        // Constructors
        internal ChartComponents(ChartArea chart)
        {
            element = new ChartItem(chart);
            format = new ChartFormat(chart);

            // The format and the element take results for different m000125 arguments. Both
            // setters below replace the objects wholesale and do not reapply these values.
            format.p0002b2 = chart.f0008fa.m000125(55);
            element.p000027 = chart.f0008fa.m000125(40);
        }

        public ChartFormat Format
        {
            get { return this.format; }
            set { this.format = value; }
        }
        public ChartItem Element
        {
            get { return this.element; }
            set { this.element = value; }
        }
 
	}
}
