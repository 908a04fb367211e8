/*
 * Converts the chart-setting enums of the Excel cell layer (marker, display unit, fill pattern,
 * gradient, axis, label, legend, line, text and error-bar settings, plus chart kind) into the
 * matching members of enums in Charts, and fill patterns into System.Drawing.Drawing2D.HatchStyle.
 * Each method is a separate static switch that maps one input to one output and ends in a default
 * branch, so every input value, even an integer cast to the enum that names no member, yields a
 * result and none of them throws. The class holds no fields, so the methods share no state and can
 * be called in any order and from any thread.
 */
using Obdevan.Gab.Common.Excel.Utility;

namespace Obdevan.Gab.Common.Excel.Cells
{
    /// <summary>
    /// Only static lookup methods, no instance state; the Charts enums it returns are distinct
    /// types, so a member name such as f0002c3 that recurs across several of them is a different
    /// value in each and cannot be passed where another target enum is expected.
    /// </summary>
    internal class ChartEnumConverter
    {
        #region ========== GAB Enum转换 ==========

        /// <summary>
        /// Maps each of the ten named marker types to its own Charts.enum00025f member; the results
        /// match ToChartMarkerStyle case by case, so a change to one mapping needs the same change
        /// in the other to keep their callers agreeing.
        /// </summary>
        internal static Charts.enum00025f ToMarkerStyle(ChartMarkerType cmt)
        {
            switch (cmt)
            {
                case ChartMarkerType.Circle: return Charts.enum00025f.f0009e7;
                case ChartMarkerType.Dash: return Charts.enum00025f.f000916;
                case ChartMarkerType.Diamond: return Charts.enum00025f.f0009e8;
                case ChartMarkerType.Dot: return Charts.enum00025f.f000919;
                // None maps to f0002c3, the same member name that the tick label, tick mark and
                // formatting conversions use for their None inputs.
                case ChartMarkerType.None: return Charts.enum00025f.f0002c3;
                case ChartMarkerType.SquarePlus: return Charts.enum00025f.f0009e9;
                case ChartMarkerType.Square: return Charts.enum00025f.f0009ea;
                case ChartMarkerType.SquareStar: return Charts.enum00025f.f0009eb;
                case ChartMarkerType.Triangle: return Charts.enum00025f.f0009ec;
                case ChartMarkerType.SquareX: return Charts.enum00025f.f0009ed;
                // The fallback f0007b9 differs from all ten explicit results, so an unlisted
                // marker type never converts to the same value as None or Circle.
                default: return Charts.enum00025f.f0007b9;
            }
        }

        /// <summary>
        /// Only the five named scale units get their own result; any other DisplayUnitType value
        /// shares the fallback.
        /// </summary>
        internal static Charts.enum000271 ToDisplayUnitValue(DisplayUnitType du)
        {
            switch (du)
            {
                case DisplayUnitType.Hundreds: return Charts.enum000271.f000a1c;
                case DisplayUnitType.Thousands: return Charts.enum000271.f000a1d;
                case DisplayUnitType.Millions: return Charts.enum000271.f000a1e;
                case DisplayUnitType.Billions: return Charts.enum000271.f000a1f;
                case DisplayUnitType.Trillions: return Charts.enum000271.f000a20;
                // Fallback f0002c3 covers every DisplayUnitType not listed above, for example an
                // int cast to the enum, so two such inputs cannot be told apart afterwards.
                default: return Charts.enum000271.f0002c3;
            }
        }

        /// <summary>
        /// Produces a GDI+ hatch style for a fill pattern; the GrayN inputs map to PercentN by
        /// matching number (Gray30 gives Percent30) and most other patterns map to the HatchStyle
        /// member of the same name.
        /// </summary>
        internal static System.Drawing.Drawing2D.HatchStyle ToHatchStyle(FillPattern fp)
        {
            switch (fp)
            {
                case FillPattern.Gray5: return System.Drawing.Drawing2D.HatchStyle.Percent05;
                case FillPattern.Gray10: return System.Drawing.Drawing2D.HatchStyle.Percent10;
                case FillPattern.Gray20: return System.Drawing.Drawing2D.HatchStyle.Percent20;
                case FillPattern.Gray30: return System.Drawing.Drawing2D.HatchStyle.Percent30;
                case FillPattern.Gray40: return System.Drawing.Drawing2D.HatchStyle.Percent40;
                case FillPattern.Gray50: return System.Drawing.Drawing2D.HatchStyle.Percent50;
                case FillPattern.Gray60: return System.Drawing.Drawing2D.HatchStyle.Percent60;
                case FillPattern.Gray70: return System.Drawing.Drawing2D.HatchStyle.Percent70;
                case FillPattern.Gray75: return System.Drawing.Drawing2D.HatchStyle.Percent75;
                case FillPattern.Gray80: return System.Drawing.Drawing2D.HatchStyle.Percent80;
                case FillPattern.Gray90: return System.Drawing.Drawing2D.HatchStyle.Percent90;
                // Gray25 sits out of numeric order, but a switch picks its case by value, so its
                // position has no effect on the result.
                case FillPattern.Gray25: return System.Drawing.Drawing2D.HatchStyle.Percent25;
                case FillPattern.LightDownwardDiagonal: return System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal;
                case FillPattern.LightUpwardDiagonal: return System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal;
                case FillPattern.DarkDownwardDiagonal: return System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal;
                case FillPattern.DarkUpwardDiagonal: return System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal;
                case FillPattern.WideDownwardDiagonal: return System.Drawing.Drawing2D.HatchStyle.WideDownwardDiagonal;
                case FillPattern.WideUpwardDiagonal: return System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal;
                case FillPattern.LightVertical: return System.Drawing.Drawing2D.HatchStyle.LightVertical;
                case FillPattern.LightHorizontal: return System.Drawing.Drawing2D.HatchStyle.LightHorizontal;
                case FillPattern.NarrowVertical: return System.Drawing.Drawing2D.HatchStyle.NarrowVertical;
                case FillPattern.NarrowHorizontal: return System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal;
                case FillPattern.DarkVertical: return System.Drawing.Drawing2D.HatchStyle.DarkVertical;
                case FillPattern.DarkHorizontal: return System.Drawing.Drawing2D.HatchStyle.DarkHorizontal;
                case FillPattern.DashedDownwardDiagonal: return System.Drawing.Drawing2D.HatchStyle.DashedDownwardDiagonal;
                case FillPattern.DashedUpwardDiagonal: return System.Drawing.Drawing2D.HatchStyle.DashedUpwardDiagonal;
                case FillPattern.DashedVertical: return System.Drawing.Drawing2D.HatchStyle.DashedVertical;
                case FillPattern.DashedHorizontal: return System.Drawing.Drawing2D.HatchStyle.DashedHorizontal;
                case FillPattern.SmallConfetti: return System.Drawing.Drawing2D.HatchStyle.SmallConfetti;
                case FillPattern.LargeConfetti: return System.Drawing.Drawing2D.HatchStyle.LargeConfetti;
                case FillPattern.ZigZag: return System.Drawing.Drawing2D.HatchStyle.ZigZag;
                case FillPattern.Wave: return System.Drawing.Drawing2D.HatchStyle.Wave;
                case FillPattern.DiagonalBrick: return System.Drawing.Drawing2D.HatchStyle.DiagonalBrick;
                case FillPattern.HorizontalBrick: return System.Drawing.Drawing2D.HatchStyle.HorizontalBrick;
                case FillPattern.Weave: return System.Drawing.Drawing2D.HatchStyle.Weave;
                case FillPattern.Plaid: return System.Drawing.Drawing2D.HatchStyle.Plaid;
                case FillPattern.Divot: return System.Drawing.Drawing2D.HatchStyle.Divot;
                case FillPattern.DottedGrid: return System.Drawing.Drawing2D.HatchStyle.DottedGrid;
                case FillPattern.DottedDiamond: return System.Drawing.Drawing2D.HatchStyle.DottedDiamond;
                case FillPattern.Shingle: return System.Drawing.Drawing2D.HatchStyle.Shingle;
                case FillPattern.Trellis: return System.Drawing.Drawing2D.HatchStyle.Trellis;
                case FillPattern.Sphere: return System.Drawing.Drawing2D.HatchStyle.Sphere;
                case FillPattern.SmallGrid: return System.Drawing.Drawing2D.HatchStyle.SmallGrid;
                // LargeGrid is the one pattern whose target is not the same-named HatchStyle: it
                // becomes Cross, which is also what the fallback returns.
                case FillPattern.LargeGrid: return System.Drawing.Drawing2D.HatchStyle.Cross;
                case FillPattern.SmallCheckerBoard: return System.Drawing.Drawing2D.HatchStyle.SmallCheckerBoard;
                case FillPattern.LargeCheckerBoard: return System.Drawing.Drawing2D.HatchStyle.LargeCheckerBoard;
                case FillPattern.OutlinedDiamond: return System.Drawing.Drawing2D.HatchStyle.OutlinedDiamond;
                case FillPattern.SolidDiamond: return System.Drawing.Drawing2D.HatchStyle.SolidDiamond;
                // Because the fallback is also Cross, any pattern without a case here converts to
                // the same hatch as LargeGrid, and callers cannot tell the two apart from the
                // result.
                default: return System.Drawing.Drawing2D.HatchStyle.Cross;
            }
        }

        /// <summary>
        /// Six gradient directions each map to a Charts.enum00024f member; there is no separate
        /// result for an unknown style.
        /// </summary>
        internal static Charts.enum00024f ToGradientStyle(GradientStyleType gst)
        {
            switch (gst) 
            {
                case GradientStyleType.DiagonalDown : return Charts.enum00024f.f000948;
                case GradientStyleType.DiagonalUp : return Charts.enum00024f.f000949;
                case GradientStyleType.FromCenter : return Charts.enum00024f.f00094a;
                case GradientStyleType.FromCorner : return Charts.enum00024f.f00094b;
                case GradientStyleType.Horizontal : return Charts.enum00024f.f000843;
                case GradientStyleType.Vertical : return Charts.enum00024f.f000844;
                // Fallback reuses Horizontal's target f000843, so an unlisted GradientStyleType
                // converts as if it were Horizontal.
                default : return Charts.enum00024f.f000843;
            }
        }

        /// <summary>
        /// Takes a raw int instead of an enum, so the caller must pass a 1-based variant number: 1
        /// to 4 select four distinct members in order, for example 3 gives f00094e.
        /// </summary>
        internal static Charts.enum000250 ToScaleOption(int variant)
        {
            switch (variant)
            {
                case 1: return Charts.enum000250.f00094c;
                case 2: return Charts.enum000250.f00094d;
                case 3: return Charts.enum000250.f00094e;
                case 4: return Charts.enum000250.f00094f;
                // Any value outside 1..4, such as 0, 5 or -1, falls back to f00094c, the same
                // result as variant 1, so an out-of-range number is silently treated as the first
                // variant.
                default: return Charts.enum000250.f00094c;
            }
        }

        /// <summary>
        /// Each of the five separator kinds maps to its own Charts.enum000257 member.
        /// </summary>
        internal static Charts.enum000257 ToDataLabelSeparator(DataLablesSeparatorType dlst)
        {
            switch (dlst) 
            {
                case DataLablesSeparatorType.Space : return Charts.enum000257.f0009c4;
                case DataLablesSeparatorType.Comma : return Charts.enum000257.f0009c5;
                case DataLablesSeparatorType.Semicolon: return Charts.enum000257.f0009c6;
                case DataLablesSeparatorType.Period: return Charts.enum000257.f0009c7;
                case DataLablesSeparatorType.NewLine: return Charts.enum000257.f0009c8;
                // Fallback reuses Comma's target f0009c5, so an unlisted separator behaves as a
                // comma.
                default : return Charts.enum000257.f0009c5;
            }
        }

        /// <summary>
        /// Only two outcomes exist: WithArea gives f000a06 and every other BubbleSizeRepresents
        /// value, whatever it is, gives f000a07.
        /// </summary>
        internal static Charts.enum000265 ToBubbleSizeOption(BubbleSizeRepresents bsr)
        {
            switch (bsr) 
            {
                case BubbleSizeRepresents.WithArea : return Charts.enum000265.f000a06;
                // This branch covers all non-WithArea inputs, so adding a new bubble-size option
                // needs its own case here or it will share f000a07.
                default: return Charts.enum000265.f000a07;
            }
        }

        /// <summary>
        /// Days, Months and Years map to three consecutive members of Charts.enum000244.
        /// </summary>
        internal static Charts.enum000244 ToTimeUnitValue(TimeUnit tu)
        {
            switch (tu) 
            {
                case TimeUnit.Days : return Charts.enum000244.f000921;
                case TimeUnit.Months : return Charts.enum000244.f000922;
                case TimeUnit.Years : return Charts.enum000244.f000923;
                // Fallback reuses the Days target f000921, so an unlisted TimeUnit is treated as
                // days.
                default: return Charts.enum000244.f000921;
            }
        }

        /// <summary>
        /// Three crossing modes map to Charts.enum000246; Automatic and the fallback share f0007b9.
        /// </summary>
        internal static Charts.enum000246 ToAxisCrossType(CrossType ct)
        {
            switch (ct) 
            {
                case CrossType.Automatic: return Charts.enum000246.f0007b9;
                case CrossType.Maximum : return Charts.enum000246.f000927;
                // Custom maps to the member named f000920, the same name ToErrorBarKind and
                // ToFormattingMode use for their Custom inputs.
                case CrossType.Custom : return Charts.enum000246.f000920;
                default : return Charts.enum000246.f0007b9;
            }
        }

        /// <summary>
        /// CategoryScale and TimeScale get explicit results; f000924 is returned for every other
        /// CategoryType value and differs from both.
        /// </summary>
        internal static Charts.enum000245 ToCategoryAxisType(CategoryType ct)
        {
            switch (ct) 
            {
                case CategoryType.CategoryScale : return Charts.enum000245.f000925;
                case CategoryType.TimeScale : return Charts.enum000245.f000926;
                default : return Charts.enum000245.f000924;
            }
        }

        /// <summary>
        /// Returns the same Charts.enum00025f member as ToMarkerStyle for every ChartMarkerType
        /// value, the fallback f0007b9 included.
        /// </summary>
        internal static Charts.enum00025f ToChartMarkerStyle(ChartMarkerType cmt)
        {
            switch (cmt)
            {
                case ChartMarkerType.Circle: return Charts.enum00025f.f0009e7;
                case ChartMarkerType.Dash: return Charts.enum00025f.f000916;
                case ChartMarkerType.Diamond: return Charts.enum00025f.f0009e8;
                case ChartMarkerType.Dot: return Charts.enum00025f.f000919;
                case ChartMarkerType.None: return Charts.enum00025f.f0002c3;
                case ChartMarkerType.SquarePlus: return Charts.enum00025f.f0009e9;
                case ChartMarkerType.Square: return Charts.enum00025f.f0009ea;
                case ChartMarkerType.SquareStar: return Charts.enum00025f.f0009eb;
                case ChartMarkerType.Triangle: return Charts.enum00025f.f0009ec;
                case ChartMarkerType.SquareX: return Charts.enum00025f.f0009ed;
                default: return Charts.enum00025f.f0007b9;
            }
        }

        /// <summary>
        /// Maps each listed chart type to its own Charts.enum000253 member, with no two cases
        /// sharing a target.
        /// </summary>
        internal static Charts.enum000253 ToChartKind(ChartType ct)
        {
            switch (ct) 
            {
                case ChartType.Area : return Charts.enum000253.f000959;
                case ChartType.AreaStacked : return Charts.enum000253.f00095a;
                case ChartType.Area100PercentStacked : return Charts.enum000253.f00095b;
                case ChartType.Area3D : return Charts.enum000253.f00095c;
                case ChartType.Area3DStacked : return Charts.enum000253.f00095d;
                case ChartType.Area3D100PercentStacked : return Charts.enum000253.f00095e;
                case ChartType.Bar : return Charts.enum000253.f00095f;
                case ChartType.BarStacked : return Charts.enum000253.f000960;
                case ChartType.Bar100PercentStacked : return Charts.enum000253.f000961;
                case ChartType.Bar3DClustered : return Charts.enum000253.f000962;
                case ChartType.Bar3DStacked : return Charts.enum000253.f000963;
                case ChartType.Bar3D100PercentStacked : return Charts.enum000253.f000964;
                case ChartType.Bubble : return Charts.enum000253.f000965;
                case ChartType.Bubble3D : return Charts.enum000253.f000966;
                case ChartType.Column : return Charts.enum000253.f000967;
                case ChartType.ColumnStacked : return Charts.enum000253.f000968;
                case ChartType.Column100PercentStacked : return Charts.enum000253.f000969;
                case ChartType.Column3D : return Charts.enum000253.f00096a;
                case ChartType.Column3DClustered : return Charts.enum000253.f00096b;
                case ChartType.Column3DStacked : return Charts.enum000253.f00096c;
                case ChartType.Column3D100PercentStacked : return Charts.enum000253.f00096d;
                case ChartType.Cone : return Charts.enum000253.f00096e;
                case ChartType.ConeStacked : return Charts.enum000253.f00096f;
                case ChartType.Cone100PercentStacked : return Charts.enum000253.f000970;
                case ChartType.ConicalBar : return Charts.enum000253.f000971;
                case ChartType.ConicalBarStacked : return Charts.enum000253.f000972;
                case ChartType.ConicalBar100PercentStacked : return Charts.enum000253.f000973;
                case ChartType.ConicalColumn3D : return Charts.enum000253.f000974;
                case ChartType.Cylinder : return Charts.enum000253.f000975;
                case ChartType.CylinderStacked : return Charts.enum000253.f000976;
                case ChartType.Cylinder100PercentStacked : return Charts.enum000253.f000977;
                case ChartType.CylindricalBar : return Charts.enum000253.f000978;
                case ChartType.CylindricalBarStacked : return Charts.enum000253.f000979;
                case ChartType.CylindricalBar100PercentStacked : return Charts.enum000253.f00097a;
                case ChartType.CylindricalColumn3D : return Charts.enum000253.f00097b;
                case ChartType.Doughnut : return Charts.enum000253.f00097c;
                case ChartType.DoughnutExploded : return Charts.enum000253.f00097d;
                // Line keeps its own target f0008a4; the stacked and marker variants that follow
                // each have separate members and are not derived from it.
                case ChartType.Line : return Charts.enum000253.f0008a4;
                case ChartType.LineStacked : return Charts.enum000253.f00097e;
                case ChartType.Line100PercentStacked : return Charts.enum000253.f00097f;
                case ChartType.LineWithDataMarkers : return Charts.enum000253.f000980;
                case ChartType.LineStackedWithDataMarkers : return Charts.enum000253.f000981;
                case ChartType.Line100PercentStackedWithDataMarkers : return Charts.enum000253.f000982;
                case ChartType.Line3D : return Charts.enum000253.f000983;
                case ChartType.Pie : return Charts.enum000253.f000984;
                case ChartType.Pie3D : return Charts.enum000253.f000985;
                case ChartType.PiePie : return Charts.enum000253.f000986;
                case ChartType.PieExploded : return Charts.enum000253.f000987;
                case ChartType.Pie3DExploded : return Charts.enum000253.f000988;
                case ChartType.PieBar : return Charts.enum000253.f000989;
                case ChartType.Pyramid : return Charts.enum000253.f00098a;
                case ChartType.PyramidStacked : return Charts.enum000253.f00098b;
                case ChartType.Pyramid100PercentStacked : return Charts.enum000253.f00098c;
                case ChartType.PyramidBar : return Charts.enum000253.f00098d;
                case ChartType.PyramidBarStacked : return Charts.enum000253.f00098e;
                case ChartType.PyramidBar100PercentStacked : return Charts.enum000253.f00098f;
                case ChartType.PyramidColumn3D : return Charts.enum000253.f000990;
                case ChartType.Radar : return Charts.enum000253.f000991;
                case ChartType.RadarWithDataMarkers : return Charts.enum000253.f000992;
                case ChartType.RadarFilled : return Charts.enum000253.f000993;
                case ChartType.Scatter : return Charts.enum000253.f000994;
                case ChartType.ScatterConnectedByCurvesWithDataMarker : return Charts.enum000253.f000995;
                case ChartType.ScatterConnectedByCurvesWithoutDataMarker : return Charts.enum000253.f000996;
                case ChartType.ScatterConnectedByLinesWithDataMarker : return Charts.enum000253.f000997;
                case ChartType.ScatterConnectedByLinesWithoutDataMarker : return Charts.enum000253.f000998;
                case ChartType.StockHighLowClose : return Charts.enum000253.f000999;
                case ChartType.StockOpenHighLowClose : return Charts.enum000253.f00099a;
                case ChartType.StockVolumeHighLowClose : return Charts.enum000253.f00099b;
                case ChartType.StockVolumeOpenHighLowClose : return Charts.enum000253.f00099c;
                case ChartType.Surface3D : return Charts.enum000253.f00099d;
                case ChartType.SurfaceWireframe3D : return Charts.enum000253.f00099e;
                case ChartType.SurfaceContour : return Charts.enum000253.f00099f;
                case ChartType.SurfaceContourWireframe : return Charts.enum000253.f0009a0;
                // Fallback returns f000967, the same as Column, so any unlisted ChartType is built
                // as a plain column chart and raises no error.
                default : return Charts.enum000253.f000967;
            }
        }

        /// <summary>
        /// Both, Minus and Plus get their own members; the fallback f0002c3 is not the result of
        /// any case.
        /// </summary>
        internal static Charts.enum00025b ToErrorBarDirection(ErrorBarDisplayType ebdt)
        {
            switch (ebdt)
            {
                case ErrorBarDisplayType.Both: return Charts.enum00025b.f0009d9;
                case ErrorBarDisplayType.Minus: return Charts.enum00025b.f0009da;
                case ErrorBarDisplayType.Plus: return Charts.enum00025b.f0009db;
                // Any ErrorBarDisplayType other than the three listed, including an int cast to
                // the enum, ends up here.
                default: return Charts.enum00025b.f0002c3;
            }
        }

        /// <summary>
        /// Custom, Percent, StDev and StError have explicit targets; every other ErrorBarType value
        /// maps to f0009dc.
        /// </summary>
        internal static Charts.enum00025c ToErrorBarKind(ErrorBarType ebt)
        {
            switch (ebt)
            {
                case ErrorBarType.Custom: return Charts.enum00025c.f000920;
                case ErrorBarType.Percent: return Charts.enum00025c.f0009dd;
                case ErrorBarType.StDev: return Charts.enum00025c.f0009de;
                case ErrorBarType.StError: return Charts.enum00025c.f0009df;
                default: return Charts.enum00025c.f0009dc;
            }
        }

        /// <summary>
        /// Three outcomes: None gives f0002c3, Custom gives f000920, and every other FormattingType
        /// value gives f0007b9.
        /// </summary>
        internal static Charts.enum000243 ToFormattingMode(FormattingType ft)
        {
            switch (ft) 
            {
                case FormattingType.None : return Charts.enum000243.f0002c3;
                case FormattingType.Custom : return Charts.enum000243.f000920;
                default : return Charts.enum000243.f0007b9;
            }
        }

        /// <summary>
        /// Eight label placements map one to one onto Charts.enum000256.
        /// </summary>
        internal static Charts.enum000256 ToLabelPosition(LabelPositionType lpt)
        {
            switch (lpt) 
            {
                case LabelPositionType.Center : return Charts.enum000256.f0009be;
                case LabelPositionType.InsideBase : return Charts.enum000256.f0009bf;
                case LabelPositionType.InsideEnd : return Charts.enum000256.f0009c0;
                case LabelPositionType.OutsideEnd : return Charts.enum000256.f0009c1;
                case LabelPositionType.Above : return Charts.enum000256.f0009c2;
                case LabelPositionType.Below : return Charts.enum000256.f0009c3;
                // Left and Right map to f000588 and f00082f, names the legend and text alignment
                // conversions also use for their Left and Right inputs.
                case LabelPositionType.Left : return Charts.enum000256.f000588;
                case LabelPositionType.Right : return Charts.enum000256.f00082f;
                // Fallback reuses OutsideEnd's target f0009c1, so an unlisted placement converts
                // as OutsideEnd.
                default : return Charts.enum000256.f0009c1;
            }
        }

        /// <summary>
        /// Six legend placements, Corner and NotDocked included, map to Charts.enum000274 members.
        /// </summary>
        internal static Charts.enum000274 ToLegendPosition(LegendPositionType lpt)
        {
            switch (lpt) 
            {
                case LegendPositionType.Bottom : return Charts.enum000274.f00082e;
                case LegendPositionType.Corner : return Charts.enum000274.f000a23;
                case LegendPositionType.Top : return Charts.enum000274.f00058a;
                case LegendPositionType.Right : return Charts.enum000274.f00082f;
                case LegendPositionType.Left : return Charts.enum000274.f000588;
                case LegendPositionType.NotDocked : return Charts.enum000274.f000a24;
                // Fallback reuses Left's target f000588, so an unlisted LegendPositionType places
                // the legend as Left does.
                default : return Charts.enum000274.f000588;
            }
        }

        /// <summary>
        /// Seven line types, dash patterns and gray shades, map to members of Charts.enum000241.
        /// </summary>
        internal static Charts.enum000241 ToLineStyle(LineType lt)
        {
            switch (lt) 
            {
                case LineType.Dash : return Charts.enum000241.f000916;
                case LineType.Dot : return Charts.enum000241.f000919;
                case LineType.DashDot : return Charts.enum000241.f000917;
                case LineType.DashDotDot : return Charts.enum000241.f000918;
                case LineType.DarkGray : return Charts.enum000241.f000915;
                case LineType.MediumGray : return Charts.enum000241.f00091b;
                case LineType.LightGray : return Charts.enum000241.f00091a;
                // Fallback f0002c7 matches none of the seven cases, so every LineType value not
                // listed above, such as a new member, converts to this one value.
                default : return Charts.enum000241.f0002c7;
            }
        }

        /// <summary>
        /// Ten alignment kinds, from General to Distributed, map to Charts.enum000258.
        /// </summary>
        internal static Charts.enum000258 ToTextAlignment(TextAlignmentType tat)
        {
            switch (tat)
            {
                case TextAlignmentType.Bottom: return Charts.enum000258.f00082e;
                case TextAlignmentType.Center: return Charts.enum000258.f0009be;
                case TextAlignmentType.CenterAcross: return Charts.enum000258.f0009c9;
                case TextAlignmentType.Distributed: return Charts.enum000258.f0009ca;
                case TextAlignmentType.Fill: return Charts.enum000258.f0009cb;
                case TextAlignmentType.General: return Charts.enum000258.f0009cc;
                case TextAlignmentType.Justify: return Charts.enum000258.f0009cd;
                case TextAlignmentType.Left: return Charts.enum000258.f000588;
                case TextAlignmentType.Right: return Charts.enum000258.f00082f;
                case TextAlignmentType.Top: return Charts.enum000258.f00058a;
                // Fallback reuses Center's target f0009be, so an unlisted alignment converts as
                // Center.
                default: return Charts.enum000258.f0009be;
            }
        }

        /// <summary>
        /// High, Low and None get their own members; every other TickLabelPositionType value gets
        /// f00092d, which is distinct from all three.
        /// </summary>
        internal static Charts.enum000248 ToTickLabelPosition(TickLabelPositionType tlpt) 
        {
            switch (tlpt) 
            {
                case TickLabelPositionType.High : return Charts.enum000248.f00092b;
                case TickLabelPositionType.Low : return Charts.enum000248.f00092c;
                case TickLabelPositionType.None : return Charts.enum000248.f0002c3;
                default : return Charts.enum000248.f00092d;
            }
        }

        /// <summary>
        /// Four tick mark kinds map to Charts.enum000247.
        /// </summary>
        internal static Charts.enum000247 ToTickMarkStyle(TickMarkType tmt)
        {
            switch (tmt)
            {
                case TickMarkType.Cross: return Charts.enum000247.f000928;
                case TickMarkType.Inside: return Charts.enum000247.f000929;
                case TickMarkType.None: return Charts.enum000247.f0002c3;
                case TickMarkType.Outside: return Charts.enum000247.f00092a;
                // Fallback reuses Cross's target f000928, so an unlisted tick mark type converts
                // as Cross.
                default: return Charts.enum000247.f000928;
            }
        }

        /// <summary>
        /// Four weights map to Charts.enum000242; the target names do not follow the input order
        /// (SingleLine gives f00091e while MediumLine gives f00091d), so each pairing has to be
        /// kept by its explicit case.
        /// </summary>
        internal static Charts.enum000242 ToLineWeight(WeightType wt) 
        {
            switch (wt) 
            {
                case WeightType.HairLine : return Charts.enum000242.f00091c;
                case WeightType.SingleLine : return Charts.enum000242.f00091e;
                case WeightType.MediumLine : return Charts.enum000242.f00091d;
                case WeightType.WideLine : return Charts.enum000242.f00091f;
                // Fallback reuses SingleLine's target f00091e, so an unlisted WeightType draws as
                // a single line.
                default : return Charts.enum000242.f00091e;
            }
        }

        /// <summary>
        /// Four text orientations map to Charts.enum000296.
        /// </summary>
        internal static Charts.enum000296 ToTextOrientation(TextOrientationType tot)
        {
            switch (tot)
            {
                case TextOrientationType.ClockWise: return Charts.enum000296.f000a8b;
                case TextOrientationType.CounterClockWise: return Charts.enum000296.f000a8c;
                case TextOrientationType.NoRotation: return Charts.enum000296.f000a8d;
                case TextOrientationType.TopToBottom: return Charts.enum000296.f000a8e;
                // Fallback reuses NoRotation's target f000a8d, so an unlisted TextOrientationType
                // leaves text unrotated.
                default: return Charts.enum000296.f000a8d;
            }
        }

        #endregion
    }
}
