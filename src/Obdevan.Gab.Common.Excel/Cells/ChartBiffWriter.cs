/*
 * Serializes one chart's model into a nested stream of chart records through a shared BiffWriter.
 * WriteChart is the entry point. It writes the primary axis group and, when HasSecondaryAxes
 * holds, a second group for the series flagged for the secondary axis. Each group descends into
 * axis groups, titles, the plot frame and one block per series. Every helper appends straight to
 * the same writer, so the order of records in the output is exactly the order of calls. Nested
 * blocks open by passing 4147 to m000079 and close with 4148, and each method here that opens a
 * block also closes it.
 */
using System;
using System.Collections;
using Obdevan.Gab.Common.Excel.Cells.Record;
using Obdevan.Gab.Common.Excel.Cells.ReadWrite;

namespace Obdevan.Gab.Common.Excel.Cells
{
    /// <summary>
    /// The chart and writer are set by the constructor and never reassigned, so one instance writes
    /// one chart to one stream.
    /// </summary>
    internal class ChartBiffWriter
	{
		/// <summary>
		/// Passes its PaletteRecord to every border and area format record, and its Type to the
		/// records that read the workbook type directly.
		/// </summary>
		private Worksheets worksheets;

		private Chart chart;

		private BiffWriter writer;

		/// <summary>
		/// Copy of the workbook type taken at construction. WriteWalls, WriteFloor and the
		/// display-unit code read worksheets.Type instead, and WriteDropBars passes
		/// FileFormatType.Default.
		/// </summary>
		private FileFormatType fileFormat;

		internal ChartBiffWriter(Worksheets sheets, int sheetIndex, Chart chart, BiffWriter stream)
		{
			fileFormat = sheets.Type;
			this.chart = chart;
			writer = stream;
			worksheets = sheets;
		}

		/// <summary>
		/// The primary group is always written. HasSecondaryAxes has already been read once by
		/// WriteAxesUsed inside the primary group, and that read may have set PlotOnSecondAxis on
		/// the first series before this check runs.
		/// </summary>
		internal void WriteChart()
		{
			WritePrimaryAxisGroup();
			if (HasSecondaryAxes)
			{
				WriteSecondaryAxisGroup();
			}
		}

		private void WriteFormatRuns(int textLength, int fontIndex, ArrayList formatRuns)
		{
			FormatRunsRecord record = new FormatRunsRecord();
			record.m000a34(textLength, fontIndex, formatRuns);
			record.WriteRecord(writer);
		}

		/// <summary>
		/// Writes nothing when there is no font object and fontIndex is -1. A font object wins over
		/// the index argument: its FontIndex replaces fontIndex for both the font record and the
		/// format runs. Format runs follow only when a list is given; the tick-label and legend
		/// callers pass null.
		/// </summary>
		private void WriteFont(Font font, int fontIndex, int textLength, ArrayList formatRuns)
		{
			if (font != null || fontIndex != -1)
			{
				if (font != null)
				{
					fontIndex = font.FontIndex;
				}

				new FontRecord(fontIndex).WriteRecord(writer);
				if (formatRuns != null)
				{
					WriteFormatRuns(textLength, fontIndex, formatRuns);
				}
			}
		}

		/// <summary>
		/// Writes the frame record, as variant 3 when p0000e7 is set and 2 otherwise, then a nested
		/// block with the frame's border and its area with fill. The plot area, titles and the
		/// legend all use this method.
		/// </summary>
		internal void WriteChartFrame(ChartFrame frame)
		{
			ChartFrameRecord obj;
			obj = (!frame.p0000e7) ? new ChartFrameRecord(2) : new ChartFrameRecord(3);
			obj.m000a1b(frame);
            obj.WriteRecord(writer);
			writer.m000079(4147);
			BorderFormatRecord obj2 = new BorderFormatRecord(fileFormat, worksheets.PaletteRecord);
			obj2.p0002b7 = frame.Border;
			obj2.WriteRecord(writer);
			WriteArea(frame.Area);
			writer.m000079(4148);
		}

		/// <summary>
		/// A null area writes nothing, not even the area format record. When the area exists, its
		/// fill record follows the area record directly.
		/// </summary>
		private void WriteArea(Area area)
		{
                if (area != null)
                {
                    AreaFormatRecord obj = new AreaFormatRecord(fileFormat, worksheets.PaletteRecord);
                    obj.p0000bb = area;
                    obj.WriteRecord(writer);
                    WriteFillFormat(area);
                }
		}

		private void WriteFillFormat(Area area)
		{
			// Needs an area, a non-null result from m00013e and a set p00007e flag on FillFormat.
			// FillFormat is read only after m00013e has been checked.
			if (area != null && area.m00013e() != null && area.FillFormat.p00007e)
			{
				FillFormatRecord obj = new FillFormatRecord();
				obj.m000a2f(area.FillFormat);
				obj.WriteRecord(writer);
			}
		}

		/// <summary>
		/// Writes the axes-used record and axis parent 0, then one block with the plot layout, axis
		/// groups, axis titles, the optional plot frame, the primary series and the value axis
		/// flags, in that order.
		/// </summary>
		private void WritePrimaryAxisGroup()
		{
			WriteAxesUsed();
			WriteAxisParent(0);
			writer.m000079(4147);
			PlotLayoutRecord plotLayout = new PlotLayoutRecord(false);
			plotLayout.m000a0f(chart.PlotArea);
			plotLayout.WriteRecord(writer);
			ChartType t = chart.Type;
			// The chart type comes from the first series on the primary axis, when there is one,
			// and not from the chart itself. This lets a combination chart lay out its
			// axes by the type of the series actually plotted there.
			if (chart.f000061.Count != 0 && chart.f000061.m0001d7(false) != null)
			{
				t = chart.f000061.m0001d7(false).p0000b8;
			}
			// m00019b gates every axis group. When it is false, no axis records are written, but
			// titles and series still are.
			if (Charts.m00019b(t))
			{
				// When m0001a0 holds, the category axis goes through the value-axis path with
				// index 0. It then gets an AxisRecord and a crossing record instead of a
				// CategoryAxisRecord and scale records.
				if (Charts.m0001a0(t))
				{
					WriteValueAxisGroup(chart.CategoryAxis, 0, t, false);
				}
				else
				{
					WriteCategoryAxisGroup(chart.CategoryAxis, t, false);
				}
				WriteValueAxisGroup(chart.ValueAxis, 1, t, false);
				if (Charts.m00019d(t))
				{
					// A third axis group, with index 2, is written only when m00019d accepts the
					// type.
					WriteSeriesAxisGroup(chart.m000085(), t);
				}
			}
			WriteAxisTitle(chart.CategoryAxis);
			WriteAxisTitle(chart.ValueAxis);
			// The series axis title is guarded by the m000085 checks because WriteAxisTitle calls
			// m000084 on its axis without a null check.
			if (Charts.m00019d(t) && chart.m000085() != null && chart.m000085().m000084() != null)
			{
				WriteAxisTitle(chart.SeriesAxis);
			}
			// The plot frame, preceded by a bare 4149 value, is written only when the plot area
			// has some area formatting or a visible border.
			if (chart.PlotArea.Area.Formatting != FormattingType.None || chart.PlotArea.Border.IsVisible)
			{
				writer.m000079(4149);
				WriteChartFrame(chart.PlotArea);
			}
			// Only series whose p0000c9 flag is clear belong here; the rest go to
			// WriteSecondaryAxisGroup. Because of the && short circuit,
			// IsFirstSeriesOnSecondaryAxis is read only at i == 0, and that series has already
			// passed the p0000c9 test, so writeLegend is true exactly for index 0. Example: with
			// three series and the second on the secondary axis, the legend goes with series 0 in
			// this group.
			for (int i = 0; i < chart.f000061.Count; i++)
			{
				if (!chart.f000061[i].p0000c9)
				{
					WriteSeries(chart.f000061[i], i == 0 && !IsFirstSeriesOnSecondaryAxis);
				}
			}
			// Uses flag value 0 on the primary value axis and writes nothing when its DisplayUnit
			// is 0.
			WriteAxisFlags(chart.ValueAxis, 0);
			
			writer.m000079(4148);
		}

		/// <summary>
		/// Differs from the primary group in several ways: no axes-used record, axis parent index
		/// 1, and an empty plot layout. The type comes from the series returned by m0001d7(true).
		/// The category axis always takes the category path, with no series axis. There are no
		/// walls or floor, no plot frame and no closing axis flags.
		/// </summary>
		private void WriteSecondaryAxisGroup()
		{
			WriteAxisParent(1);
			writer.m000079(4147);
            new PlotLayoutRecord(false).WriteRecord(writer);
			ChartType type = chart.Type;
			ChartSeries series = chart.f000061.m0001d7(true);
			if (series != null)
			{
				type = series.p0000b8;
			}
			if (Charts.m00019b(type))
			{
				WriteCategoryAxisGroup(chart.SecondCategoryAxis, type, true);
				WriteValueAxisGroup(chart.SecondValueAxis, 1, type, true);
			}
			WriteAxisTitle(chart.SecondCategoryAxis);
			WriteAxisTitle(chart.SecondValueAxis);
			// Mirrors the primary loop for series with p0000c9 set. At i == 0 such a series is
			// flagged, so the legend again goes with series 0, here in the secondary group.
			for (int i = 0; i < chart.f000061.Count; i++)
			{
				if (chart.f000061[i].p0000c9)
				{
					WriteSeries(chart.f000061[i], i == 0 && IsFirstSeriesOnSecondaryAxis);
				}
			}
			writer.m000079(4148);
		}

		/// <summary>
		/// Writes axis group 0. Walls are written only on the primary side, and inside WriteWalls
		/// only for types that m000197 accepts.
		/// </summary>
		internal void WriteCategoryAxisGroup(Axis axis, ChartType charttype, bool isSecondary)
		{
			new AxisGroupRecord(0).WriteRecord(writer);
			writer.m000079(4147);
			WriteAxisUsage(0, axis, charttype);
            new CategoryAxisRecord(axis).WriteRecord(writer);
			WriteNumberFormat(axis);
			// Scatter, bubble and surface types get a position record here. Every other type gets
			// tick-label spacing through WriteTickLabels.
			WriteAxisScale(axis, charttype);
			WriteTickLabelFont(axis);
			WriteAxisLine(axis);
			WriteMajorGridlines(axis);
			WriteMinorGridlines(axis);
			if (!isSecondary)
			{
				WriteWalls(charttype);
			}
			writer.m000079(4148);
		}

		/// <summary>
		/// axisIndex is 1 for value axes, or 0 when the primary category axis is routed through
		/// this path.
		/// </summary>
		private void WriteValueAxisGroup(Axis axis, byte axisIndex, ChartType chartType, bool isSecondary)
		{
			new AxisGroupRecord(axisIndex).WriteRecord(writer);
			writer.m000079(4147);
			AxisRecord axisRecord = new AxisRecord();
			axisRecord.m000a13(axis);
			axisRecord.WriteRecord(writer);
			WriteDisplayUnit(axis);
			WriteNumberFormat(axis);
			WriteAxisCrossing(axis, chartType);
			WriteTickLabelFont(axis);
			WriteAxisLine(axis);
			WriteMajorGridlines(axis);
			WriteMinorGridlines(axis);
			if (!isSecondary && Charts.m000197(chartType))
			{
				WriteFloor();
			}
            // Uses flag value 4 here. On the primary value axis the group later adds flag 0 as
            // well, so a primary value axis with a display unit gets both flags.
            WriteAxisFlags(axis, 4);
			writer.m000079(4148);
		}

		/// <summary>
		/// Writes group index 2. With a null axis, the usage and position records are still written
		/// as constructed, while the per-axis helpers write nothing.
		/// </summary>
		private void WriteSeriesAxisGroup(Axis axis, ChartType chartType)
		{
			new AxisGroupRecord(2).WriteRecord(writer);
			writer.m000079(4147);
			WriteAxisUsage(2, axis, chartType);
			WriteNumberFormat(axis);
			AxisPositionRecord position = new AxisPositionRecord(fileFormat);
			if (axis != null)
			{
				position.m000a33(axis);
			}
			position.WriteRecord(writer);
			WriteTickLabelFont(axis);
			WriteAxisLine(axis);
			WriteMajorGridlines(axis);
			WriteMinorGridlines(axis);
			writer.m000079(4148);
		}

		internal void WriteWalls(ChartType type)
		{
			// chart.Walls is read only after m00008a has returned non-null. The walls use
			// component code 3 followed by their border and area.
			if (Charts.m000197(type) && chart.m00008a() != null)
			{
				Walls walls = chart.Walls;
				new AxisComponentRecord(3).WriteRecord(writer);
				BorderFormatRecord borderFormat = new BorderFormatRecord(worksheets.Type, worksheets.PaletteRecord);
				borderFormat.p0002b7 = walls.Border;
				borderFormat.WriteRecord(writer);
				WriteArea(walls);
			}
		}

		/// <summary>
		/// Same layout as the walls, including component code 3. The chart-type test is left to the
		/// caller.
		/// </summary>
		internal void WriteFloor()
		{
			if (chart.m000089() != null)
			{
				Floor floor = chart.Floor;
				new AxisComponentRecord(3).WriteRecord(writer);
				BorderFormatRecord borderFormat = new BorderFormatRecord(worksheets.Type, worksheets.PaletteRecord);
				borderFormat.p0002b7 = floor.Border;
				borderFormat.WriteRecord(writer);
				WriteArea(floor);
			}
		}

		/// <summary>
		/// Has three outcomes. A null axis writes nothing. A hidden axis writes component 0 with a
		/// border set by m000a2a. A visible axis writes component 0 with its AxisLine only when
		/// m00045e is non-null, and otherwise writes nothing.
		/// </summary>
		internal void WriteAxisLine(Axis axis)
		{
			if (axis == null)
			{
				return;
			}
			if (!axis.IsVisible)
			{
				new AxisComponentRecord(0).WriteRecord(writer);
				BorderFormatRecord borderFormat = new BorderFormatRecord(fileFormat, worksheets.PaletteRecord);
				borderFormat.m000a2a();
				borderFormat.WriteRecord(writer);
			}
			else if (axis.m00045e() != null)
			{
				new AxisComponentRecord(0).WriteRecord(writer);
				BorderFormatRecord borderFormat2 = new BorderFormatRecord(fileFormat, worksheets.PaletteRecord);
				borderFormat2.p0002b7 = axis.AxisLine;
				borderFormat2.WriteRecord(writer);
			}
		}

		/// <summary>
		/// The axis must be non-null. A missing title, or one with null or empty text, writes
		/// nothing.
		/// </summary>
		internal void WriteAxisTitle(Axis axis)
		{
			Title title = axis.m000084();
			if (title == null || title.Text == null || title.Text == "")
			{
				return;
			}

			TitleRecord titleRecord = new TitleRecord(fileFormat);
			titleRecord.m000a10(title);
			titleRecord.WriteRecord(writer);
			writer.m000079(4147);
			// The layout record is written only when m0001df or m0001e1 is non-zero.
			if (title.m0001df() != 0 || title.m0001e1() != 0)
			{
				PlotLayoutRecord layout = new PlotLayoutRecord(false);
				layout.m000a10(title);
				layout.WriteRecord(writer);
			}
			// The title text length sizes the format runs. p0000e3 serves as the font index when
			// there is no font object.
			WriteFont(title.m0001db(), title.p0000e3, title.Text.Length, title.p000100);
			TextDefaultsRecord textDefaults = new TextDefaultsRecord();
			textDefaults.m000a23();
			textDefaults.WriteRecord(writer);
			new TitleTextRecord(fileFormat, title.Text).WriteRecord(writer);
			if (!title.p0000b9)
			{
				WriteChartFrame(title);
			}

			TextAlignmentRecord obj = new TextAlignmentRecord();
			// Only three p000053 values map to an alignment (3, 2 or 7). Any other value leaves
			// the record as constructed, and it is still written.
			switch (axis.p000053)
			{
			case enum000186.f0006ac:
				obj.m000a10(3);
				break;
			case enum000186.f000568:
				obj.m000a10(2);
				break;
			case enum000186.f0006ad:
				obj.m000a10(7);
				break;
			}
			obj.WriteRecord(writer);
			writer.m000079(4148);
		}

		/// <summary>
		/// Surface types first get m000a36 with the file format and axis index, and the axis's own
		/// settings come after that. With a null axis the record is written with only what the
		/// constructor and m000a36 set.
		/// </summary>
		private void WriteAxisUsage(int axisIndex, Axis axis, ChartType chartType)
		{
			AxisUsageRecord usage = new AxisUsageRecord();
			switch (chartType)
			{
			case ChartType.Surface3D:
			case ChartType.SurfaceWireframe3D:
			case ChartType.SurfaceContour:
			case ChartType.SurfaceContourWireframe:
				usage.m000a36(fileFormat, axisIndex);
				break;
			}
			if (axis != null)
			{
				usage.m000a37(axis);
			}
			usage.WriteRecord(writer);
		}

		private void WriteAxesUsed()
		{
			// Writes raw shorts: 4166, then 2, then 2 when secondary axes exist and 1 otherwise.
			// Reading HasSecondaryAxes here may set PlotOnSecondAxis on the first series.
			writer.m00007b(4166);
			writer.m00007b(2);
			if (HasSecondaryAxes)
			{
				writer.m00007b(2);
			}
			else
			{
				writer.m00007b(1);
			}
		}

		private void WriteAxisParent(short index)
		{
			// Writes raw shorts 4161, 18 and the index, then four position values through m000079.
			writer.m00007b(4161);
			writer.m00007b(18);
			writer.m00007b(index);
			// A value of -1 in f00067d makes the method fall back to the plot area's X, Y, Width
			// and Height. Both groups get the same position.
			if (chart.ChartArea.f00067d != -1)
			{
				writer.m000079(chart.ChartArea.f00067d);
				writer.m000079(chart.ChartArea.f00067e);
				writer.m000079(chart.ChartArea.f00067f);
				writer.m000079(chart.ChartArea.f000680);
				return;
			}
			writer.m000079(chart.PlotArea.X);
			writer.m000079(chart.PlotArea.Y);
			writer.m000079(chart.PlotArea.Width);
			writer.m000079(chart.PlotArea.Height);
		}

		/// <summary>
		/// Writes component 1 for major gridlines; missing or hidden gridlines write nothing.
		/// </summary>
		internal void WriteMajorGridlines(Axis axis)
		{
			if (axis != null && axis.m000462() != null && axis.MajorGridLines.IsVisible)
			{
				new AxisComponentRecord(1).WriteRecord(writer);
				BorderFormatRecord borderFormat = new BorderFormatRecord(fileFormat, worksheets.PaletteRecord);
				borderFormat.p0002b7 = axis.MajorGridLines;
				borderFormat.WriteRecord(writer);
			}
		}

		/// <summary>
		/// Writes component 2 for minor gridlines, under the same conditions as the major ones.
		/// </summary>
		internal void WriteMinorGridlines(Axis axis)
		{
			if (axis != null && axis.m000463() != null && axis.MinorGridLines.IsVisible)
			{
				new AxisComponentRecord(2).WriteRecord(writer);
				BorderFormatRecord borderFormat = new BorderFormatRecord(fileFormat, worksheets.PaletteRecord);
				borderFormat.p0002b7 = axis.MinorGridLines;
				borderFormat.WriteRecord(writer);
			}
		}

		/// <summary>
		/// Writes nothing when DisplayUnit is 0. Flags value 16 is matched by closing value 16 at
		/// the end, as 17 is paired in WriteDisplayUnitLabels.
		/// </summary>
		internal void WriteDisplayUnit(Axis axis)
		{
			if ((int) axis.DisplayUnit == 0)
			{
				return;
			}
			AxisDisplayUnitRecord displayUnit;
			// A start record and unit variant 1 lead the block only when p00020f is clear.
			if (!axis.p00020f)
			{
                DisplayUnitStartRecord start = new DisplayUnitStartRecord();
                start.m0009d6();
                start.WriteRecord(writer);
                displayUnit = new AxisDisplayUnitRecord();
                displayUnit.m0009d6(1);
                displayUnit.WriteRecord(writer);
			}
            displayUnit = new AxisDisplayUnitRecord();
            displayUnit.m0009d6(0);
            displayUnit.WriteRecord(writer);
            displayUnit.m0009d6(2);
            displayUnit.WriteRecord(writer);
            DisplayUnitValueRecord obj3 = new DisplayUnitValueRecord();
            obj3.m0009d6(axis.p00020f, axis.DisplayUnit);
            obj3.WriteRecord(writer);
            DisplayUnitFlagsRecord flags = new DisplayUnitFlagsRecord();
            flags.m0009d6(16);
            flags.WriteRecord(writer);
            DisplayUnitLabel displayUnitLabel = axis.m000461();
            // One label record is reconfigured by each setup call and written right after it, so
            // the order of these calls is the order in the stream.
            DisplayUnitLabelRecord labelRecord = new DisplayUnitLabelRecord();
            labelRecord.m000a15(displayUnitLabel, worksheets.Type);
            labelRecord.WriteRecord(writer);
            labelRecord.m000a16();
            labelRecord.WriteRecord(writer);
            labelRecord.m000a17(displayUnitLabel);
            labelRecord.WriteRecord(writer);
			// m000a18 decides from the font object and index whether a font entry is needed, and
			// only a true result writes one.
			if (labelRecord.m000a18(displayUnitLabel.m0001db(), displayUnitLabel.p0000e3))
			{
				labelRecord.WriteRecord(writer);
			}
			labelRecord.m000a19();
			labelRecord.WriteRecord(writer);
			if (displayUnitLabel.Text != null && displayUnitLabel.Text.Length != 0)
			{
				labelRecord.m000a1a(worksheets.Type, displayUnitLabel.Text);
				labelRecord.WriteRecord(writer);
			}
			// This frame block is written only when p0000b9 is clear and p000208 is set. m0009ef
			// writes to the stream itself rather than through WriteRecord.
			if (!displayUnitLabel.p0000b9 && displayUnitLabel.p000208)
			{
				labelRecord.m000a1b(displayUnitLabel.p0000e7, displayUnitLabel);
				labelRecord.WriteRecord(writer);
				labelRecord.m000a16();
				labelRecord.WriteRecord(writer);
				labelRecord.m000a1c(displayUnitLabel.Border, worksheets.Type, worksheets.PaletteRecord);
				labelRecord.WriteRecord(writer);
				labelRecord.m000128(displayUnitLabel.Area, worksheets.Type, worksheets.PaletteRecord);
				labelRecord.WriteRecord(writer);
				labelRecord.m0009ef(displayUnitLabel.Area, worksheets.PaletteRecord, writer);
				labelRecord.m000a1e();
				labelRecord.WriteRecord(writer);
			}
			labelRecord.m000a1d();
			labelRecord.WriteRecord(writer);
			labelRecord.m000a1e();
			labelRecord.WriteRecord(writer);
			ClosingRecord closing = new ClosingRecord();
			closing.m0009d6(16);
			closing.WriteRecord(writer);
		}

		internal void WriteAxisScale(Axis axis, ChartType chartType)
		{
			// For the listed types the position record is written even when p00020d is clear; only
			// then it stays without the m000a33 settings.
			switch (chartType)
			{
			case ChartType.Bubble:
			case ChartType.Bubble3D:
			case ChartType.Scatter:
			case ChartType.ScatterConnectedByCurvesWithDataMarker:
			case ChartType.ScatterConnectedByCurvesWithoutDataMarker:
			case ChartType.ScatterConnectedByLinesWithDataMarker:
			case ChartType.ScatterConnectedByLinesWithoutDataMarker:
			case ChartType.Surface3D:
			case ChartType.SurfaceWireframe3D:
			case ChartType.SurfaceContour:
			case ChartType.SurfaceContourWireframe:
			{
                AxisPositionRecord obj = new AxisPositionRecord(fileFormat);
                if (axis.p00020d)
                {
                    obj.m000a33(axis);
                }
				obj.WriteRecord(writer);
				break;
			}
			default:
				WriteTickLabels(axis);
				break;
			}
		}

		internal void WriteAxisCrossing(Axis axis, ChartType chartType)
		{
			// Writes nothing unless p00020d is set.
			if (axis.p00020d)
			{
                AxisPositionRecord obj = new AxisPositionRecord(fileFormat);
                obj.m000a33(axis);
				obj.WriteRecord(writer);
			}
		}

		internal void WriteTickLabelFont(Axis axis)
		{
			// Uses the tick labels' m000231 font object and p0000e3 index, with no text length and
			// no format runs.
			if (axis != null && axis.m00045f() != null)
			{
				WriteFont(axis.m00045f().m000231(), axis.m00045f().p0000e3, 0, null);
			}
		}

		internal void WriteTickLabels(Axis axis)
		{
			TickLabels tickLabels = axis.m00045f();
			// A missing TickLabels counts as the default offset of 100.
			int num = ((tickLabels == null) ? 100 : tickLabels.Offset);
			// The spacing block is written for a non-default offset, or for spacing 1 with p00020e
			// clear. Example: offset 100, spacing 1 and p00020e false writes it; offset 100 with
			// spacing 2 skips it; offset 50 writes it whatever the spacing.
			if (num != 100 || (axis.TickLabelSpacing == 1 && !axis.p00020e))
			{
                DisplayUnitStartRecord start = new DisplayUnitStartRecord();
                start.m0009d5();
                start.WriteRecord(writer);
                AxisDisplayUnitRecord displayUnit = new AxisDisplayUnitRecord();
                displayUnit.m0009d5(13);
                displayUnit.WriteRecord(writer);
                displayUnit.m0009d5(0);
                displayUnit.WriteRecord(writer);
                displayUnit.m0009d5(4);
                displayUnit.WriteRecord(writer);
                TickLabelSpacingRecord spacing = new TickLabelSpacingRecord();
                spacing.m000a38(num, axis.p00020e);
				spacing.WriteRecord(writer);
			}
			
            // Unlike WriteAxisScale, this position record is always filled from the axis.
            AxisPositionRecord obj = new AxisPositionRecord(fileFormat);
            obj.m000a33(axis);
			obj.WriteRecord(writer);
			// Flag 4 follows only for a non-default offset.
			if (tickLabels != null && tickLabels.Offset != 100)
			{
				AxisFlagRecord flag = new AxisFlagRecord();
				flag.m000a35(4);
				flag.WriteRecord(writer);
			}
		}

		internal void WriteDisplayUnitLabels(Axis primaryAxis, Axis secondaryAxis)
		{
			// Each flag is true when that axis has no display unit or has p00020f clear. The
			// method returns when both are true.
			bool flag = (int) primaryAxis.DisplayUnit == 0 || !primaryAxis.p00020f;
			bool flag2 = (int) secondaryAxis.DisplayUnit == 0 || !secondaryAxis.p00020f;
			if (flag && flag2)
			{
				return;
			}

			// An index stays -1 for a skipped axis, and -1 is also what the font index record
			// receives for it. A non-null m0001db gives the TextFont index; otherwise p0000e3 is
			// used.
			int num = -1;
			int num2 = -1;
			if (!flag)
			{
				num = ((primaryAxis.DisplayUnitLabel.m0001db() == null) ? primaryAxis.DisplayUnitLabel.p0000e3 : primaryAxis.DisplayUnitLabel.TextFont.FontIndex);
			}
			if (!flag2)
			{
				num2 = ((secondaryAxis.DisplayUnitLabel.m0001db() == null) ? secondaryAxis.DisplayUnitLabel.p0000e3 : secondaryAxis.DisplayUnitLabel.TextFont.FontIndex);
			}
            DisplayUnitStartRecord start = new DisplayUnitStartRecord();
            start.m0009d5();
            start.WriteRecord(writer);
            AxisDisplayUnitRecord displayUnit = new AxisDisplayUnitRecord();
            displayUnit.m0009d6(1);
            displayUnit.WriteRecord(writer);
            AxisFontIndexRecord fontIndex = new AxisFontIndexRecord();
            fontIndex.m0009d6(num, num2);
            fontIndex.WriteRecord(writer);
            DisplayUnitFlagsRecord flags = new DisplayUnitFlagsRecord();
            flags.m0009d6(17);
            flags.WriteRecord(writer);
            DisplayUnitLabelRecord labelRecord = new DisplayUnitLabelRecord();
            if (num != -1)
            {
                labelRecord.m000232(primaryAxis.DisplayUnitLabel.TextFont, worksheets.Type);
                labelRecord.WriteRecord(writer);
                // Embedded font data follows only when AutoScaleFont is set.
                if (primaryAxis.DisplayUnitLabel.AutoScaleFont)
                {
                    labelRecord.m000a14((EmbeddedFontData) primaryAxis.DisplayUnitLabel.TextFont.Embedded);
                    labelRecord.WriteRecord(writer);
                }
            }
            if (num2 != -1)
            {
                labelRecord.m000232(secondaryAxis.DisplayUnitLabel.TextFont, worksheets.Type);
                labelRecord.WriteRecord(writer);
                if (secondaryAxis.DisplayUnitLabel.AutoScaleFont)
                {
                    labelRecord.m000a14((EmbeddedFontData) secondaryAxis.DisplayUnitLabel.TextFont.Embedded);
                    labelRecord.WriteRecord(writer);
                }
            }
            ClosingRecord closing = new ClosingRecord();
            closing.m0009d6(17);
            closing.WriteRecord(writer);
		}

		internal void WriteAxisFlags(Axis axis, byte flags)
		{
			if ((int) axis.DisplayUnit != 0)
			{
				AxisFlagRecord flagRecord = new AxisFlagRecord();
				flagRecord.m0009d6(flags);
				flagRecord.WriteRecord(writer);
			}
		}

		internal void WriteNumberFormat(Axis axis)
		{
            // Writes raw record 4174 with 2 and then a 16-bit index. A non-empty NumberFormat
            // string wins, with its index from m000464. Otherwise a non-zero Number is written.
            // With neither, nothing is written.
            if (axis != null && axis.m00045f() != null)
            {
                TickLabels tickLabels = axis.m00045f();
                if (tickLabels.NumberFormat != null && tickLabels.NumberFormat != "")
                {
                    ushort index = (ushort)tickLabels.m000464();
                    writer.m00007b(4174);
                    writer.m00007b(2);
                    writer.m00007a(index);
                    return;
                }
                if (tickLabels.Number != 0)
                {
                    writer.m00007b(4174);
                    writer.m00007b(2);
                    writer.m00007a((ushort)tickLabels.Number);
                }
            }
		}

		/// <summary>
		/// Writes the name record, then one block with the type-specific record, optional data end,
		/// legend, drop bars, series lines and series-type block. Types not listed in the first
		/// switch throw.
		/// </summary>
		private void WriteSeries(ChartSeries series, bool writeLegend)
		{
			ChartType chartType = series.p0000b8;
			SeriesNameRecord seriesName = new SeriesNameRecord();
			seriesName.m0001e6(series.p0000b7);
			// When p0000d2 is set, m00046e runs on the name record before it is written.
			if (series.p0000d2)
			{
				seriesName.m00046e();
			}
			seriesName.WriteRecord(writer);
			writer.m000079(4147);

			switch (chartType)
			{
			case ChartType.Area:
			case ChartType.AreaStacked:
			case ChartType.Area100PercentStacked:
			case ChartType.Area3D:
			case ChartType.Area3DStacked:
			case ChartType.Area3D100PercentStacked:
			{
				AreaSeriesRecord areaSeries = new AreaSeriesRecord();
				areaSeries.m000a3b(chartType);
				areaSeries.WriteRecord(writer);
				WriteSeriesTrend();
				break;
			}
			case ChartType.Bar:
			case ChartType.BarStacked:
			case ChartType.Bar100PercentStacked:
			case ChartType.Bar3DClustered:
			case ChartType.Bar3DStacked:
			case ChartType.Bar3D100PercentStacked:
			case ChartType.Column:
			case ChartType.ColumnStacked:
			case ChartType.Column100PercentStacked:
			case ChartType.Column3D:
			case ChartType.Column3DClustered:
			case ChartType.Column3DStacked:
			case ChartType.Column3D100PercentStacked:
			{
				// Plain bar and column series pass the series' p0000d3 as the third argument. The
				// cone, cylinder and pyramid shapes below pass chart.GapWidth instead.
				BarSeriesRecord barSeries = new BarSeriesRecord(fileFormat, series.p0000d5, series.p0000d3);
				barSeries.m000a3a(chartType, series.p0000de);
				barSeries.WriteRecord(writer);
                WriteSeriesTrend();
				break;
			}
			case ChartType.Bubble:
			case ChartType.Bubble3D:
				new ScatterSeriesRecord(fileFormat, series).WriteRecord(writer);
				break;
			case ChartType.Cone:
			case ChartType.ConeStacked:
			case ChartType.Cone100PercentStacked:
			case ChartType.ConicalBar:
			case ChartType.ConicalBarStacked:
			case ChartType.ConicalBar100PercentStacked:
			case ChartType.ConicalColumn3D:
			case ChartType.Cylinder:
			case ChartType.CylinderStacked:
			case ChartType.Cylinder100PercentStacked:
			case ChartType.CylindricalBar:
			case ChartType.CylindricalBarStacked:
			case ChartType.CylindricalBar100PercentStacked:
			case ChartType.CylindricalColumn3D:
			case ChartType.Pyramid:
			case ChartType.PyramidStacked:
			case ChartType.Pyramid100PercentStacked:
			case ChartType.PyramidBar:
			case ChartType.PyramidBarStacked:
			case ChartType.PyramidBar100PercentStacked:
			case ChartType.PyramidColumn3D:
			{
				BarSeriesRecord barSeries = new BarSeriesRecord(fileFormat, series.p0000d5, chart.GapWidth);
				barSeries.m000a3a(chartType, series.p0000de);
				barSeries.WriteRecord(writer);
                WriteSeriesTrend();
				break;
			}
			case ChartType.Doughnut:
			case ChartType.DoughnutExploded:
				new PieSeriesRecord(series).WriteRecord(writer);
				break;
			case ChartType.Line:
			case ChartType.LineStacked:
			case ChartType.Line100PercentStacked:
			case ChartType.LineWithDataMarkers:
			case ChartType.LineStackedWithDataMarkers:
			case ChartType.Line100PercentStackedWithDataMarkers:
			case ChartType.Line3D:
			{
				LineSeriesRecord lineSeries = new LineSeriesRecord();
				lineSeries.m000a39(series.p0000b8);
				lineSeries.WriteRecord(writer);
				WriteSeriesTrend();
				break;
			}
			case ChartType.Pie:
			case ChartType.PieExploded:
				new PieSeriesRecord(series).WriteRecord(writer);
				break;
			case ChartType.Pie3D:
			case ChartType.Pie3DExploded:
				new PieSeriesRecord(series).WriteRecord(writer);
				WriteSeriesTrend();
				break;
			case ChartType.PiePie:
			case ChartType.PieBar:
				new PieOfPieSeriesRecord(series).WriteRecord(writer);
				// Pie-of-pie and bar-of-pie series may carry raw bytes in f00033e. These are
				// written as record 4199 with the array length as a short, followed by the bytes.
				// A null array writes no such record.
				if (series.f00033e != null)
				{
					writer.m00007b(4199);
					writer.m00007b((short) series.f00033e.Length);
					writer.m00000f(series.f00033e);
				}
				break;
			case ChartType.Radar:
			case ChartType.RadarWithDataMarkers:
				new RadarSeriesRecord(series).WriteRecord(writer);
				break;
			case ChartType.RadarFilled:
				new FilledRadarSeriesRecord(series).WriteRecord(writer);
				break;
			case ChartType.Scatter:
			case ChartType.ScatterConnectedByCurvesWithDataMarker:
			case ChartType.ScatterConnectedByCurvesWithoutDataMarker:
			case ChartType.ScatterConnectedByLinesWithDataMarker:
			case ChartType.ScatterConnectedByLinesWithoutDataMarker:
				new ScatterSeriesRecord(fileFormat, series).WriteRecord(writer);
				break;
			case ChartType.Surface3D:
			case ChartType.SurfaceWireframe3D:
			case ChartType.SurfaceContour:
			case ChartType.SurfaceContourWireframe:
			{
				SurfaceSeriesRecord surfaceSeries = new SurfaceSeriesRecord();
				surfaceSeries.m000a3c(chartType);
				surfaceSeries.WriteRecord(writer);
				WriteSeriesTrend();
				break;
			}
			default:
				throw new Exception("Invalid chart type.");
			}
			// This test reads the primary ValueAxis even for series on the secondary axis.
			if ((int) chart.ValueAxis.DisplayUnit != 0)
			{
				DataEndRecord dataEnd = new DataEndRecord();
				dataEnd.m0009d6();
				dataEnd.WriteRecord(writer);
			}

            // A legend needs both the chart setting and the caller's writeLegend, which is true
            // for series 0 only.
            if (chart.IsLegendShown)
			{
				if (writeLegend)
				{
					WriteLegend();
				}
			}
			if (series.p0000d0)
			{
				WriteDropBars(series);
			}

			// Series lines go in the fixed order of types 2, 0 and 1, each with its own flag and
			// line.
			if (series.p0000cc)
			{
				WriteSeriesLines(2, series.p0000cd);
			}
			if (series.p0000ce)
			{
				WriteSeriesLines(0, series.p0000cf);
			}
			if (series.p0000ca)
			{
				WriteSeriesLines(1, series.p0000cb);
			}
			// Only the listed types get a series-type block; others, such as Column and Bar, skip
			// it.
			switch (chartType)
			{
			case ChartType.Bubble3D:
			case ChartType.Cone:
			case ChartType.ConeStacked:
			case ChartType.Cone100PercentStacked:
			case ChartType.ConicalBar:
			case ChartType.ConicalBarStacked:
			case ChartType.ConicalBar100PercentStacked:
			case ChartType.ConicalColumn3D:
			case ChartType.Cylinder:
			case ChartType.CylinderStacked:
			case ChartType.Cylinder100PercentStacked:
			case ChartType.CylindricalBar:
			case ChartType.CylindricalBarStacked:
			case ChartType.CylindricalBar100PercentStacked:
			case ChartType.CylindricalColumn3D:
			case ChartType.DoughnutExploded:
			case ChartType.Line:
			case ChartType.LineStacked:
			case ChartType.Line100PercentStacked:
			case ChartType.PieExploded:
			case ChartType.Pie3DExploded:
			case ChartType.Pyramid:
			case ChartType.PyramidStacked:
			case ChartType.Pyramid100PercentStacked:
			case ChartType.PyramidBar:
			case ChartType.PyramidBarStacked:
			case ChartType.PyramidBar100PercentStacked:
			case ChartType.PyramidColumn3D:
			case ChartType.Radar:
			case ChartType.Scatter:
			case ChartType.ScatterConnectedByCurvesWithDataMarker:
			case ChartType.ScatterConnectedByCurvesWithoutDataMarker:
			case ChartType.ScatterConnectedByLinesWithoutDataMarker:
				WriteSeriesType(series);
				break;
			}

			writer.m000079(4148);
		}

		/// <summary>
		/// Writes the line type record followed by the line's border.
		/// </summary>
		private void WriteSeriesLines(byte thechartlinetype, Line line)
		{
			new SeriesLinesRecord(thechartlinetype).WriteRecord(writer);
			BorderFormatRecord borderFormat = new BorderFormatRecord(fileFormat, worksheets.PaletteRecord);
			borderFormat.p0002b7 = line;
			borderFormat.WriteRecord(writer);
		}

		/// <summary>
		/// Gated by the chart's own type, not the series type, so every series in the chart gets
		/// the same decision.
		/// </summary>
		private void WriteSeriesTrend()
		{
			if (Charts.m000197(chart.Type))
			{
				SeriesTrendRecord obj = new SeriesTrendRecord();
				obj.m00074f(chart);
				obj.WriteRecord(writer);
			}
		}

		/// <summary>
		/// Writes two blocks, the first from m0001d3 and the second from m0001d4, and both are
		/// always present. When a DropBars is null, its border and area records go out as
		/// constructed. Both blocks use FileFormatType.Default.
		/// </summary>
		private void WriteDropBars(ChartSeries seri)
		{
			new DropBarsRecord(seri.p0000d3).WriteRecord(writer);
			writer.m000079(4147);
			DropBars dropBars = seri.m0001d3();
			BorderFormatRecord borderFormat = new BorderFormatRecord(FileFormatType.Default, worksheets.PaletteRecord);
			// The first block's border also needs m0001c0 to be non-null; the second block checks
			// only that dropBars exists.
			if (dropBars != null && dropBars.m0001c0() != null)
			{
				borderFormat.p0002b7 = dropBars.Border;
			}
			borderFormat.WriteRecord(writer);
			AreaFormatRecord areaFormat = new AreaFormatRecord(FileFormatType.Default, worksheets.PaletteRecord);
			if (dropBars != null)
			{
				areaFormat.p0000bb = dropBars.Area;
			}
			areaFormat.WriteRecord(writer);
			if (dropBars != null)
			{
				WriteFillFormat(dropBars.Area);
			}
			writer.m000079(4148);
			new DropBarsRecord(seri.p0000d3).WriteRecord(writer);
			writer.m000079(4147);
			dropBars = seri.m0001d4();
			borderFormat = new BorderFormatRecord(FileFormatType.Default, worksheets.PaletteRecord);
			if (dropBars != null)
			{
				borderFormat.p0002b7 = dropBars.Border;
			}
			borderFormat.WriteRecord(writer);
			areaFormat = new AreaFormatRecord(FileFormatType.Default, worksheets.PaletteRecord);
			if (dropBars != null)
			{
				areaFormat.p0000bb = dropBars.Area;
			}
			areaFormat.WriteRecord(writer);
			if (dropBars != null)
			{
				WriteFillFormat(dropBars.Area);
			}
			writer.m000079(4148);
		}

		private void WriteChartType(ChartType chartType)
		{
			ChartTypeRecord record = new ChartTypeRecord();
			record.m000a4f(chartType);
			record.WriteRecord(writer);
		}

		/// <summary>
		/// Writes the series type record, then a block with the chart type and, from the series
		/// format, border, area, error bar, flags and values records, each only when present.
		/// </summary>
		private void WriteSeriesType(ChartSeries seri)
		{
			SeriesTypeRecord seriesType = new SeriesTypeRecord();
			seriesType.m000a47(seri.p0000b8);
			seriesType.WriteRecord(writer);
			writer.m000079(4147);
			WriteChartType(seri.p0000b8);
			SeriesFormat format = seri.p0000ac;
			if (format != null)
			{
				if (format.p0000bc != null)
				{
					BorderFormatRecord borderFormat = new BorderFormatRecord(fileFormat, worksheets.PaletteRecord);
					borderFormat.p0002b7 = format.p0000bc;
					borderFormat.WriteRecord(writer);
				}
				if (format.p0000bb != null)
				{
					AreaFormatRecord areaFormat = new AreaFormatRecord(fileFormat, worksheets.PaletteRecord);
					areaFormat.p0000bb = format.p0000bb;
					areaFormat.WriteRecord(writer);
				}
				if (format.p0000bd != null)
				{
					ErrorBarRecord errorBar = new ErrorBarRecord();
					errorBar.m000a48(format.p0000bd);
					errorBar.WriteRecord(writer);
				}
				// The flags record is written only when either flag is set; its middle argument is
				// always false.
				if (format.p0000be || format.p0000bf)
				{
					new ChartFormatFlagsRecord(format.p0000be, false, format.p0000bf).WriteRecord(writer);
				}
				if (format.p0000b5 != null)
				{
					SeriesValuesRecord seriesValues = new SeriesValuesRecord(worksheets.Type, worksheets.PaletteRecord);
					seriesValues.m000a4a(format.p0000b5, 0);
					seriesValues.WriteRecord(writer);
				}
			}
			writer.m000079(4148);
		}

		/// <summary>
		/// Writes the legend record, then a block with an optional layout, a nested title block for
		/// text settings and an optional frame.
		/// </summary>
		private void WriteLegend()
		{
			ChartFrame chartFrame = chart.p000030;
			
            LegendRecord obj = new LegendRecord(fileFormat);
			if (chartFrame != null)
			{
				obj.m000a43(chart.p000030);
			}
			// The legend position is cast to byte.
			obj.m000a44((byte) chart.Legend.Position);
			obj.WriteRecord(writer);
			writer.m000079(4147);
			// The layout record is written only when the legend frame exists and one of its two
			// flags is clear.
			if (chartFrame != null && (!chartFrame.p0000e4 || !chartFrame.p0000e7))
			{
                PlotLayoutRecord layout = new PlotLayoutRecord(true);
                layout.m000754(chart.Legend);
                layout.WriteRecord(writer);
			}
			TitleRecord titleRecord = new TitleRecord(fileFormat);
			titleRecord.m000a20(chart.Legend);
			titleRecord.WriteRecord(writer);
			writer.m000079(4147);
            new PlotLayoutRecord(false).WriteRecord(writer);
            // The legend font carries no text length and no format runs.
            WriteFont(chart.Legend.m0001db(), chart.Legend.p0000e3, 0, null);
            TextDefaultsRecord textDefaults = new TextDefaultsRecord();
            textDefaults.m000a23();
            textDefaults.WriteRecord(writer);
			writer.m000079(4148);
			// The frame is written only when the legend frame exists and p0000b9 is clear.
			if (chartFrame != null && !chartFrame.p0000b9)
			{
				WriteChartFrame(chartFrame);
			}
			writer.m000079(4148);
		}

		/// <summary>
		/// Requires more than one entry in NSeries. It is then true when p0000e1 is set or the
		/// second value axis is visible. In the visible case, every read also sets PlotOnSecondAxis
		/// on NSeries[0]. Example: two series, p0000e1 false and a visible second value axis gives
		/// true and flags the first series.
		/// </summary>
		internal bool HasSecondaryAxes
		{
			get
			{
				if (chart.NSeries.Count > 1)
				{
					if (chart.f000061.p0000e1)
					{
						return true;
					}
					if (chart.SecondValueAxis.IsVisible)
					{
						chart.NSeries[0].PlotOnSecondAxis = true;
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Reads series 0 with no count check. The callers here evaluate it only at i == 0 inside a
		/// loop over the series, so that series exists.
		/// </summary>
		private bool IsFirstSeriesOnSecondaryAxis
		{
			get
			{
				return chart.f000061[0].p0000c9;
			}
		}
    }
}
