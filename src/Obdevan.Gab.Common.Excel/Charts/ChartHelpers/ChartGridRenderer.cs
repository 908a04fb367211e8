/*
 * Draws a table-style header for a chart onto a Graphics surface. It draws an outer frame, then a
 * row area that reaches one cell width further left, then row and column lines, the column header
 * texts, and a label and value text for each group. Sizes come from ChartMetrics via
 * context.p0000aa.p000280, and the total height comes from GetTotalHeight. Each optional part is
 * switched by a boolean on the context. p000290 reverses the order in which header and point texts
 * fill the columns. Text that fits its column is centred at a point; otherwise it is drawn into a
 * cell rectangle so it wraps there.
 */
namespace Obdevan.Gab.Common.Excel.Charts.ChartHelpers
{
	/// <summary>
	/// 此类用来画时间序列下的表头。
	/// </summary>
	internal static class ChartGridRenderer
	{
		internal static void DrawGrid(System.Drawing.Graphics graphics, ChartRenderContext context, int startX, int startY, int totalWidth)
		{
			int x1;
			int y1;
			int x2;
			int y2;

			var area = context.p0000aa;
			// When true, the first column shows the last category and the last point, and so on.
			var reversed = area.p000274.p000290;

			// One m0007ef height per series entry plus one header row, e.g. a height of 20 with 3
			// entries gives 80.
			var totalHeight = GetTotalHeight(graphics, context);

			var cellSize = ChartMetrics.m0007f5(graphics, context.p0000aa.p000280);
			System.Drawing.SizeF markerSize = ChartMetrics.m0007f2(graphics, context.p0000aa.p000280);

			var pen = PenFactory.m0007bf(context.p0000bc);

			var series = context.p0000aa.p0000ad;
			//尝试用标准模式画表头
			System.Drawing.Rectangle outerRect;
			System.Drawing.Rectangle sampleRect;
			if (context.p000010)
			{
				// 画大矩形框
				outerRect = new System.Drawing.Rectangle(startX, startY, totalWidth, totalHeight);
				p0Draw(graphics, pen, outerRect);

				//画样本区域的矩形框
				sampleRect = new System.Drawing.Rectangle(startX - cellSize.Width, startY + cellSize.Height, totalWidth + cellSize.Width, totalHeight - cellSize.Height);
				p0Draw(graphics, pen, sampleRect);
			}

			int row;
			//画样本区域的横线, 从第二条横线开始画
			if (context.p0002f0)
				for (row = 1; row < series.Count; row++)
				{
					x1 = startX - cellSize.Width;
					y1 = startY + cellSize.Height*(row + 1);
					x2 = x1 + totalWidth + cellSize.Width;
					y2 = y1;
					graphics.DrawLine(pen, x1, y1, x2, y2);
				}

			//画列分割线和列文字

			//计算列数
			int columnCount = series.m00078d();

			System.Drawing.Font font = context.p00002a;
			//字体的颜色
			System.Drawing.Brush brush = new System.Drawing.SolidBrush(context.p000253);

			int column, index;
			string text;
			System.Drawing.SizeF textSize;
			System.Drawing.PointF textPoint;
			System.Drawing.RectangleF textRect;

			for (column = 0; column < columnCount; column++)
			{
				//画分割线
				if (context.p0002ef)
				{
					// Multiplying before dividing keeps integer rounding small: width 300, 4
					// columns, column 1 gives startX+75.
					x1 = startX + totalWidth*column/columnCount;
					y1 = startY;
					x2 = x1;
					// The line length uses the marker height, not the cell height, times the
					// header row plus one row per series entry.
					y2 = y1 + (int)(markerSize.Height*(series.Count + 1));

					graphics.DrawLine(pen, x1, y1, x2, y2);
				}

				//画列文本
				index = column;
				if (reversed)
				{
					index = columnCount - column - 1;
				}

				// A column with no matching category gets an empty text instead of an index error.
				text = index > area.p0000ad.p0002e6.Count - 1 ? "" : ((CategoryItem) area.p0000ad.p0002e6[index]).f0007b0.ToString();
				textSize = graphics.MeasureString(text, font);
				//判断是否能画的下
				if (totalWidth/columnCount >= textSize.Width)
				{
					// Column left plus half the column width minus half the text width centres the
					// text.
					textPoint = new System.Drawing.PointF(startX + column*totalWidth/columnCount + totalWidth/columnCount/2 - textSize.Width/2, startY);

					graphics.DrawString(text, font, brush, textPoint);

				}
				else
				{
					// Too wide for a point: the text wraps inside a rectangle one column wide and
					// one cell high.
					textRect = new System.Drawing.RectangleF(startX + column*totalWidth/columnCount, startY, totalWidth/columnCount, cellSize.Height);

					graphics.DrawString(text, font, brush, textRect);
				}
			}

			//画行标题和文本
			var groups = series.m000797();

			for (int groupIndex = 0; groupIndex < groups.Count; groupIndex++)
			{
				var itemIndex = groupIndex;
				var group = (ChartGroup)groups[itemIndex];

				float offset = 0;

				if (context.p0002ee)
				{
					// The marker sits in the row label column, inset by f000a25; rows step by the
					// marker height.
					System.Drawing.RectangleF markerRect =
						new System.Drawing.RectangleF(startX - cellSize.Width + ChartMetrics.f000a25, startY + (groupIndex + 1)*markerSize.Height,
						                              markerSize.Width, markerSize.Height);

					//画marker
					ChartMetrics.m0007f8(graphics, markerRect, group);

					// Moves the label right past the marker and its gap; it stays 0 when markers
					// are off.
					offset = markerSize.Width + ChartMetrics.f000a25;
				}

				string label = group.p000118;
				System.Drawing.SizeF labelSize = graphics.MeasureString(label, font);

				//判断是否能画的下
				if (cellSize.Width - offset >= labelSize.Width)
				{
					System.Drawing.PointF labelPoint = new System.Drawing.PointF(startX - cellSize.Width + offset, startY + (groupIndex + 1)*cellSize.Height);

					graphics.DrawString(label, font, brush, labelPoint);

				}
				else
				{
					System.Drawing.RectangleF labelRect = new System.Drawing.RectangleF(startX - cellSize.Width + offset,
					                                                     startY + (groupIndex + 1)*cellSize.Height, cellSize.Width - offset,
					                                                     cellSize.Height);

					graphics.DrawString(label, font, brush, labelRect);
				}


				// Values are placed by pointIndex, so reversing only changes which point feeds
				// each column; e.g. 5 points put point 4 in column 0.
				for (int pointIndex = 0; pointIndex < group.p0002b8.Count; pointIndex++)
				{
					int sourceIndex = pointIndex;
					if (reversed)
					{
						sourceIndex = group.p0002b8.Count - pointIndex - 1;
					}
					label = group.p0002b8[sourceIndex].p0002d8.ToString();
					labelSize = graphics.MeasureString(label, font);
					//判断是否能画的下
					if (totalWidth/columnCount >= labelSize.Width)
					{
						System.Drawing.PointF valuePoint =
							new System.Drawing.PointF(startX + pointIndex*totalWidth/columnCount + totalWidth/columnCount/2 - labelSize.Width/2,
							                          startY + (groupIndex + 1) * cellSize.Height);

						graphics.DrawString(label, font, brush, valuePoint);
					}
					else
					{
						System.Drawing.RectangleF valueRect = new System.Drawing.RectangleF(startX + pointIndex * totalWidth / columnCount,
						                                                     startY + (groupIndex + 1) * cellSize.Height, totalWidth / columnCount,
						                                                     cellSize.Height);

						graphics.DrawString(label, font, brush, valueRect);
					}
				}
			}
		}

		private static void p0Draw(System.Drawing.Graphics graphics, System.Drawing.Pen pen, System.Drawing.Rectangle rect)
		{
			graphics.DrawRectangle(pen, rect);
		}

		/// <summary>
		/// Gives the same size that DrawGrid uses for its cells.
		/// </summary>
		internal static System.Drawing.Size GetCellSize(System.Drawing.Graphics graphics, ChartRenderContext context)
		{
			return ChartMetrics.m0007f5(graphics, context.p0000aa.p000280);
		}

		internal static int GetTotalHeight(System.Drawing.Graphics graphics, ChartRenderContext context)
		{
			return (int) (ChartMetrics.m0007ef(graphics, context.p0000aa.p000280).Height*(context.p0000aa.p0000ad.Count + 1));
		}
	}
}
