/*
 * Turns chart series data into GDI+ drawing: flat filled outlines that run from computed points
 * down to a baseline or to an earlier stack entry, and 3D strips and stacked bands built from
 * projected corner pairs. Each public entry point first picks its axis pair and hands a category
 * axis whose p00028c equals enum000245.f000926 to a private date-positioned twin. It then converts
 * values into pixel points, registers error amounts on the group's p0002b5 series through AddPoint
 * and queues label entries. The point lists go to DrawArea or DrawStackedArea, and labels are
 * drawn afterwards with MarkerDrawer.m00081f so they sit on top of the fill. The 3D paths build
 * per-category corner pairs through MarkerDrawer and GetBarCorners and pass them to DrawBarStrip
 * or DrawBands, which split and fill faces with the help of TryGetIntersection. Nothing is held
 * between calls; all state travels through parameters and locally built lists.
 */
using System;
using System.Collections;

using System.Drawing;
using System.Drawing.Drawing2D;

namespace Obdevan.Gab.Common.Excel.Charts.ChartHelpers
{
	/// <summary>
	/// Holds only static drawing routines and no fields, so each call depends only on the Graphics,
	/// chart area and group it is given plus the ArrayLists it builds itself.
	/// </summary>
	internal class ChartShapeDrawer {
		/// <summary>
		/// The private constructor stops instances from being created, since every member is
		/// static.
		/// </summary>
		private ChartShapeDrawer() {
		}

		#region 公共方法

		/// <summary>
		/// 重叠条形绘制
		/// </summary>
		/// <param name="graphics">绘图对象</param>
		/// <param name="area">绘图设置</param>
		/// <param name="group">系列设置</param>
		/// <param name="plotRect">绘图区矩形</param>
		/// <param name="baseY">x轴坐标</param>
		/// <param name="baseValue">0分类坐标</param>
		/// <param name="categoryCount">分类总数</param>
		internal static void DrawSeries(Graphics graphics, ChartArea area, ChartGroup group, Rectangle plotRect, float baseY, double baseValue, int categoryCount) {
			Axis2 valueAxis;
			Axis2 categoryAxis;

			// Orientation picks the axis pair: when the group's p0002bf equals enum000268.f000a10
			// the area's p000274/p000283 pair is used, otherwise p000275/p000284. The same choice
			// is repeated in every series routine below, so another orientation would have to be
			// added to each of them.
			if(group.p0002bf == enum000268.f000a10) {
				categoryAxis = area.p000274;
				valueAxis = area.p000283;
			}
			else {
				categoryAxis = area.p000275;
				valueAxis = area.p000284;
			}

			// A category axis whose p00028c is enum000245.f000926 places points by parsed category
			// dates rather than by index, so the work goes to DrawDateSeries and the rest of this
			// method does not run.
			if(categoryAxis.p00028c == enum000245.f000926) {
				DrawDateSeries(graphics, area, group, plotRect, baseY, (float)baseValue);
				return;
			}

			//取值轴最大最小值
			double minValue = valueAxis.p00029a;
			double maxValue = valueAxis.p000296;

			//是否有值标志
			bool hasLabels = group.p0000ce;
			//值标志样式设置
			ChartItem labelStyle = group.p0000cf;
			//值标志绘图数据
			ArrayList labels = new ArrayList();

			// intervals is the number of slots the plot width is cut into. When categories sit
			// between ticks (categoryAxis.p000289 or area.p00027d) each category gets its own
			// slot, so 5 categories give 5; otherwise points sit on tick marks and 5 categories
			// give 4 gaps. A single uncentered category would give 0, so it is raised to 1 to keep
			// the step division finite.
			int intervals = 0;
			if(categoryAxis.p000289 || area.p00027d) {
				intervals = categoryCount;
			} else {
				intervals = categoryCount - 1;
				if(intervals == 0) {
					intervals = 1;
				}
			}

			//计算每个条形原始矩形的宽度
			double step = (double)plotRect.Width / (double)intervals;

			//系列点
			ArrayList seriesPoints = new ArrayList();

			//标记分类
			int seriesIndex = group.p0000b7;
			ArrayList points = new ArrayList();

			// Indexed by category in the loop below; categoryCount is used as the bound, so the
			// point list must hold at least that many entries.
			PointList dataPoints = group.p0002b8;

			//循环绘制每个分类点
			for(int i = 0; i < categoryCount; i++) {
				//该点的数据
				DataPoint point = dataPoints[i];

				//该点的x坐标
				double x = (float)step * i + 1;
				//判断字段是否居中
				if(categoryAxis.p000289 || area.p00027d) {
					// Worked example: width 400 and 5 centered slots give step 80; category 2
					// starts at 80 * 2 + 1 = 161 and is moved half a slot to 201, the slot centre.
					// The + 1 puts every point one pixel right of its slot edge.
					x = x + (float)(step / 2);
				}

				//反转时重新计算坐标
				if(categoryAxis.p000290) {
					// Mirroring measures the same offset from the right edge instead of the left:
					// with plotRect.X 10 and width 400, an offset of 201 becomes x = 209, while
					// the unmirrored case gives 211.
					x = plotRect.X + plotRect.Width - x;
				} else {
					x = plotRect.X + x;
				}

				// A null data point is not dropped: the else branch still adds a point at baseY so
				// the outline stays continuous and dips to the baseline there, but it gets no
				// label and no error amounts.
				if(point != null) {
					//该点的y坐标
					double y = baseY;
					// The point's value is measured from baseValue, not from the axis minimum, so
					// baseY is where baseValue is drawn.
					double value = point.p0002d8;
					// Offset in pixels: value 30, baseValue 0, range 0..100 and height 200 give
					// 60. Values below baseValue give a negative offset, which moves the point to
					// the other side of baseY.
					double offset = (value - baseValue) / (maxValue - minValue) * plotRect.Height;

					// With p000290 clear the offset is subtracted because screen Y grows downward,
					// so larger values go higher; with it set the direction flips.
					if(!valueAxis.p000290) {
						y = y - offset;
					} else {
						y = y + offset;
					}

					//保存 绘制效果的坐标
					PointF location = new PointF((float)x, (float)y);
					// The same PointF goes into the outline and into the label entry below, so
					// each label marker is anchored on the vertex DrawArea draws.
					points.Add(location);

					#region 计算数值标志的坐标,偏移量和大小
					// When the group has a p0002b5 series, amounts above and below the point are
					// computed according to its DisplayMode, turned into pixel heights and
					// registered with AddPoint at the point's location; with no such series
					// nothing is registered.
					ChartSeries offsetSeries = group.p0002b5;
					double plusValue = 0;
					double minusValue = 0;
					float plusHeight = 0;
					float minusHeight = 0;
					if(offsetSeries != null) {
						switch(offsetSeries.DisplayMode) {
							case enum00025c.f000920:
								// In mode f000920 the plus amount is the series' Values[i] and the
								// minus amount its Categories[i], each converted to double; an
								// index past either list's Count yields 0. A conversion exception
								// is swallowed and leaves parsed holding its previous value.
								double parsed = 0;
								try {
									parsed = offsetSeries.Values.Count > i ? System.Convert.ToDouble(offsetSeries.Values[i]) : 0;
								} catch {
								}
								plusValue = parsed;

								try {
									parsed = offsetSeries.Categories.Count > i ? System.Convert.ToDouble(offsetSeries.Categories[i]) : 0;
								} catch {
								}
								minusValue = parsed;

								break;

							case enum00025c.f0009dc:
								// Mode f0009dc uses the same fixed Weight above and below the
								// point.
								plusValue = offsetSeries.Weight;
								minusValue = plusValue;
								break;

							case enum00025c.f0009dd:
								// Mode f0009dd treats Weight as a percentage of the point's
								// magnitude: Weight 10 on a value of -250 gives 25 in each
								// direction.
								plusValue = offsetSeries.Weight * Math.Abs(value) / 100;
								minusValue = plusValue;
								break;
						}

						// Amounts use the same pixels-per-unit factor as the point itself: 25
						// units on a 0..100 axis 200 pixels high become 50 pixels. The arithmetic
						// runs in single precision because of the float casts.
						plusHeight = (float)plusValue / (float)(valueAxis.p000296 - valueAxis.p00029a) * plotRect.Height;
						minusHeight = (float)minusValue / (float)(valueAxis.p000296 - valueAxis.p00029a) * plotRect.Height;
					}

					if(offsetSeries != null) offsetSeries.AddPoint(location, plusHeight, minusHeight);

					// Each label entry is an object[] of series index, category index and
					// location, unpacked by position and cast back to int, int and PointF after
					// the fill; the three slots must keep this order and these types.
					object[] label = new object[] {
						seriesIndex,
						i,
						location
					};
					labels.Add(label);
					#endregion
				}
				else {
					points.Add(new PointF((float)x, baseY));
				}
			}

			// A list holding one point list is passed so that DrawArea, which loops over outlines,
			// treats this single series like any other case.
			seriesPoints.Add(points);

			//绘制方柱
			ChartShapeDrawer.DrawArea(graphics, group, seriesPoints, baseY, hasLabels, labelStyle);

			//绘制数值标志
			for(int i = 0; i < labels.Count; i++) {
				// Labels are drawn only after the fill so they stay on top of it; the slot width
				// is passed along truncated to whole pixels.
				object[] label = (object[])labels[i];
				int labelSeries = (int)label[0];
				int labelCategory = (int)label[1];
				PointF labelPoint = (PointF)label[2];
				MarkerDrawer.m00081f(graphics, categoryAxis, area.p0000ad, labelSeries, labelCategory, labelPoint, (int)step);
			}
		}

		/// <summary>
		/// 绘制分类重叠条形图
		/// </summary>
		/// <param name="graphics">绘图对象</param>
		/// <param name="area">绘图设置</param>
		/// <param name="group">系列设置</param>
		/// <param name="plotRect">绘图区矩形</param>
		/// <param name="baseY">x轴坐标</param>
		/// <param name="baseValue">0分类坐标</param>
		private static void DrawDateSeries(Graphics graphics, ChartArea area, ChartGroup group, Rectangle plotRect, float baseY, float baseValue) {
			// Date-axis twin of DrawSeries: category labels come from the area's series collection
			// (p0002e6 for orientation f000a10, p0002e8 otherwise) through SeriesListUtil.m0007b2,
			// and the number of categories drawn is that list's count rather than a parameter.
			Axis2 valueAxis;
			Axis2 categoryAxis;
			ArrayList categories;

			// Same orientation rule as DrawSeries, here also choosing which category list is read.
			enum000268 direction = group.p0002bf;
			//水平条形
			if(direction == enum000268.f000a10) {
				categoryAxis = area.p000274;
				valueAxis = area.p000283;
				categories = SeriesListUtil.m0007b2(area.p0000ad.p0002e6);
			} else {
				categoryAxis = area.p000275;
				valueAxis = area.p000284;
				categories = SeriesListUtil.m0007b2(area.p0000ad.p0002e8);
			}

			//取值轴最大最小值
			double minValue = valueAxis.p00029a;
			double maxValue = valueAxis.p000296;

			//是否有值标志
			bool hasLabels = group.p0000ce;
			//值标志样式设置
			ChartItem labelStyle = group.p0000cf;
			//值标志绘图数据
			ArrayList labels = new ArrayList();

			//判断分类刻度标记的个数
			int categoryCount = categories.Count;
			// The slot count comes from AxisMath.m0007d7 over the category axis max and min, both
			// truncated to int and measured in the axis unit p00028b. Centered layout adds one
			// slot so the last date has a full slot; an uncentered result of 0 is raised to 1 so
			// the step division stays finite.
			enum000244 unit = categoryAxis.p00028b;
			int axisMin = (int)categoryAxis.p00029a;
			int axisMax = (int)categoryAxis.p000296;
			int intervals = 0;
			if(categoryAxis.p000289 || area.p00027d) {
				//分类数等于刻度数
				intervals = AxisMath.m0007d7(unit, axisMax, axisMin) + 1;
			} else {
				intervals = AxisMath.m0007d7(unit, axisMax, axisMin);
				if(intervals == 0) {
					intervals = 1;
				}
			}

			//计算每个条形原始矩形的高度
			double step = (double)plotRect.Width / (double)intervals;

			//系列点
			ArrayList seriesPoints = new ArrayList();

			//标记分类
			int seriesIndex = group.p0000b7;
			// Unlike DrawSeries, real points here are inserted in X order, because the order of
			// the category list need not match the order of their dates on the axis.
			ArrayList points = new ArrayList();

			//循环绘制每个分类点
			for(int i = 0; i < categoryCount; i++) {
				DataPoint point = group.p0002b8[i];

				//该点的x坐标
				int date = int.Parse(categories[i].ToString());
				// Each category label must be integer text; int.Parse throws FormatException
				// otherwise, which stops the whole draw. The parsed value is normalised by
				// m0007d9, its slot index from the axis minimum comes from m0007d7, and step times
				// that index is the offset: step 20 and index 3 give 60 pixels.
				date = AxisMath.m0007d9(unit, date);
				int position = AxisMath.m0007d7(unit, date, axisMin);
				float offsetX = (float)(step * position);
				AxisMath.m0007d7(unit, AxisMath.m0007d8(categoryAxis.p00028b, categoryAxis.p000295, (int)categoryAxis.p000294, date), date);
				if(categoryAxis.p000289 || area.p00027d) {
					offsetX = offsetX + (float)(step / 2);
				}

				float x = 0;
				//该点的y坐标
				if(categoryAxis.p000290) {
					x = plotRect.X + plotRect.Width - offsetX;
				} else {
					x = plotRect.X + offsetX;
				}

				// Heights follow the same rule as DrawSeries, in single precision and with
				// baseValue already narrowed to float by the caller.
				if(point != null) {
					float y = baseY;
					float value = (float)point.p0002d8;
					float offset = (value - baseValue) / (float)(maxValue - minValue) * plotRect.Height;

					if(!valueAxis.p000290) {
						y = y - offset;
					} else {
						y = y + offset;
					}

					//保存 绘制效果的坐标
					PointF location = new PointF(x, y);
					//放的位置顺序
					if(points.Count == 0) {
						points.Add(location);
					} else {
						// Linear insertion keeps the outline sorted by X: with existing Xs of 50
						// and 120, a new X of 80 is inserted at index 1. When no existing X is
						// larger, the loop ends with index equal to Count and the point is
						// appended; an equal X goes after the existing one because the comparison
						// is strict.
						int index;
						for(index = 0; index < points.Count; index++) {
							if(points[index] == null) {
								continue;
							}

							PointF existing = (PointF)points[index];
							if(location.X < existing.X) {
								points.Insert(index, location);
								break;
							}
						}

						if(index == points.Count) {
							points.Add(location);
						}
					}

					#region 计算数值标志的坐标,偏移量和大小
					// Same error-amount rules as in DrawSeries, scaled by the local min and max
					// read at the start.
					ChartSeries offsetSeries = group.p0002b5;
					double plusValue = 0;
					double minusValue = 0;
					float plusHeight = 0;
					float minusHeight = 0;
					if(offsetSeries != null) {
						switch(offsetSeries.DisplayMode) {
							case enum00025c.f000920:
								double parsed = 0;
								try {
									parsed = offsetSeries.Values.Count > i ? System.Convert.ToDouble(offsetSeries.Values[i]) : 0;
								} catch {
								}
								plusValue = parsed;

								try {
									parsed = offsetSeries.Categories.Count > i ? System.Convert.ToDouble(offsetSeries.Categories[i]) : 0;
								} catch {
								}
								minusValue = parsed;

								break;

							case enum00025c.f0009dc:
								plusValue = offsetSeries.Weight;
								minusValue = plusValue;
								break;

							case enum00025c.f0009dd:
								plusValue = offsetSeries.Weight * Math.Abs(value) / 100;
								minusValue = plusValue;
								break;
						}

						plusHeight = (float)plusValue / (float)(maxValue - minValue) * plotRect.Height;
						minusHeight = (float)minusValue / (float)(maxValue - minValue) * plotRect.Height;
					}

					if(offsetSeries != null) offsetSeries.AddPoint(location, plusHeight, minusHeight);
					#endregion

					//保存数值标志绘图数据
					object[] label = new object[] {
						seriesIndex, i, location
					};
					labels.Add(label);
				}
				else {
					// A missing value adds a baseline point appended after the points collected so
					// far, without the X-ordered insertion used for real values.
					points.Add(new PointF(x, baseY));
				}
			}

			// As in DrawSeries, the single outline is wrapped in a list so DrawArea can loop over
			// it.
			seriesPoints.Add(points);

			//绘制方柱
			ChartShapeDrawer.DrawArea(graphics, group, seriesPoints, baseY, hasLabels, labelStyle);

			//绘制数值标志
			for(int i = 0; i < labels.Count; i++) {
				object[] label = (object[])labels[i];
				int labelSeries = (int)label[0];
				int labelCategory = (int)label[1];
				PointF labelPoint = (PointF)label[2];
				MarkerDrawer.m00081f(graphics, categoryAxis, area.p0000ad, labelSeries, labelCategory, labelPoint, (int)step);
			}
		}

		/// <summary>
		/// 绘制累积条形图
		/// </summary>
		/// <param name="graphics">绘图对象</param>
		/// <param name="area">绘图设置</param>
		/// <param name="group">系列设置</param>
		/// <param name="plotRect">绘图区矩形</param>
		/// <param name="baseY">x轴坐标</param>
		/// <param name="categoryCount">分类总数</param>
		internal static void DrawStackedSeries(Graphics graphics, ChartArea area, ChartGroup group, Rectangle plotRect, float baseY, int categoryCount) {
			// Stacked variant: each point's height is its own value plus the same-signed values of
			// the stack entries beneath it, measured from the axis zero line zeroY rather than
			// from baseY.
			Axis2 valueAxis;
			Axis2 categoryAxis;

			enum000268 direction = group.p0002bf;
			// stackType f00095a selects which stacking kind the series collection lookups m000798
			// and m000799 work with below; the percent variant passes f00095b.
			enum000253 stackType = enum000253.f00095a;
			if(direction == enum000268.f000a10) {
				categoryAxis = area.p000274;
				valueAxis = area.p000283;
			}
			else {
				categoryAxis = area.p000275;
				valueAxis = area.p000284;
			}

			if(categoryAxis.p00028c == enum000245.f000926) {
				DrawDateStackedSeries(graphics, area, group, plotRect, baseY, direction);
				return;
			}

			// zeroY is where value 0 falls. From the top edge it lies max/(max - min) of the
			// height down: with Y 20, height 300, max 100 and min -50, zeroY = 20 + 100 / 150 *
			// 300 = 220. With p000290 set the same distance is measured up from Bottom.
			float zeroY = 0;
			//反转计算坐标
			if(!valueAxis.p000290) {
				zeroY = plotRect.Y + (float)valueAxis.p000296 / (float)(valueAxis.p000296 - valueAxis.p00029a) * plotRect.Height;
			} else {
				zeroY = plotRect.Bottom - (float)valueAxis.p000296 / (float)(valueAxis.p000296 - valueAxis.p00029a) * plotRect.Height;
			}

			SeriesCollection seriesList = area.p0000ad;
			double minValue = valueAxis.p00029a;
			double maxValue = valueAxis.p000296;

			//是否有值标志
			bool hasLabels = group.p0000ce;
			//值标志样式设置
			ChartItem labelStyle = group.p0000cf;
			//值标志绘图数据
			ArrayList labels = new ArrayList();

			int intervals = 0;
			if(categoryAxis.p000289 || area.p00027d) {
				//分类数等于刻度数
				intervals = categoryCount;
			} else {
				intervals = categoryCount - 1;
				if(intervals == 0) {
					intervals = 1;
				}
			}

			//计算每个条形原始矩形的高度
			double step = (double)plotRect.Width / (double)intervals;

			//系列点
			ArrayList seriesPoints = new ArrayList();

			//开始绘制每个方柱
			IList stackedGroups = seriesList.m000798(direction, new enum000253[] { stackType });
			// stackedGroups is indexed by the stack position that m000799 returns for a group.
			// groups holds at most two entries: the entry just before this group in the stack,
			// when m000799 gives a position above 0 and the lookup returns one, followed by this
			// group itself. Both outlines are built; the earlier one becomes the lower edge of the
			// fill.
			ArrayList groups = new ArrayList();
			//取得本次数据的后面一个数据
			int groupPosition = seriesList.m000799(group, direction, new enum000253[] { stackType });
			ChartGroup previousGroup = null;
			// Position 0 means nothing lies beneath this group, so groups holds only this group
			// and DrawStackedArea closes its fill at baseY.
			if(groupPosition > 0) {
				previousGroup = seriesList.m000798(groupPosition - 1, direction, new enum000253[] { stackType });
			}
			if(previousGroup != null) {
				groups.Add(previousGroup);
			}
			groups.Add(group);

			//循环处理相关的方柱
			for(int g = 0; g < groups.Count; g++) {
				// For each entry in groups, stackIndex counts the stack entries beneath it; only
				// those are summed into its cumulative total.
				ChartGroup current = (ChartGroup)groups[g];

				//分类索引
				int stackIndex = seriesList.m000799(current, direction, new enum000253[] { stackType });
				//取出该数据序列标记
				int seriesIndex = current.p0000b7;

				ArrayList points = new ArrayList();
				// Values are read through the collection indexed by the group's p0000b7, not from
				// current directly.
				PointList dataPoints = seriesList[seriesIndex].p0002b8;

				//循环绘制每个分类点
				for(int i = 0; i < categoryCount; i++) {
					//该分类点的值
					DataPoint point = dataPoints[i];

					//该点的x坐标
					double x = (float)step * i + 1;

					//判断字段是否居中
					if(categoryAxis.p000289 || area.p00027d) {
						x = x + (float)(step / 2);
					}

					//反转时重新计算坐标
					if(categoryAxis.p000290) {
						x = plotRect.X + plotRect.Width - x;
					} else {
						x = plotRect.X + x;
					}

					if(point != null) {
						double value = point.p0002d8;
						// Positive and non-positive values stack separately: a positive value adds
						// only the positive entries beneath it, anything else adds only the
						// non-positive ones. With stack values 20, -5 and 30, the third entry
						// (stackIndex 2) totals 30 + 20 = 50 while the second totals -5.
						double total = value;
						//把该方柱之前方柱的值累积起来
						if(value > 0) {
							for(int k = 0; k < stackIndex; k++) {
								DataPoint below = ((ChartGroup)stackedGroups[k]).p0002b8[i];
								if(below != null) {
									double belowValue = below.p0002d8;
									if(belowValue > 0) {
										total = total + belowValue;
									}
								}
							}
						} else {
							//增加对负数累加的处理
							for(int k = 0; k < stackIndex; k++) {
								DataPoint below = ((ChartGroup)stackedGroups[k]).p0002b8[i];
								if(below != null) {
									double belowValue = below.p0002d8;
									if(belowValue <= 0) {
										total = total + belowValue;
									}
								}
							}
						}

						//y坐标用值的绝对值计算
						float y = (float)(Math.Abs(total)) / (float)(maxValue - minValue) * plotRect.Height;
						//反转计算坐标
						if(!valueAxis.p000290) {
							// The magnitude of the total sets the distance from zeroY and the sign
							// of this point's own value picks the side: total 50 on a 0..150 range
							// 300 pixels high gives 100 pixels, so a positive value lands at zeroY
							// - 100 unless p000290 flips it. A value of exactly 0 takes the
							// negative side.
							if(value <= 0) {
								y = zeroY + y;
							} else {
								y = zeroY - y;
							}
						} else {
							if(value <= 0) {
								y = zeroY - y;
							} else {
								y = zeroY + y;
							}
						}

						//保存 绘制效果的坐标
						PointF location = new PointF((float)x, y);
						points.Add(location);

						//判断按怎样的方式计算总比,然后设置偏移量和格式化值标志
						if(current.Equals(group)) {
							#region 计算数值标志的坐标,偏移量和大小
							// Error amounts are registered only for the group passed in, not for
							// the earlier stack entry whose outline is also computed here.
							ChartSeries offsetSeries = group.p0002b5;
							double plusValue = 0;
							double minusValue = 0;
							float plusHeight = 0;
							float minusHeight = 0;
							if(offsetSeries != null) {
								switch(offsetSeries.DisplayMode) {
									case enum00025c.f000920:
										double parsed = 0;
										try {
											parsed = offsetSeries.Values.Count > i ? System.Convert.ToDouble(offsetSeries.Values[i]) : 0;
										} catch {
										}
										plusValue = parsed;

										try {
											parsed = offsetSeries.Categories.Count > i ? System.Convert.ToDouble(offsetSeries.Categories[i]) : 0;
										} catch {
										}
										minusValue = parsed;

										break;

									case enum00025c.f0009dc:
										plusValue = offsetSeries.Weight;
										minusValue = plusValue;
										break;

									case enum00025c.f0009dd:
										plusValue = offsetSeries.Weight * Math.Abs(value) / 100;
										minusValue = plusValue;
										break;
								}

								plusHeight = (float)plusValue / (float)(maxValue - minValue) * plotRect.Height;
								minusHeight = (float)minusValue / (float)(maxValue - minValue) * plotRect.Height;
							}

							if(offsetSeries != null) offsetSeries.AddPoint(location, plusHeight, minusHeight);
							#endregion
						}

						// Label entries are queued for every entry in groups, including the
						// earlier stack entry, and all are drawn after the fill.
						object[] label = new object[] {
							seriesIndex, i, location
						};
						labels.Add(label);
					} else {
						points.Add(new PointF((float)x, baseY));
					}
				}

				// seriesPoints ends up parallel to groups: entry g holds the outline of groups[g],
				// and DrawStackedArea pairs them by that index.
				seriesPoints.Add(points);
			}

			//绘制方柱
			ChartShapeDrawer.DrawStackedArea(graphics, groups, seriesPoints, baseY, hasLabels, labelStyle);

			//绘制数值标志
			for(int i = 0; i < labels.Count; i++) {
				object[] label = (object[])labels[i];
				int labelSeries = (int)label[0];
				int labelCategory = (int)label[1];
				PointF labelPoint = (PointF)label[2];
				MarkerDrawer.m00081f(graphics, categoryAxis, area.p0000ad, labelSeries, labelCategory, labelPoint, (int)step);
			}
		}

		/// <summary>
		/// Date-axis twin of DrawStackedSeries. Nothing is drawn when m000793 finds no group for
		/// stack type f00095a, and that group, not the one passed in, supplies the label flag and
		/// style. X positions follow the date rules of DrawDateSeries and heights follow the
		/// stacking rules of DrawStackedSeries.
		/// </summary>
		private static void DrawDateStackedSeries(Graphics graphics, ChartArea area, ChartGroup group, Rectangle plotRect, float baseY, enum000268 direction) {
			enum000253 stackType = enum000253.f00095a;
			SeriesCollection seriesList = area.p0000ad;

			ChartGroup firstGroup = area.p0000ad.m000793(stackType);
			if(firstGroup != null) {
				Axis2 valueAxis;
				Axis2 categoryAxis;
				ArrayList categories;
				//水平条形
				if(direction == enum000268.f000a10) {
					categoryAxis = area.p000274;
					valueAxis = area.p000283;
					categories = SeriesListUtil.m0007b2(area.p0000ad.p0002e6);
				} else {
					categoryAxis = area.p000275;
					valueAxis = area.p000284;
					categories = SeriesListUtil.m0007b2(area.p0000ad.p0002e8);
				}

				// zeroY uses the same max/(max - min) share of the plot height as in
				// DrawStackedSeries.
				float zeroY = 0;
				//反转计算坐标
				if(!valueAxis.p000290) {
					zeroY = plotRect.Y + (float)valueAxis.p000296 / (float)(valueAxis.p000296 - valueAxis.p00029a) * plotRect.Height;
				} else {
					zeroY = plotRect.Bottom - (float)valueAxis.p000296 / (float)(valueAxis.p000296 - valueAxis.p00029a) * plotRect.Height;
				}

				double minValue = valueAxis.p00029a;
				double maxValue = valueAxis.p000296;

				//是否有值标志
				bool hasLabels = firstGroup.p0000ce;
				//值标志样式设置
				ChartItem labelStyle = firstGroup.p0000cf;
				//值标志绘图数据
				ArrayList labels = new ArrayList();

				//分类数
				int categoryCount = categories.Count;

				//判断分类刻度标记的个数
				enum000244 unit = categoryAxis.p00028b;
				int axisMin = (int)categoryAxis.p00029a;
				int axisMax = (int)categoryAxis.p000296;
				int intervals = 0;
				// Slot count follows DrawDateSeries: AxisMath.m0007d7 over the truncated axis max
				// and min, plus one when centered, and at least one otherwise.
				if(categoryAxis.p000289 || area.p00027d) {
					//分类数等于刻度数
					intervals = AxisMath.m0007d7(unit, axisMax, axisMin) + 1;
				} else {
					intervals = AxisMath.m0007d7(unit, axisMax, axisMin);
					if(intervals == 0) {
						intervals = 1;
					}
				}

				//计算每个条形原始矩形的高度
				double step = (double)plotRect.Width / (double)intervals;

				//系列点
				ArrayList seriesPoints = new ArrayList();

				//开始绘制每个方柱
				IList stackedGroups = seriesList.m000798(direction, new enum000253[] { stackType });
				ArrayList groups = new ArrayList();
				//取得本次数据的后面一个数据
				int groupPosition = seriesList.m000799(group, direction, new enum000253[] { stackType });
				ChartGroup previousGroup = null;
				if(groupPosition > 0) {
					previousGroup = seriesList.m000798(groupPosition - 1, direction, new enum000253[] { stackType });
				}
				if(previousGroup != null) {
					groups.Add(previousGroup);
				}
				groups.Add(group);

				//循环处理相关的方柱
				for(int g = 0; g < groups.Count; g++) {
					ChartGroup current = (ChartGroup)groups[g];

					//分类索引
					int stackIndex = seriesList.m000799(current, direction, new enum000253[] { stackType });
					//取出该数据序列标记
					int seriesIndex = current.p0000b7;

					ArrayList points = new ArrayList();

					//循环绘制每个分类点
					for(int i = 0; i < categoryCount; i++) {
						//该分类点的值
						DataPoint point = seriesList[seriesIndex].p0002b8[i];

						//该点的x坐标
						int date = int.Parse(categories[i].ToString());
						// Same date slot rule as DrawDateSeries: integer category text, normalised
						// by m0007d9, then turned by m0007d7 into a slot index counted from the
						// truncated axis minimum.
						date = AxisMath.m0007d9(unit, date);
						int position = AxisMath.m0007d7(unit, date, axisMin);
						float offsetX = (float)(step * position);
						AxisMath.m0007d7(unit, AxisMath.m0007d8(categoryAxis.p00028b, categoryAxis.p000295, (int)categoryAxis.p000294, date), date);

						//判断字段是否居中
						if(categoryAxis.p000289 || area.p00027d) {
							offsetX = offsetX + (float)(step / 2);
						}

						float x = 0;
						//反转时重新计算坐标
						if(categoryAxis.p000290) {
							x = plotRect.X + plotRect.Width - offsetX;
						} else {
							x = plotRect.X + offsetX;
						}

						if(point != null) {
							double value = point.p0002d8;
							double total = value;
							//把该方柱之前方柱的值累积起来
							if(value > 0) {
								for(int k = 0; k < stackIndex; k++) {
									DataPoint below = ((ChartGroup)stackedGroups[k]).p0002b8[i];
									if(below != null) {
										double belowValue = below.p0002d8;
										if(belowValue > 0) {
											total = total + belowValue;
										}
									}
								}
							} else {
								//增加对负数累加的处理
								for(int k = 0; k < stackIndex; k++) {
									DataPoint below = ((ChartGroup)stackedGroups[k]).p0002b8[i];
									if(below != null) {
										double belowValue = below.p0002d8;
										if(belowValue <= 0) {
											total = total + belowValue;
										}
									}
								}
							}

							//y坐标用值的绝对值计算
							float y = (float)(Math.Abs(total)) / (float)(maxValue - minValue) * plotRect.Height;
							//反转计算坐标
							if(!valueAxis.p000290) {
								if(value <= 0) {
									y = zeroY + y;
								} else {
									y = zeroY - y;
								}
							} else {
								if(value <= 0) {
									y = zeroY - y;
								} else {
									y = zeroY + y;
								}
							}

							//保存 绘制效果的坐标
							PointF location = new PointF(x, y);
							//放的位置顺序
							if(points.Count == 0) {
								points.Add(location);
							} else {
								// X-ordered insertion as in DrawDateSeries; each entry in groups
								// gets its own list, so ordering applies within one outline.
								int index;
								for(index = 0; index < points.Count; index++) {
									if(points[index] == null) {
										continue;
									}

									PointF existing = (PointF)points[index];
									if(location.X < existing.X) {
										points.Insert(index, location);
										break;
									}
								}

								if(index == points.Count) {
									points.Add(location);
								}
							}

							//判断按怎样的方式计算总比,然后设置偏移量和格式化值标志
							if(current.Equals(group)) {
								#region 计算数值标志的坐标,偏移量和大小
								ChartSeries offsetSeries = group.p0002b5;
								double plusValue = 0;
								double minusValue = 0;
								float plusHeight = 0;
								float minusHeight = 0;
								if(offsetSeries != null) {
									switch(offsetSeries.DisplayMode) {
										case enum00025c.f000920:
											double parsed = 0;
											try {
												parsed = offsetSeries.Values.Count > i ? System.Convert.ToDouble(offsetSeries.Values[i]) : 0;
											} catch {
											}
											plusValue = parsed;

											try {
												parsed = offsetSeries.Categories.Count > i ? System.Convert.ToDouble(offsetSeries.Categories[i]) : 0;
											} catch {
											}
											minusValue = parsed;

											break;

										case enum00025c.f0009dc:
											plusValue = offsetSeries.Weight;
											minusValue = plusValue;
											break;

										case enum00025c.f0009dd:
											plusValue = offsetSeries.Weight * Math.Abs(value) / 100;
											minusValue = plusValue;
											break;
									}

									plusHeight = (float)plusValue / (float)(maxValue - minValue) * plotRect.Height;
									minusHeight = (float)minusValue / (float)(maxValue - minValue) * plotRect.Height;
								}

								if(offsetSeries != null) offsetSeries.AddPoint(location, plusHeight, minusHeight);
								#endregion
							}

							object[] label = new object[] {
								seriesIndex, i, location
							};
							labels.Add(label);
						} else {
							points.Add(new PointF(x, baseY));
						}
					}

					seriesPoints.Add(points);
				}

				//绘制方柱
				ChartShapeDrawer.DrawStackedArea(graphics, groups, seriesPoints, baseY, hasLabels, labelStyle);

				//绘制数值标志
				for(int i = 0; i < labels.Count; i++) {
					object[] label = (object[])labels[i];
					int labelSeries = (int)label[0];
					int labelCategory = (int)label[1];
					PointF labelPoint = (PointF)label[2];
					MarkerDrawer.m00081f(graphics, categoryAxis, area.p0000ad, labelSeries, labelCategory, labelPoint, (int)step);
				}
			}
		}

		/// <summary>
		/// 绘制百分比累积条形图
		/// </summary>
		/// <param name="graphics">绘图对象</param>
		/// <param name="area">绘图设置</param>
		/// <param name="group">系列设置</param>
		/// <param name="plotRect">绘图区矩形</param>
		/// <param name="baseY">x轴坐标</param>
		/// <param name="categoryCount">分类总数</param>
		internal static void DrawPercentStackedSeries(Graphics graphics, ChartArea area, ChartGroup group, Rectangle plotRect, float baseY, int categoryCount) {
			// Percent-stacked variant: the cumulative total is divided by the sum of magnitudes of
			// all stack entries at the category and multiplied by 100, so heights are in percent
			// of the category total on the value axis.
			Axis2 valueAxis;
			Axis2 categoryAxis;

			enum000268 direction = group.p0002bf;
			// stackType f00095b: the stack lookups below only see groups of this stacking kind.
			enum000253 stackType = enum000253.f00095b;
			if(direction == enum000268.f000a10) {
				categoryAxis = area.p000274;
				valueAxis = area.p000283;
			}
			else {
				categoryAxis = area.p000275;
				valueAxis = area.p000284;
			}

			if(categoryAxis.p00028c == enum000245.f000926) {
				DrawDatePercentStackedSeries(graphics, area, group, plotRect, baseY, direction);
				return;
			}

			float zeroY = 0;
			//反转计算坐标
			if(!valueAxis.p000290) {
				zeroY = plotRect.Y + (float)valueAxis.p000296 / (float)(valueAxis.p000296 - valueAxis.p00029a) * plotRect.Height;
			} else {
				zeroY = plotRect.Bottom - (float)valueAxis.p000296 / (float)(valueAxis.p000296 - valueAxis.p00029a) * plotRect.Height;
			}

			SeriesCollection seriesList = area.p0000ad;
			double minValue = valueAxis.p00029a;
			double maxValue = valueAxis.p000296;

			//是否有值标志
			bool hasLabels = group.p0000ce;
			//值标志样式设置
			ChartItem labelStyle = group.p0000cf;
			//值标志绘图数据
			ArrayList labels = new ArrayList();

			int intervals = 0;
			if(categoryAxis.p000289 || area.p00027d) {
				//分类数等于刻度数
				intervals = categoryCount;
			} else {
				intervals = categoryCount - 1;
				if(intervals == 0) {
					intervals = 1;
				}
			}

			//计算每个条形原始矩形的高度
			double step = (double)plotRect.Width / (double)intervals;

			//系列点
			ArrayList seriesPoints = new ArrayList();

			//开始绘制每个方柱
			IList stackedGroups = seriesList.m000798(direction, new enum000253[] { stackType });
			ArrayList groups = new ArrayList();
			//取得本次数据的后面一个数据
			int groupPosition = seriesList.m000799(group, direction, new enum000253[] { stackType });
			ChartGroup previousGroup = null;
			if(groupPosition > 0) {
				previousGroup = seriesList.m000798(groupPosition - 1, direction, new enum000253[] { stackType });
			}
			if(previousGroup != null) {
				groups.Add(previousGroup);
			}
			groups.Add(group);

			//循环处理相关的方柱
			for(int g = 0; g < groups.Count; g++) {
				ChartGroup current = (ChartGroup)groups[g];

				//分类索引
				int stackIndex = seriesList.m000799(current, direction, new enum000253[] { stackType });
				//取出该数据序列标记
				int seriesIndex = current.p0000b7;

				ArrayList points = new ArrayList();
				PointList dataPoints = seriesList[seriesIndex].p0002b8;

				//循环绘制每个分类点
				for(int i = 0; i < categoryCount; i++) {
					//该分类点的值
					DataPoint point = dataPoints[i];

					//该点的x坐标
					double x = (float)step * i + 1;

					//判断字段是否居中
					if(categoryAxis.p000289 || area.p00027d) {
						x = x + (float)(step / 2);
					}

					//反转时重新计算坐标
					if(categoryAxis.p000290) {
						x = plotRect.X + plotRect.Width - x;
					} else {
						x = plotRect.X + x;
					}

					if(point != null) {
						double value = point.p0002d8;

						double total = value;
						// sum is rebuilt from 0 for each point, so each category has its own
						// denominator.
						double sum = 0;
						//把该方柱之前方柱的值累积起来
						if(value > 0) {
							for(int k = 0; k < stackIndex; k++) {
								DataPoint below = ((ChartGroup)stackedGroups[k]).p0002b8[i];
								if(below != null) {
									double belowValue = below.p0002d8;
									if(belowValue > 0) {
										total = total + belowValue;
									}
								}
							}
						} else {
							//增加对负数累加的处理
							for(int k = 0; k < stackIndex; k++) {
								DataPoint below = ((ChartGroup)stackedGroups[k]).p0002b8[i];
								if(below != null) {
									double belowValue = below.p0002d8;
									if(belowValue <= 0) {
										total = total + belowValue;
									}
								}
							}
						}

						//计算总比
						for(int k = 0; k < stackedGroups.Count; k++) {
							// Every stack entry adds its magnitude whatever its sign or position,
							// so values 20, -30 and 50 give a sum of 100.
							DataPoint member = ((ChartGroup)stackedGroups[k]).p0002b8[i];
							if(member != null) {
								double memberValue = member.p0002d8;
								sum = sum + Math.Abs(memberValue);
							}
						}

						// Percent height: with values 20, 30 and 50 and the middle entry selected
						// (total 50, sum 100), the point is at 50 percent; on a 0..100 axis 200
						// pixels high that is 100 pixels from zeroY.
						float y = (float)Math.Abs(total) * 100 / (float)sum / (float)(maxValue - minValue) * plotRect.Height;
						//反转计算坐标
						if(!valueAxis.p000290) {
							if(value <= 0) {
								y = zeroY + y;
							} else {
								y = zeroY - y;
							}
						} else {
							if(value <= 0) {
								y = zeroY - y;
							} else {
								y = zeroY + y;
							}
						}

						//保存 绘制效果的坐标
						PointF location = new PointF((float)x, y);
						points.Add(location);

						//判断按怎样的方式计算总比,然后设置偏移量和格式化值标志
						if(current.Equals(group)) {
							#region 计算数值标志的坐标,偏移量和大小
							ChartSeries offsetSeries = group.p0002b5;
							double plusValue = 0;
							double minusValue = 0;
							float plusHeight = 0;
							float minusHeight = 0;
							if(offsetSeries != null) {
								switch(offsetSeries.DisplayMode) {
									case enum00025c.f000920:
										double parsed = 0;
										try {
											parsed = offsetSeries.Values.Count > i ? System.Convert.ToDouble(offsetSeries.Values[i]) : 0;
										} catch {
										}
										plusValue = parsed;

										try {
											parsed = offsetSeries.Categories.Count > i ? System.Convert.ToDouble(offsetSeries.Categories[i]) : 0;
										} catch {
										}
										minusValue = parsed;

										break;

									case enum00025c.f0009dc:
										plusValue = offsetSeries.Weight;
										minusValue = plusValue;
										break;

									case enum00025c.f0009dd:
										plusValue = offsetSeries.Weight * Math.Abs(value) / 100;
										minusValue = plusValue;
										break;
								}

								// Error amounts are turned into the same percent units before
								// conversion to pixels: a plus amount of 10 with sum 100 becomes
								// 10 percent, which is 20 pixels on a 0..100 axis 200 pixels high.
								minusValue = minusValue * 100 / sum;
								plusValue = plusValue * 100 / sum;
								plusHeight = (float)plusValue / (float)(maxValue - minValue) * plotRect.Height;
								minusHeight = (float)minusValue / (float)(maxValue - minValue) * plotRect.Height;
							}

							if(offsetSeries != null) offsetSeries.AddPoint(location, plusHeight, minusHeight);
							#endregion
						}

						object[] label = new object[] {
							seriesIndex, i, location
						};
						labels.Add(label);
					} else {
						//累积条形图：如果当前y轴点为空，则把下面一个有值的y坐标准备下
						for(int k = g; k > 0; k--)
						{
							// For a missing value in a later entry the band collapses: the point
							// at the same index in an earlier outline is copied, so the upper edge
							// meets the lower one there. The lookup by index i works because
							// outlines in this method are filled in category order.
							if(((ArrayList)seriesPoints[k - 1])[i] != null)
							{
								points.Add((PointF)
									((ArrayList)seriesPoints[k - 1])[i]);
								break;
							}
						}
						// Only the first entry in groups falls back to a baseline point; later
						// entries rely on the copy made above.
						if(g == 0)
							points.Add(new PointF((float)x, baseY));
					}
				}

				seriesPoints.Add(points);
			}

			//绘制方柱
			ChartShapeDrawer.DrawStackedArea(graphics, groups, seriesPoints, baseY, hasLabels, labelStyle);

			//绘制数值标志
			for(int i = 0; i < labels.Count; i++) {
				object[] label = (object[])labels[i];
				int labelSeries = (int)label[0];
				int labelCategory = (int)label[1];
				PointF labelPoint = (PointF)label[2];
				MarkerDrawer.m00081f(graphics, categoryAxis, area.p0000ad, labelSeries, labelCategory, labelPoint, (int)step);
			}
		}

		/// <summary>
		/// Date-axis twin of DrawPercentStackedSeries; nothing is drawn when m000793 finds no group
		/// of stack type f00095b. X positions follow DrawDateSeries, heights the percent rule of
		/// DrawPercentStackedSeries.
		/// </summary>
		private static void DrawDatePercentStackedSeries(Graphics graphics, ChartArea area, ChartGroup group, Rectangle plotRect, float baseY, enum000268 direction) {
			enum000253 stackType = enum000253.f00095b;
			SeriesCollection seriesList = area.p0000ad;

			// The group m000793 returns supplies the label flag and style for every outline drawn
			// here.
			ChartGroup firstGroup = area.p0000ad.m000793(stackType);
			if(firstGroup != null) {
				Axis2 valueAxis;
				Axis2 categoryAxis;
				ArrayList categories;
				//水平条形
				if(direction == enum000268.f000a10) {
					categoryAxis = area.p000274;
					valueAxis = area.p000283;
					categories = SeriesListUtil.m0007b2(area.p0000ad.p0002e6);
				} else {
					categoryAxis = area.p000275;
					valueAxis = area.p000284;
					categories = SeriesListUtil.m0007b2(area.p0000ad.p0002e8);
				}

				float zeroY = 0;
				//反转计算坐标
				if(!valueAxis.p000290) {
					zeroY = plotRect.Y + (float)valueAxis.p000296 / (float)(valueAxis.p000296 - valueAxis.p00029a) * plotRect.Height;
				} else {
					zeroY = plotRect.Bottom - (float)valueAxis.p000296 / (float)(valueAxis.p000296 - valueAxis.p00029a) * plotRect.Height;
				}

				double minValue = valueAxis.p00029a;
				double maxValue = valueAxis.p000296;

				//是否有值标志
				bool hasLabels = firstGroup.p0000ce;
				//值标志样式设置
				ChartItem labelStyle = firstGroup.p0000cf;
				//值标志绘图数据
				ArrayList labels = new ArrayList();

				//分类数
				int categoryCount = categories.Count;

				//判断分类刻度标记的个数
				enum000244 unit = categoryAxis.p00028b;
				int axisMin = (int)categoryAxis.p00029a;
				int axisMax = (int)categoryAxis.p000296;
				int intervals = 0;
				if(categoryAxis.p000289 || area.p00027d) {
					//分类数等于刻度数
					intervals = AxisMath.m0007d7(unit, axisMax, axisMin) + 1;
				} else {
					intervals = AxisMath.m0007d7(unit, axisMax, axisMin);
					if(intervals == 0) {
						intervals = 1;
					}
				}

				//计算每个条形原始矩形的高度
				double step = (double)plotRect.Width / (double)intervals;

				//系列点
				ArrayList seriesPoints = new ArrayList();

				//开始绘制每个方柱
				IList stackedGroups = seriesList.m000798(direction, new enum000253[] { stackType });
				ArrayList groups = new ArrayList();
				//取得本次数据的后面一个数据
				int groupPosition = seriesList.m000799(group, direction, new enum000253[] { stackType });
				ChartGroup previousGroup = null;
				if(groupPosition > 0) {
					previousGroup = seriesList.m000798(groupPosition - 1, direction, new enum000253[] { stackType });
				}
				if(previousGroup != null) {
					groups.Add(previousGroup);
				}
				groups.Add(group);

				//循环处理相关的方柱
				for(int g = 0; g < groups.Count; g++) {
					ChartGroup current = (ChartGroup)groups[g];

					//分类索引
					int stackIndex = seriesList.m000799(current, direction, new enum000253[] { stackType });
					//取出该数据序列标记
					int seriesIndex = current.p0000b7;

					ArrayList points = new ArrayList();

					//循环绘制每个分类点
					for(int i = 0; i < categoryCount; i++) {
						//该分类点的值
						DataPoint point = seriesList[seriesIndex].p0002b8[i];

						//该点的x坐标
						int date = int.Parse(categories[i].ToString());
						date = AxisMath.m0007d9(unit, date);
						int position = AxisMath.m0007d7(unit, date, axisMin);
						float offsetX = (float)(step * position);
						AxisMath.m0007d7(unit, AxisMath.m0007d8(categoryAxis.p00028b, categoryAxis.p000295, (int)categoryAxis.p000294, date), date);

						//判断字段是否居中
						if(categoryAxis.p000289 || area.p00027d) {
							offsetX = offsetX + (float)(step / 2);
						}

						float x = 0;
						//反转时重新计算坐标
						if(categoryAxis.p000290) {
							x = plotRect.X + plotRect.Width - offsetX;
						} else {
							x = plotRect.X + offsetX;
						}

						if(point != null) {
							double value = point.p0002d8;

							double total = value;
							double sum = 0;
							//把该方柱之前方柱的值累积起来
							if(value > 0) {
								for(int k = 0; k < stackIndex; k++) {
									DataPoint below = ((ChartGroup)stackedGroups[k]).p0002b8[i];
									if(below != null) {
										double belowValue = below.p0002d8;
										if(belowValue > 0) {
											total = total + belowValue;
										}
									}
								}
							} else {
								//增加对负数累加的处理
								for(int k = 0; k < stackIndex; k++) {
									DataPoint below = ((ChartGroup)stackedGroups[k]).p0002b8[i];
									if(below != null) {
										double belowValue = below.p0002d8;
										if(belowValue <= 0) {
											total = total + belowValue;
										}
									}
								}
							}

							//计算总比
							for(int k = 0; k < stackedGroups.Count; k++) {
								// Same magnitude sum as the non-date percent path; it is the
								// denominator for both the point height and the error amounts
								// below.
								DataPoint member = ((ChartGroup)stackedGroups[k]).p0002b8[i];
								if(member != null) {
									double memberValue = member.p0002d8;
									sum = sum + Math.Abs(memberValue);
								}
							}

							float y = (float)Math.Abs(total) * 100 / (float)sum / (float)(maxValue - minValue) * plotRect.Height;
							//反转计算坐标
							if(!valueAxis.p000290) {
								if(value <= 0) {
									y = zeroY + y;
								} else {
									y = zeroY - y;
								}
							} else {
								if(value <= 0) {
									y = zeroY - y;
								} else {
									y = zeroY + y;
								}
							}

							//保存 绘制效果的坐标
							PointF location = new PointF(x, y);
							//放的位置顺序
							if(points.Count == 0) {
								points.Add(location);
							} else {
								int index;
								for(index = 0; index < points.Count; index++) {
									if(points[index] == null) {
										continue;
									}

									PointF existing = (PointF)points[index];
									if(location.X < existing.X) {
										points.Insert(index, location);
										break;
									}
								}

								if(index == points.Count) {
									points.Add(location);
								}
							}

							//判断按怎样的方式计算总比,然后设置偏移量和格式化值标志
							if(current.Equals(group)) {
								#region 计算数值标志的坐标,偏移量和大小
								ChartSeries offsetSeries = group.p0002b5;
								double plusValue = 0;
								double minusValue = 0;
								float plusHeight = 0;
								float minusHeight = 0;
								if(offsetSeries != null) {
									switch(offsetSeries.DisplayMode) {
										case enum00025c.f000920:
											double parsed = 0;
											try {
												parsed = offsetSeries.Values.Count > i ? System.Convert.ToDouble(offsetSeries.Values[i]) : 0;
											} catch {
											}
											plusValue = parsed;

											try {
												parsed = offsetSeries.Categories.Count > i ? System.Convert.ToDouble(offsetSeries.Categories[i]) : 0;
											} catch {
											}
											minusValue = parsed;

											break;

										case enum00025c.f0009dc:
											plusValue = offsetSeries.Weight;
											minusValue = plusValue;
											break;

										case enum00025c.f0009dd:
											plusValue = offsetSeries.Weight * Math.Abs(value) / 100;
											minusValue = plusValue;
											break;
									}

									minusValue = minusValue * 100 / sum;
									plusValue = plusValue * 100 / sum;
									plusHeight = (float)plusValue / (float)(maxValue - minValue) * plotRect.Height;
									minusHeight = (float)minusValue / (float)(maxValue - minValue) * plotRect.Height;
								}

								if(offsetSeries != null) offsetSeries.AddPoint(location, plusHeight, minusHeight);
								#endregion
							}

							object[] label = new object[] {
								seriesIndex, i, location
							};
							labels.Add(label);
						} else {
							// Here a missing value adds a baseline point instead of copying the
							// earlier outline's point as the non-date percent path does.
							points.Add(new PointF(x, baseY));
						}
					}

					seriesPoints.Add(points);
				}

				//绘制方柱
				ChartShapeDrawer.DrawStackedArea(graphics, groups, seriesPoints, baseY, hasLabels, labelStyle);

				//绘制数值标志
				for(int i = 0; i < labels.Count; i++) {
					object[] label = (object[])labels[i];
					int labelSeries = (int)label[0];
					int labelCategory = (int)label[1];
					PointF labelPoint = (PointF)label[2];
					MarkerDrawer.m00081f(graphics, categoryAxis, area.p0000ad, labelSeries, labelCategory, labelPoint, (int)step);
				}
			}
		}

		/// <summary>
		/// Axis-aligned bounding box of a polygon, passed as bounds to BrushFactory.m0007ba. Points
		/// (10,5), (30,2) and (20,9) give X 10, Y 2, width 20, height 7; an empty array gives an
		/// empty rectangle at the origin.
		/// </summary>
		private static RectangleF GetBounds(PointF[] points) {
			float left = 0;
			float right = 0;
			float top = 0;
			float bottom = 0;
			if(points.Length > 0) {
				left = points[0].X;
				right = points[0].X;
				top = points[0].Y;
				bottom = points[0].Y;
			}

			// Starts at 1 because the first point already seeded all four extremes.
			for(int i = 1; i < points.Length; i++) {
				PointF point = points[i];
				if(point.X < left) {
					left = point.X;
				}
				if(point.X > right) {
					right = point.X;
				}
				if(point.Y < top) {
					top = point.Y;
				}
				if(point.Y > bottom) {
					bottom = point.Y;
				}
			}

			return new RectangleF(left, top, right - left, bottom - top);
		}

		/// <summary>
		/// Fills each outline in seriesPoints down to baseY with a brush from the group's p0000bb
		/// and borders it with a pen from p0002b7, then optionally draws label drop lines. Outlines
		/// with fewer than two points are not filled or bordered; the same group formatting applies
		/// to every outline passed.
		/// </summary>
		static void DrawArea(Graphics graphics, ChartGroup group, IList seriesPoints, float baseY, bool hasLabels, ChartItem labelStyle) {
			for(int s = 0; s < seriesPoints.Count; s++) {
				ArrayList points = (ArrayList)seriesPoints[s];
				if(points.Count >= 2) {
					//绘制前底线
					PointF first = (PointF)points[0];
					// The line from the first point down to baseY is drawn first, before the fill
					// and border.
					PenFactory.m0007bc(graphics, first.X, first.Y, first.X, baseY, group.p0002b7);

					//绘制方柱
					PointF[] polygon = new PointF[2 * points.Count];
					// The polygon walks the outline forward and then back along baseY: for three
					// points p0, p1, p2 it is p0, p1, p2, (p2.X, baseY), (p1.X, baseY), (p0.X,
					// baseY).
					for(int i = 0; i < points.Count; i++) {
						PointF point = (PointF)points[i];
						polygon[i] = point;
						polygon[polygon.Length - 1 - i] = new PointF(point.X, baseY);
					}

					RectangleF bounds = GetBounds(polygon);
					Brush brush = BrushFactory.m0007ba(group.p0000bb, bounds);
					graphics.FillPolygon(brush, polygon);
					graphics.DrawPolygon(PenFactory.m0007bf(group.p0002b7), polygon);
				}
			}

			//绘制数值标志
			if(hasLabels) {
				for(int s = 0; s < seriesPoints.Count; s++) {
					ArrayList points = (ArrayList)seriesPoints[s];
					// Drop lines to baseY go only to interior points, since i runs from 1 to Count
					// - 2; the first and last points get none.
					for(int i = 1; i < points.Count - 1; i++) {
						PointF point = (PointF)points[i];
						PenFactory.m0007bc(graphics, point.X, point.Y, point.X, baseY, labelStyle);
					}
				}
			}
		}

		/// <summary>
		/// Stacked fill: the lower edge of an outline is the previous outline in seriesPoints
		/// instead of baseY, so the area between two stack entries is filled. groups must be
		/// parallel to seriesPoints, since groups[s] supplies the brush and pen for outline s.
		/// </summary>
		static void DrawStackedArea(Graphics graphics, IList groups, IList seriesPoints, float baseY, bool hasLabels, ChartItem labelStyle) {
			// The loop starts at the last index, so only the final outline, the group being drawn,
			// is filled; the outline before it is read only as its lower edge.
			for(int s = seriesPoints.Count - 1; s < seriesPoints.Count; s++) {
				ArrayList points = (ArrayList)seriesPoints[s];
				ArrayList previousPoints = null;
				if(s > 0) {
					previousPoints = (ArrayList)seriesPoints[s - 1];
				}
				ChartGroup group = (ChartGroup)groups[s];
				if(points.Count >= 2) {
					//绘制前底线
					PointF first = (PointF)points[0];
					PenFactory.m0007bc(graphics, first.X, first.Y, first.X, baseY, group.p0002b7);

					//绘制方柱
					PointF[] polygon = new PointF[2 * points.Count];
					for(int i = 0; i < points.Count; i++) {
						PointF point = (PointF)points[i];
						polygon[i] = point;
						if(previousPoints == null) {
							polygon[polygon.Length - 1 - i] = new PointF(point.X, baseY);
						} else {
							// The lower edge comes point by point from the previous outline in
							// reverse, so both outlines need the same count: for n points,
							// previous point i fills slot 2n - 1 - i.
							polygon[polygon.Length - 1 - i] = (PointF)previousPoints[i];
						}
					}

					RectangleF bounds = GetBounds(polygon);
					Brush brush = BrushFactory.m0007ba(group.p0000bb, bounds);
					graphics.FillPolygon(brush, polygon);
					graphics.DrawPolygon(PenFactory.m0007bf(group.p0002b7), polygon);
				}
			}

			//绘制数值标志
			if(hasLabels) {
				for(int s = 0; s < seriesPoints.Count; s++) {
					ArrayList points = (ArrayList)seriesPoints[s];
					for(int i = 1; i < points.Count - 1; i++) {
						PointF point = (PointF)points[i];
						PenFactory.m0007bc(graphics, point.X, point.Y, point.X, baseY, labelStyle);
					}
				}
			}
		}

		/// <summary>
		/// 绘制堆积柱形图
		/// </summary>
		/// <param name="graphics">绘图对象</param>
		/// <param name="area">绘图设置</param>
		/// <param name="depth">深度坐标</param>
		/// <param name="baseValue">基准值</param>
		/// <param name="categoryCount">分类总数</param>
		internal static void DrawRotatedBars(Graphics graphics, ChartArea area, float depth, double baseValue, int categoryCount) {
			// Draws one 3D strip per group, with the rotation p000282 deciding drawing order. For
			// each category it collects a base and an end corner array from MarkerDrawer.m000839,
			// hands them to DrawBarStrip, then draws that group's labels before moving to the next
			// group.
			SeriesCollection seriesList = area.p0000ad;

			Axis2 valueAxis = area.p000283;
			Axis2 categoryAxis = area.p000274;

			// A date-scaled category axis goes to DrawDateRotatedBars, which places categories by
			// date.
			if(categoryAxis.p00028c == enum000245.f000926) {
				DrawDateRotatedBars(graphics, area, depth, baseValue);
				return;
			}

			//最左端缩进
			float gap = area.p000278 / 100f;  //gap 的百分比
			float overlap = area.p000279 / 100f;  //item 的百分比

			//值标志绘图数据
			ArrayList labels = new ArrayList();

			//判断分类刻度标记的个数
			int intervals = 0;
			bool centered = (categoryAxis.p000289 || area.p00027d);
			if(centered) {
				//分类数等于刻度数
				intervals = categoryCount;
			} else {
				intervals = categoryCount - 1;
				if(intervals == 0) {
					intervals = 1;
				}
			}

			//计算每个条形原始矩形的高度
			float step = area.p000287.p00005a / intervals;
			// Width scales the slot by p000278 percent and divides by one plus p000279 percent:
			// step 60, p000278 150 and p000279 50 give 60 * 1.5 / 1.5 = 60.
			float barWidth = step * gap / (1 + overlap);

			//系列点
			ArrayList shapes = new ArrayList();

			// m000797 supplies the groups; their count is also passed to m000839 together with
			// each seriesIndex + 1.
			IList groups = seriesList.m000797();
			//循环绘制每个数据系列
			if(area.p000282 >= 0 && area.p000282 < 90 || area.p000282 >= 180 && area.p000282 < 270) {
				// Angles in [0,90) and [180,270) land here. The group order runs from the last
				// index down, the [180,270) range undoes that, and area.p000285.p000290 reverses
				// whatever results. With 3 groups, g = 0 draws index 2 at angle 45 and index 0 at
				// angle 200; at angle 45 with p000285.p000290 set it draws index 0. Angles below 0
				// or at 360 and above match neither branch, so nothing is drawn.
				for(int g = 0; g < groups.Count; g++) {
					int groupIndex = groups.Count - 1 - g;
					if(area.p000282 >= 180 && area.p000282 < 270) {
						groupIndex = groups.Count - 1 - groupIndex;
					}
					if(area.p000285.p000290) {
						groupIndex = groups.Count - 1 - groupIndex;
					}
					ChartGroup current = (ChartGroup)groups[groupIndex];

					//这个系列的排列索引
					int seriesIndex = current.p0000b7;
					//这个系列的数据集
					PointList dataPoints = current.p0002b8;
					DataPoint lastPoint = null;

					//循环绘制每个分类点
					for(int i = 0; i < categoryCount; i++) {
						// Category order reverses for angles in [180,270); x uses the reversed
						// index, so drawing starts from the far end.
						int category = i;
						if(area.p000282 >= 180 && area.p000282 < 270) {
							category = categoryCount - 1 - category;
						}

						//该分类点的x坐标
						float x = step * category;
						// x is the slot's left edge counted from p0002fa: with p0002fa 50, step 40
						// and category 2 it is 130, or 150 when centered.
						x = area.p000287.p0002fa + x;

						//判断字段是否居中
						if(centered) {
							x = x + step / 2;
						}

						//这个系列中相应分类点的值
						int pointIndex = category;
						// When the category axis p000290 is set, data is read from the mirrored
						// index while x stays in place, so the last value is drawn in the first
						// slot.
						if(categoryAxis.p000290) {
							pointIndex = categoryCount - 1 - category;
						}
						DataPoint point = dataPoints[pointIndex];
						// A missing value is drawn as zero, so its category still gets corner
						// pairs. lastPoint remembers the latest non-null point, whose format
						// DrawBarStrip uses for the whole strip.
						double value = 0;
						if(point != null) {
							value = point.p0002d8;
							lastPoint = point;
						}
						// Height is baseValue minus value in units of p00005b pixels, negative
						// when the value exceeds baseValue: base 0, value 50, range 0..100 and
						// p00005b 200 give -100. The value axis p000290 negates it.
						float height = (float)(baseValue - value) / (float)(valueAxis.p000296 - valueAxis.p00029a) * area.p000287.p00005b;
						if(valueAxis.p000290) {
							height = -height;
						}

						// Each category adds a base array at height 0 followed by an end array at
						// the computed height; DrawBarStrip reads them in that base-then-end
						// order.
						PointF[] bottom = MarkerDrawer.m000839(graphics, area, depth, 0, x, barWidth, seriesIndex + 1, groups.Count);
						shapes.Add(bottom);

						PointF[] top = MarkerDrawer.m000839(graphics, area, depth, height, x, barWidth, seriesIndex + 1, groups.Count);
						shapes.Add(top);

						if(point != null) {
							//把数值标志的显示位置放在方柱中间
							PointF center = new PointF(0, 0);
							// The label anchor is the midpoint between base and end corners, using
							// corner 1 for angles in [90,270) and corner 0 otherwise: base
							// (100,200) and end (100,120) put it at (100,160).
							if(area.p000282 >= 90 && area.p000282 < 270) {
								center.X = (bottom[1].X + top[1].X) / 2;
								center.Y = (bottom[1].Y + top[1].Y) / 2;
							} else {
								center.X = (bottom[0].X + top[0].X) / 2;
								center.Y = (bottom[0].Y + top[0].Y) / 2;
							}

							object[] label = new object[] {
								seriesIndex,
								pointIndex,
								center
							};
							labels.Add(label);
						} else {
							// The null entry follows the pair for a missing value; DrawBarStrip
							// drops such entries before pairing.
							shapes.Add(null);
						}
					}

					// The strip is drawn before this group's labels and before the next group's
					// strip, so later groups paint over earlier ones while each group's labels sit
					// on its own strip. shapes and labels are cleared so they hold one group at a
					// time.
					DrawBarStrip(graphics, area, lastPoint, shapes);

					shapes.Clear();
					//绘制完一个分类内的方柱时，绘制数值标志
					MarkerDrawer.m000831(graphics, area, labels);
					labels.Clear();
				}

				return;
			} else if(area.p000282 >= 90 && area.p000282 < 180 || area.p000282 >= 270 && area.p000282 < 360) {
				// Angles in [90,180) and [270,360) walk groups from first to last, reversed for
				// [270,360) and reversed again when area.p000285.p000290 is set; with 3 groups, g
				// = 0 draws index 0 at angle 100 and index 2 at angle 300.
				for(int g = 0; g < groups.Count; g++) {
					int groupIndex = g;
					if(area.p000282 >= 270 && area.p000282 < 360) {
						groupIndex = groups.Count - 1 - groupIndex;
					}
					//反转显示
					if(area.p000285.p000290) {
						groupIndex = groups.Count - 1 - groupIndex;
					}

					ChartGroup current = (ChartGroup)groups[groupIndex];

					//这个系列的排列索引
					int seriesIndex = current.p0000b7;
					//这个系列的数据集
					PointList dataPoints = current.p0002b8;
					DataPoint lastPoint = null;

					//循环绘制每个分类点
					for(int i = 0; i < categoryCount; i++) {
						int category = i;
						// Categories reverse for [270,360) in this branch.
						if(area.p000282 >= 270 && area.p000282 < 360) {
							category = categoryCount - 1 - category;
						}

						//该分类点的x坐标
						float x = step * category;
						x = area.p000287.p0002fa + x;

						//判断字段是否居中
						if(centered) {
							x = x + step / 2;
						}

						//这个系列中相应分类点的值
						int pointIndex = category;
						if(categoryAxis.p000290) {
							pointIndex = categoryCount - 1 - category;
						}
						DataPoint point = dataPoints[pointIndex];
						double value = 0;
						if(point != null) {
							value = point.p0002d8;
							lastPoint = point;
						}

						float height = (float)(baseValue - value) / (float)(valueAxis.p000296 - valueAxis.p00029a) * area.p000287.p00005b;
						if(valueAxis.p000290) {
							height = -height;
						}

						PointF[] bottom = MarkerDrawer.m000839(graphics, area, depth, 0, x, barWidth, seriesIndex + 1, groups.Count);
						shapes.Add(bottom);

						PointF[] top = MarkerDrawer.m000839(graphics, area, depth, height, x, barWidth, seriesIndex + 1, groups.Count);
						shapes.Add(top);

						if(point != null) {
							//把数值标志的显示位置放在方柱中间
							PointF center = new PointF(0, 0);

							if(area.p000282 >= 90 && area.p000282 < 270) {
								center.X = (bottom[1].X + top[1].X) / 2;
								center.Y = (bottom[1].Y + top[1].Y) / 2;
							} else {
								center.X = (bottom[0].X + top[0].X) / 2;
								center.Y = (bottom[0].Y + top[0].Y) / 2;
							}

							object[] label = new object[] {
								seriesIndex,
								pointIndex,
								center
							};

							labels.Add(label);
						} else {
							shapes.Add(null);
						}
					}

					DrawBarStrip(graphics, area, lastPoint, shapes);

					shapes.Clear();
					MarkerDrawer.m000831(graphics, area, labels);
					labels.Clear();
				}
			}
		}

		/// <summary>
		/// Date-axis form of DrawRotatedBars. Categories come from p0002e6 and their count from
		/// that list, while slot count and positions use AxisMath over the truncated axis min and
		/// max as in DrawDateSeries; drawing order and faces follow DrawRotatedBars.
		/// </summary>
		private static void DrawDateRotatedBars(Graphics graphics, ChartArea area, float depth, double baseValue) {
			SeriesCollection seriesList = area.p0000ad;

			Axis2 valueAxis = area.p000283;
			Axis2 categoryAxis = area.p000274;

			float gap = area.p000278 / 100f;  //gap 的百分比
			float overlap = area.p000279 / 100f;  //item 的百分比

			//值标志绘图数据
			ArrayList labels = new ArrayList();

			//判断分类刻度标记的个数
			enum000244 unit = categoryAxis.p00028b;
			int axisMin = (int)categoryAxis.p00029a;
			int axisMax = (int)categoryAxis.p000296;
			int intervals = 0;
			bool centered = (categoryAxis.p000289 || area.p00027d);
			if(centered) {
				//分类数等于刻度数
				intervals = AxisMath.m0007d7(unit, axisMax, axisMin) + 1;
			} else {
				intervals = AxisMath.m0007d7(unit, axisMax, axisMin);
				if(intervals == 0) {
					intervals = 1;
				}
			}

			float step = area.p000287.p00005a / intervals;
			float barWidth = step * gap / (1 + overlap);

			//系列点
			ArrayList shapes = new ArrayList();

			IList groups = seriesList.m000797();
			// Category labels are read from p0002e6 here, whatever the orientation.
			ArrayList categories = SeriesListUtil.m0007b2(area.p0000ad.p0002e6);
			int categoryCount = categories.Count;

			//循环绘制每个数据系列
			if(area.p000282 >= 0 && area.p000282 < 90 || area.p000282 >= 180 && area.p000282 < 270) {
				for(int g = 0; g < groups.Count; g++) {
					int groupIndex = groups.Count - 1 - g;
					if(area.p000282 >= 180 && area.p000282 < 270) {
						groupIndex = groups.Count - 1 - groupIndex;
					}
					if(area.p000285.p000290) {
						groupIndex = groups.Count - 1 - groupIndex;
					}
					ChartGroup current = (ChartGroup)groups[groupIndex];

					//这个系列的排列索引
					int seriesIndex = current.p0000b7;
					//这个系列的数据集
					PointList dataPoints = current.p0002b8;
					DataPoint lastPoint = null;

					//循环绘制每个分类点
					for(int i = 0; i < categoryCount; i++) {
						int category = i;
						if(area.p000282 >= 180 && area.p000282 < 270) {
							category = categoryCount - 1 - category;
						}

						//该分类点的x坐标
						int date = int.Parse(categories[category].ToString());
						// Date slot: integer category text normalised by m0007d9, then turned into
						// an index from the axis minimum by m0007d7, times step; index 4 with step
						// 25 puts x 100 pixels past p0002fa. Non-integer text makes int.Parse
						// throw.
						date = AxisMath.m0007d9(unit, date);
						int position = AxisMath.m0007d7(unit, date, (int)categoryAxis.p00029a);
						float offsetX = step * position;
						float x = area.p000287.p0002fa + offsetX;

						//判断字段是否居中
						if(centered) {
							x = x + step / 2;
						}

						//这个系列中相应分类点的值
						int pointIndex = category;
						if(categoryAxis.p000290) {
							pointIndex = categoryCount - 1 - category;
						}
						DataPoint point = dataPoints[pointIndex];
						double value = 0;
						if(point != null) {
							value = point.p0002d8;
							lastPoint = point;
						}
						float height = (float)(baseValue - value) / (float)(valueAxis.p000296 - valueAxis.p00029a) * area.p000287.p00005b;
						if(valueAxis.p000290) {
							height = -height;
						}

						PointF[] bottom = MarkerDrawer.m000839(graphics, area, depth, 0, x, barWidth, seriesIndex + 1, groups.Count);
						shapes.Add(bottom);

						PointF[] top = MarkerDrawer.m000839(graphics, area, depth, height, x, barWidth, seriesIndex + 1, groups.Count);
						shapes.Add(top);

						if(point != null) {
							//把数值标志的显示位置放在方柱中间
							PointF center = new PointF(0, 0);
							if(area.p000282 >= 90 && area.p000282 < 270) {
								center.X = (bottom[1].X + top[1].X) / 2;
								center.Y = (bottom[1].Y + top[1].Y) / 2;
							} else {
								center.X = (bottom[0].X + top[0].X) / 2;
								center.Y = (bottom[0].Y + top[0].Y) / 2;
							}

							object[] label = new object[] {
								seriesIndex,
								pointIndex,
								center
							};
							labels.Add(label);
						} else {
							shapes.Add(null);
						}
					}

					DrawBarStrip(graphics, area, lastPoint, shapes);

					shapes.Clear();
					//绘制完一个分类内的方柱时，绘制数值标志
					MarkerDrawer.m000831(graphics, area, labels);
					labels.Clear();
				}

				return;
			} else if(area.p000282 >= 90 && area.p000282 < 180 || area.p000282 >= 270 && area.p000282 < 360) {
				for(int g = 0; g < groups.Count; g++) {
					int groupIndex = g;
					if(area.p000282 >= 270 && area.p000282 < 360) {
						groupIndex = groups.Count - 1 - groupIndex;
					}
					//反转显示
					if(area.p000285.p000290) {
						groupIndex = groups.Count - 1 - groupIndex;
					}

					ChartGroup current = (ChartGroup)groups[groupIndex];

					//这个系列的排列索引
					int seriesIndex = current.p0000b7;
					//这个系列的数据集
					PointList dataPoints = current.p0002b8;
					DataPoint lastPoint = null;

					//循环绘制每个分类点
					for(int i = 0; i < categoryCount; i++) {
						int category = i;
						if(area.p000282 >= 270 && area.p000282 < 360) {
							category = categoryCount - 1 - category;
						}

						//该分类点的x坐标
						int date = int.Parse(categories[category].ToString());
						date = AxisMath.m0007d9(unit, date);
						int position = AxisMath.m0007d7(unit, date, (int)categoryAxis.p00029a);
						float offsetX = step * position;
						float x = area.p000287.p0002fa + offsetX;

						//判断字段是否居中
						if(centered) {
							x = x + step / 2;
						}

						//这个系列中相应分类点的值
						int pointIndex = category;
						if(categoryAxis.p000290) {
							pointIndex = categoryCount - 1 - category;
						}
						DataPoint point = dataPoints[pointIndex];
						double value = 0;
						if(point != null) {
							value = point.p0002d8;
							lastPoint = point;
						}

						float height = (float)(baseValue - value) / (float)(valueAxis.p000296 - valueAxis.p00029a) * area.p000287.p00005b;
						if(valueAxis.p000290) {
							height = -height;
						}

						PointF[] bottom = MarkerDrawer.m000839(graphics, area, depth, 0, x, barWidth, seriesIndex + 1, groups.Count);
						shapes.Add(bottom);

						PointF[] top = MarkerDrawer.m000839(graphics, area, depth, height, x, barWidth, seriesIndex + 1, groups.Count);
						shapes.Add(top);

						if(point != null) {
							//把数值标志的显示位置放在方柱中间
							PointF center = new PointF(0, 0);

							if(area.p000282 >= 90 && area.p000282 < 270) {
								center.X = (bottom[1].X + top[1].X) / 2;
								center.Y = (bottom[1].Y + top[1].Y) / 2;
							} else {
								center.X = (bottom[0].X + top[0].X) / 2;
								center.Y = (bottom[0].Y + top[0].Y) / 2;
							}

							object[] label = new object[] {
								seriesIndex,
								pointIndex,
								center
							};

							labels.Add(label);
						} else {
							shapes.Add(null);
						}
					}

					DrawBarStrip(graphics, area, lastPoint, shapes);

					shapes.Clear();
					MarkerDrawer.m000831(graphics, area, labels);
					labels.Clear();
				}
			}
		}

		/// <summary>
		/// 绘制堆积条带图
		/// </summary>
		/// <param name="graphics">绘图对象</param>
		/// <param name="area">绘图设置</param>
		/// <param name="depth">底层的y坐标</param>
		/// <param name="baseValue">基准值</param>
		/// <param name="categoryCount">分类总数</param>
		internal static void DrawStackedBandSeries(Graphics graphics, ChartArea area, float depth, double baseValue, int categoryCount) {
			// Stacked bands in 3D: layer 0 is the floor at depth for every category, and layer g +
			// 1 sits at the summed magnitude of groups 0 through g above zeroY; DrawBands fills
			// between consecutive layers. A date-scaled category axis goes to DrawDateRotatedBars,
			// which draws per-group strips instead of bands.
			SeriesCollection seriesList = area.p0000ad;

			Axis2 valueAxis = area.p000283;
			Axis2 categoryAxis = area.p000274;

			if(categoryAxis.p00028c == enum000245.f000926) {
				DrawDateRotatedBars(graphics, area, depth, baseValue);
				return;
			}

			//最左端缩进
			float gap = area.p000278 / 100f;  //gap 的百分比
			float overlap = area.p000279 / 100f;  //item 的百分比

			float zeroY = 0;
			//反转计算坐标
			if(!valueAxis.p000290) {
				// zeroY places value 0 on the plot: with p0002fb 400, p00005b 200, max 100 and min
				// -100 it is 400 - 200 + 100 = 300. With p000290 set, the max share is measured up
				// from p0002fb instead.
				zeroY = area.p000287.p0002fb - area.p000287.p00005b + (float)valueAxis.p000296 / (float)(valueAxis.p000296 - valueAxis.p00029a) * area.p000287.p00005b;
			} else {
				zeroY = area.p000287.p0002fb - (float)valueAxis.p000296 / (float)(valueAxis.p000296 - valueAxis.p00029a) * area.p000287.p00005b;
			}

			//判断分类刻度标记的个数
			int intervals = 0;
			bool centered = (categoryAxis.p000289 || area.p00027d);
			if(centered) {
				//分类数等于刻度数
				intervals = categoryCount;
			} else {
				intervals = categoryCount - 1;
				if(intervals == 0) {
					intervals = 1;
				}
			}

			//计算每个条形原始矩形的高度
			float step = area.p000287.p00005a / intervals;
			float barWidth = step * gap / (1 + overlap);

			//系列点
			ArrayList layers = new ArrayList();
			ArrayList layer = new ArrayList();

			// The floor layer puts every category at y = depth, with corners from GetBarCorners.
			for(int i = 0; i < categoryCount; i++) {
				//该分类点的x坐标
				float x = area.p000287.p0002fa + step * i;

				//判断字段是否居中
				if(centered) {
					x = x + step / 2;
				}

				//添加到绘制组
				PointF[] corners = GetBarCorners(area, x, barWidth, depth, graphics);
				layer.Add(corners);
			}
			layers.Add(layer);

			IList groups = seriesList.m000797();
			// lastPoints[g] keeps the latest non-null point of group g, whose format and pen color
			// that group's band; it stays null when the group has no points, and DrawBands skips
			// such bands.
			DataPoint[] lastPoints = new DataPoint[groups.Count];
			//第1次循环读取数据到数据数组,有些分类上没有点,则不绘制
			for(int g = 0; g < groups.Count; g++) {
				ChartGroup current = (ChartGroup)groups[g];
				PointList dataPoints = current.p0002b8;
				layer = new ArrayList();

				//循环绘制每个分类点
				for(int i = 0; i < categoryCount; i++) {
					//该分类点的x坐标
					float x = step * i;
					x = area.p000287.p0002fa + x;

					//判断字段是否居中
					if(centered) {
						x = x + step / 2;
					}

					int pointIndex = i;
					if(categoryAxis.p000290) {
						pointIndex = categoryCount - 1 - i;
					}

					DataPoint point = dataPoints[pointIndex];
					// Heights use magnitudes, so signs are ignored: values 10, -20 and 5 in groups
					// 0, 1 and 2 give group 2 a total of 35. A missing value leaves total at 0.
					double total = 0;
					if(point != null) {
						lastPoints[g] = point;
						//计算累积值,全部点计算,是为了设置y坐标
						total = Math.Abs(point.p0002d8);
						for(int k = 0; k < g; k++) {
							DataPoint below = ((ChartGroup)groups[k]).p0002b8[pointIndex];
							if(below != null) {
								double belowValue = Math.Abs(below.p0002d8);

								total = total + belowValue;
							}
						}
					}

					// Pixel height of the total, subtracted from zeroY so larger totals go up the
					// screen: total 35 on a 0..100 range with p00005b 200 is 70 pixels, giving y =
					// zeroY - 70. The value axis p000290 negates it.
					float height = (float)total / (float)(valueAxis.p000296 - valueAxis.p00029a) * area.p000287.p00005b;
					if(valueAxis.p000290) {
						height = -height;
					}

					//添加到绘制组
					PointF[] corners = GetBarCorners(area, x, barWidth, zeroY - height, graphics);
					layer.Add(corners);
				}
				layers.Add(layer);
			}

			// layers now holds groups.Count + 1 lists, each with one corner pair per category;
			// DrawBands pairs layer j with lastPoints[j - 1].
			DrawBands(graphics, area, lastPoints, layers);
		}

		/// <summary>
		/// Builds the 3D strip of one group from its base and end corner arrays, colored by the
		/// given point's format: one segment per adjacent category pair, then the front face over
		/// them.
		/// </summary>
		private static void DrawBarStrip(Graphics graphics, ChartArea area, DataPoint point, IList shapes) {
			// Each category adds a base shape and an end shape, so at least four entries are
			// needed to span two categories. Null placeholder entries for missing points are
			// dropped first, so every remaining entry is a corner pair.
			ArrayList pairs = new ArrayList();
			foreach(object shape in shapes) {
				if(shape != null) {
					pairs.Add(shape);
				}
			}
			shapes = pairs;
			if(shapes.Count >= 4 && point != null) {
				//把偶数个(x, y)分为4个数组,用于绘制
				int count = shapes.Count / 2;
				// Four arrays with one entry per category: index 0 and index 1 of the base array
				// and of the end array returned for that category.
				PointF[] baseFront = new PointF[count];
				PointF[] baseBack = new PointF[count];
				PointF[] endFront = new PointF[count];
				PointF[] endBack = new PointF[count];
				for(int i = 0; i < shapes.Count; i = i + 2) {
					PointF[] baseCorners = (PointF[])shapes[i];
					PointF[] endCorners = (PointF[])shapes[i + 1];
					baseFront[i / 2] = baseCorners[0];
					baseBack[i / 2] = baseCorners[1];
					endFront[i / 2] = endCorners[0];
					endBack[i / 2] = endCorners[1];
				}

				for(int i = 1; i < count; i++) {
					PointF frontCross;
					PointF[] corners = new PointF[8];
					// Where the base line and the end line of adjacent categories cross on the
					// index-0 edge and also on the index-1 edge, the segment is split at the
					// crossings into two pieces drawn one after the other. When the index-0 edges
					// do not cross, one segment spans both categories.
					if(TryGetIntersection(baseFront[i - 1], baseFront[i], endFront[i - 1], endFront[i], out frontCross)) {
						PointF backCross;
						if(TryGetIntersection(baseBack[i - 1], baseBack[i], endBack[i - 1], endBack[i], out backCross)) {
							//绘制梯形与矩形
							corners[0] = baseFront[i - 1];
							corners[1] = frontCross;
							corners[2] = backCross;
							corners[3] = baseBack[i - 1];
							corners[4] = endFront[i - 1];
							corners[5] = frontCross;
							corners[6] = backCross;
							corners[7] = endBack[i - 1];
							DrawBarSegment(graphics, area, point, corners);

							// The array is reused for the second half, which runs from the
							// crossing to category i.
							corners[0] = frontCross;
							corners[1] = baseFront[i];
							corners[2] = baseBack[i];
							corners[3] = backCross;
							corners[4] = frontCross;
							corners[5] = endFront[i];
							corners[6] = endBack[i];
							corners[7] = backCross;
							DrawBarSegment(graphics, area, point, corners);
						}
					} else {
						//这里绘制梯形
						corners[0] = baseFront[i - 1];
						corners[1] = baseFront[i];
						corners[2] = baseBack[i];
						corners[3] = baseBack[i - 1];
						corners[4] = endFront[i - 1];
						corners[5] = endFront[i];
						corners[6] = endBack[i];
						corners[7] = endBack[i - 1];
						DrawBarSegment(graphics, area, point, corners);
					}
				}

				// The front face is drawn after every segment, so it covers their edges.
				DrawFrontFace(graphics, area, point, baseFront, baseBack, endFront, endBack);
			}
		}

		//求交点
		private static bool TryGetIntersection(PointF start1, PointF end1, PointF start2, PointF end2, out PointF crossing) {
			// Intersection of two segments via slope-intercept lines. Vertical segments and
			// parallel lines return false with crossing at the origin. For (0,0)-(10,10) and
			// (0,10)-(10,0) the slopes are 1 and -1 and intercepts 0 and 10, so the crossing is x
			// = 10 / 2 = 5, y = 5.
			crossing = new PointF(0, 0);
			if(start1.X == end1.X || start2.X == end2.X) {
				return false;
			}
			float slope1 = (start1.Y - end1.Y) / (start1.X - end1.X);
			float intercept1 = start1.Y - slope1 * start1.X;
			float slope2 = (start2.Y - end2.Y) / (start2.X - end2.X);
			float intercept2 = start2.Y - slope2 * start2.X;
			// Equal slopes mean parallel or identical lines, which have no single crossing.
			if(slope1 == slope2) {
				return false;
			}
			crossing.X = (intercept2 - intercept1) / (slope1 - slope2);
			crossing.Y = slope1 * crossing.X + intercept1;
			// True only when the crossing's X lies strictly inside both segments and both run in
			// the same X direction; a crossing at an endpoint returns false, though crossing still
			// holds the computed point.
			if(start1.X < crossing.X && end1.X > crossing.X && start2.X < crossing.X && end2.X > crossing.X || start1.X > crossing.X && end1.X < crossing.X && start2.X > crossing.X && end2.X < crossing.X) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Draws one segment of a strip: the base quad (corners 0 to 3), the end quad (corners 4 to
		/// 7) and a side quad through corners 1, 2, 6 and 5. Both quads use the point's p0000bb
		/// format with factor 2/3 and the side uses 1/2, all bordered with a pen from p0000bc.
		/// </summary>
		private static void DrawBarSegment(Graphics graphics, ChartArea area, DataPoint point, PointF[] corners) {
			//取得数据项级设置
			ChartFormat format = point.p0000bb;
			Pen pen = PenFactory.m0007bf(point.p0000bc);

			// Screen Y grows downward, so a larger Y sum means the base quad lies lower on screen:
			// base Ys of 200 and end Ys of 120 give 800 > 480, so firstBelow is true.
			bool firstBelow = corners[0].Y + corners[1].Y + corners[2].Y + corners[3].Y > corners[4].Y + corners[5].Y + corners[6].Y + corners[7].Y;

			// Drawing order decides which quad covers the other, the later one on top. With
			// p00027a positive the quad with the larger Y sum is drawn first; otherwise the one
			// with the smaller sum is. On a tie the end quad goes first when p00027a is positive
			// and the base quad otherwise.
			if(area.p00027a > 0) {
				if(firstBelow) {
					//上方矩形
					GraphicsPath upperPath = new GraphicsPath();
					PointF[] upperFace = new PointF[] { corners[0], corners[1], corners[2], corners[3] };
					upperPath.AddPolygon(upperFace);
					Brush upperBrush = BrushFactory.m0007ba(format, upperPath.GetBounds(), (float)(2.0 / 3.0));
					graphics.FillPath(upperBrush, upperPath);
					graphics.DrawPath(pen, upperPath);

					//下方矩形
					GraphicsPath lowerPath = new GraphicsPath();
					PointF[] lowerFace = new PointF[] { corners[4], corners[5], corners[6], corners[7] };
					lowerPath.AddPolygon(lowerFace);
					Brush lowerBrush = BrushFactory.m0007ba(format, lowerPath.GetBounds(), (float)(2.0 / 3.0));
					graphics.FillPath(lowerBrush, lowerPath);
					graphics.DrawPath(pen, lowerPath);
				} else {
					//下方矩形
					GraphicsPath lowerPath = new GraphicsPath();
					PointF[] lowerFace = new PointF[] { corners[4], corners[5], corners[6], corners[7] };
					lowerPath.AddPolygon(lowerFace);
					Brush lowerBrush = BrushFactory.m0007ba(format, lowerPath.GetBounds(), (float)(2.0 / 3.0));
					graphics.FillPath(lowerBrush, lowerPath);
					graphics.DrawPath(pen, lowerPath);

					//上方矩形
					GraphicsPath upperPath = new GraphicsPath();
					PointF[] upperFace = new PointF[] { corners[0], corners[1], corners[2], corners[3] };
					upperPath.AddPolygon(upperFace);
					Brush upperBrush = BrushFactory.m0007ba(format, upperPath.GetBounds(), (float)(2.0 / 3.0));
					graphics.FillPath(upperBrush, upperPath);
					graphics.DrawPath(pen, upperPath);
				}
			} else {
				if(!firstBelow) {
					//上方矩形
					GraphicsPath upperPath = new GraphicsPath();
					PointF[] upperFace = new PointF[] { corners[0], corners[1], corners[2], corners[3] };
					upperPath.AddPolygon(upperFace);
					Brush upperBrush = BrushFactory.m0007ba(format, upperPath.GetBounds(), (float)(2.0 / 3.0));
					graphics.FillPath(upperBrush, upperPath);
					graphics.DrawPath(pen, upperPath);

					//下方矩形
					GraphicsPath lowerPath = new GraphicsPath();
					PointF[] lowerFace = new PointF[] { corners[4], corners[5], corners[6], corners[7] };
					lowerPath.AddPolygon(lowerFace);
					Brush lowerBrush = BrushFactory.m0007ba(format, lowerPath.GetBounds(), (float)(2.0 / 3.0));
					graphics.FillPath(lowerBrush, lowerPath);
					graphics.DrawPath(pen, lowerPath);
				} else {
					//下方矩形
					GraphicsPath lowerPath = new GraphicsPath();
					PointF[] lowerFace = new PointF[] { corners[4], corners[5], corners[6], corners[7] };
					lowerPath.AddPolygon(lowerFace);
					Brush lowerBrush = BrushFactory.m0007ba(format, lowerPath.GetBounds(), (float)(2.0 / 3.0));
					graphics.FillPath(lowerBrush, lowerPath);
					graphics.DrawPath(pen, lowerPath);

					//上方矩形
					GraphicsPath upperPath = new GraphicsPath();
					PointF[] upperFace = new PointF[] { corners[0], corners[1], corners[2], corners[3] };
					upperPath.AddPolygon(upperFace);
					Brush upperBrush = BrushFactory.m0007ba(format, upperPath.GetBounds(), (float)(2.0 / 3.0));
					graphics.FillPath(upperBrush, upperPath);
					graphics.DrawPath(pen, upperPath);
				}
			}

			// The four angle ranges each draw the same quad through corners 1, 2, 6 and 5 after
			// both faces; an angle above 360 draws none.
			if(area.p000282 <= 90 || area.p000282 == 360) {
				//右侧平面
				GraphicsPath sidePath = new GraphicsPath();
				PointF[] sideFace = new PointF[] { corners[1], corners[2], corners[6], corners[5] };
				sidePath.AddPolygon(sideFace);
				Brush sideBrush = BrushFactory.m0007ba(format, sidePath.GetBounds(), (float)(1.0 / 2.0));
				graphics.FillPath(sideBrush, sidePath);
				graphics.DrawPath(pen, sidePath);
			} else if(area.p000282 > 90 && area.p000282 <= 180) {
				//左侧平面
				GraphicsPath sidePath = new GraphicsPath();
				PointF[] sideFace = new PointF[] { corners[1], corners[2], corners[6], corners[5] };
				sidePath.AddPolygon(sideFace);
				Brush sideBrush = BrushFactory.m0007ba(format, sidePath.GetBounds(), (float)(1.0 / 2.0));
				graphics.FillPath(sideBrush, sidePath);
				graphics.DrawPath(pen, sidePath);
			} else if(area.p000282 > 180 && area.p000282 <= 270) {
				//右侧平面
				GraphicsPath sidePath = new GraphicsPath();
				PointF[] sideFace = new PointF[] { corners[1], corners[2], corners[6], corners[5] };
				sidePath.AddPolygon(sideFace);
				Brush sideBrush = BrushFactory.m0007ba(format, sidePath.GetBounds(), (float)(1.0 / 2.0));
				graphics.FillPath(sideBrush, sidePath);
				graphics.DrawPath(pen, sidePath);
			} else if(area.p000282 > 270 && area.p000282 < 360) {
				//左侧平面
				GraphicsPath sidePath = new GraphicsPath();
				PointF[] sideFace = new PointF[] { corners[1], corners[2], corners[6], corners[5] };
				sidePath.AddPolygon(sideFace);
				Brush sideBrush = BrushFactory.m0007ba(format, sidePath.GetBounds(), (float)(1.0 / 2.0));
				graphics.FillPath(sideBrush, sidePath);
				graphics.DrawPath(pen, sidePath);
			}
		}

		/// <summary>
		/// Front face of a strip: one polygon along the base corners and back along the end
		/// corners, using the full p0000bb brush. Angles up to 90, at 360 or in (270,360) use
		/// index-0 corners; (90,270] uses index-1 corners. For two categories the polygon is base0,
		/// base1, end1, end0.
		/// </summary>
		private static void DrawFrontFace(Graphics graphics, ChartArea area, DataPoint point, PointF[] baseFront, PointF[] baseBack, PointF[] endFront, PointF[] endBack) {
			ChartFormat format = point.p0000bb;
			Pen pen = PenFactory.m0007bf(point.p0000bc);

			if(area.p000282 <= 90 || area.p000282 == 360 || area.p000282 > 270 && area.p000282 < 360) {
				PointF[] face = new PointF[baseFront.Length * 2];
				for(int i = 0; i < baseFront.Length; i++) {
					face[i] = baseFront[i];
					face[face.Length - 1 - i] = endFront[i];
				}
				GraphicsPath path = new GraphicsPath();
				path.AddPolygon(face);

				Brush brush = BrushFactory.m0007ba(format, path.GetBounds());
				graphics.FillPath(brush, path);
				graphics.DrawPath(pen, path);
			} else if(area.p000282 > 90 && area.p000282 <= 180 || area.p000282 > 180 && area.p000282 <= 270) {
				PointF[] face = new PointF[baseBack.Length * 2];
				for(int i = 0; i < baseBack.Length; i++) {
					face[i] = baseBack[i];
					face[face.Length - 1 - i] = endBack[i];
				}
				GraphicsPath path = new GraphicsPath();
				path.AddPolygon(face);
				Brush brush = BrushFactory.m0007ba(format, path.GetBounds());
				graphics.FillPath(brush, path);
				graphics.DrawPath(pen, path);
			}
		}

		/// <summary>
		/// Returns the index-0 and index-1 corners for one category at height y. Twice the distance
		/// from the area's p00036f is passed as the offset: p00036f 200 and x 150 give 100. Points
		/// at or left of p00036f take corner indices 0 and 3 from MarkerDrawer.m000833, points
		/// right of it take 1 and 2.
		/// </summary>
		private static PointF[] GetBarCorners(ChartArea area, float x, float width, float y, Graphics graphics) {
			PointF[] corners = new PointF[2];
			float center = area.p000287.p00036f;
			if(x <= center) {
				float offset = (float)(2 * (center - x));
				corners[0] = MarkerDrawer.m000833(area, y, offset, width, 0);
				corners[1] = MarkerDrawer.m000833(area, y, offset, width, 3);
			} else {
				float offset = (float)(2 * (x - center));
				corners[0] = MarkerDrawer.m000833(area, y, offset, width, 1);
				corners[1] = MarkerDrawer.m000833(area, y, offset, width, 2);
			}

			return corners;
		}

		/// <summary>
		/// Draws stacked bands from layers: a top face on the highest layer, then a side face and a
		/// front face per band. Nothing is drawn with fewer than two layers or no points. Layers j
		/// - 1 and j bound band j - 1, which is colored by points[j - 1].
		/// </summary>
		private static void DrawBands(Graphics graphics, ChartArea area, DataPoint[] points, IList layers) {
			if(layers.Count >= 2 && points.Length >= 1) {
				IList baseLayer = (IList)layers[0];
				if(layers.Count >= 2) {
					IList topLayer = (IList)layers[layers.Count - 1];
					// The top face is built per adjacent category pair i - 1, i, only while
					// p00027a is not negative and the last band has a point; its format and pen
					// come from that point.
					for(int i = 1; i < baseLayer.Count; i++) {
						if(area.p00027a >= 0 && points[layers.Count - 2] != null) {
							int last = layers.Count - 1;
							// points[last - 1] is the last series' most recent non-null point; when
							// that series had no points it is null and the top face is skipped.
							DataPoint point = points[last - 1];
							ChartFormat format = point.p0000bb;
							Pen pen = PenFactory.m0007bf(point.p0000bc);

							// With p000290 on the value axis clear, the top quad between
							// categories i - 1 and i is drawn only where the top layer is above
							// the floor at both categories, as IsBelow tests.
							if(!area.p000283.p000290) {
								if(IsBelow(topLayer, baseLayer, i)) {
									IList layer = (IList)layers[last];
									PointF[] face = new PointF[4];
									PointF[] corners = (PointF[])layer[i - 1];
									face[0] = corners[0];
									face[1] = corners[1];
									corners = (PointF[])layer[i];
									face[2] = corners[1];
									face[3] = corners[0];
									GraphicsPath path = new GraphicsPath();
									path.AddPolygon(face);
									Brush brush = BrushFactory.m0007ba(format, path.GetBounds(), (float)(2.0 / 3.0));
									graphics.FillPath(brush, path);
									graphics.DrawPath(pen, path);
								}
							} else {
								PointF[] crossing;
								// With p000290 set, the top face is drawn only where the index-0
								// edges of top and floor layers cross between i - 1 and i. Each
								// half is closed against the crossing points, taking its outer
								// edge from the floor layer when the front crossing lies at or
								// below the top layer's corner and from the top layer otherwise.
								if(TryGetCrossing(topLayer, baseLayer, i, out crossing)) {
									IList layer = (IList)layers[last];
									PointF[] face = new PointF[4];
									PointF[] corners = (PointF[])layer[i - 1];
									if(crossing[0].Y >= corners[0].Y) {
										PointF[] baseCorners = (PointF[])baseLayer[i - 1];
										face[0] = baseCorners[0];
										face[1] = baseCorners[1];
										face[2] = crossing[1];
										face[3] = crossing[0];
										GraphicsPath path = new GraphicsPath();
										path.AddPolygon(face);
										Brush brush = BrushFactory.m0007ba(format, path.GetBounds(), (float)(2.0 / 3.0));
										graphics.FillPath(brush, path);
										graphics.DrawPath(pen, path);
									} else {
										face[0] = corners[0];
										face[1] = corners[1];
										face[2] = crossing[1];
										face[3] = crossing[0];
										GraphicsPath path = new GraphicsPath();
										path.AddPolygon(face);
										Brush brush = BrushFactory.m0007ba(format, path.GetBounds(), (float)(2.0 / 3.0));
										graphics.FillPath(brush, path);
										graphics.DrawPath(pen, path);
									}

									corners = (PointF[])layer[i];
									if(crossing[0].Y >= corners[0].Y) {
										PointF[] baseCorners = (PointF[])baseLayer[i];
										face[0] = baseCorners[0];
										face[1] = baseCorners[1];
										face[2] = crossing[1];
										face[3] = crossing[0];
										GraphicsPath path = new GraphicsPath();
										path.AddPolygon(face);
										Brush brush = BrushFactory.m0007ba(format, path.GetBounds(), (float)(2.0 / 3.0));
										graphics.FillPath(brush, path);
										graphics.DrawPath(pen, path);
									} else {
										face[0] = corners[0];
										face[1] = corners[1];
										face[2] = crossing[1];
										face[3] = crossing[0];
										GraphicsPath path = new GraphicsPath();
										path.AddPolygon(face);
										Brush brush = BrushFactory.m0007ba(format, path.GetBounds(), (float)(2.0 / 3.0));
										graphics.FillPath(brush, path);
										graphics.DrawPath(pen, path);
									}
								}
							}
						}
					}

					// Side faces: per band, the quad between lower and upper corner pairs at the
					// last category for angles up to 180 and at the first category otherwise, with
					// brush factor 1/2.
					for(int j = 1; j < layers.Count; j++) {
						DataPoint point = points[j - 1];
						if(point == null) continue;
						ChartFormat format = point.p0000bb;
						Pen pen = PenFactory.m0007bf(point.p0000bc);
						IList lower = (IList)layers[j - 1];
						IList upper = (IList)layers[j];

						//角度0和360时参数相同
						PointF[] lowerCorners;
						PointF[] upperCorners;
						// Angles of 0 and 360 take different branches here, since only values up
						// to 180 use the last category.
						if(area.p000282 <= 180) {
							lowerCorners = (PointF[])lower[lower.Count - 1];
							upperCorners = (PointF[])upper[upper.Count - 1];
						} else {
							lowerCorners = (PointF[])lower[0];
							upperCorners = (PointF[])upper[0];
						}

						GraphicsPath path = new GraphicsPath();
						PointF[] face = new PointF[] { lowerCorners[0], lowerCorners[1], upperCorners[1], upperCorners[0] };
						path.AddPolygon(face);
						Brush brush = BrushFactory.m0007ba(format, path.GetBounds(), (float)(1.0 / 2.0));
						graphics.FillPath(brush, path);
						graphics.DrawPath(pen, path);
					}

					// Front faces are drawn last so they cover side and top faces. Each band's
					// polygon runs along the lower layer and back along the upper one, with
					// index-0 corners for angles up to 90, at 360 or in (270,360) and index-1
					// corners otherwise; with 3 categories it is lower0, lower1, lower2, upper2,
					// upper1, upper0.
					for(int j = 1; j < layers.Count; j++) {
						DataPoint point = points[j - 1];
						if(point == null) continue;
						ChartFormat format = point.p0000bb;
						Pen pen = PenFactory.m0007bf(point.p0000bc);
						IList lower = (IList)layers[j - 1];
						IList upper = (IList)layers[j];
						int size = upper.Count * 2;
						PointF[] face = new PointF[size];
						//角度0和360时参数相同
						for(int k = 0; k < lower.Count; k++) {
							PointF[] lowerCorners = (PointF[])lower[k];
							PointF[] upperCorners = (PointF[])upper[k];
							if(area.p000282 <= 90 || area.p000282 == 360 || area.p000282 > 270 && area.p000282 < 360) {
								face[k] = lowerCorners[0];
								face[size - k - 1] = upperCorners[0];
							} else {
								face[k] = lowerCorners[1];
								face[size - k - 1] = upperCorners[1];
							}
						}
						GraphicsPath path = new GraphicsPath();
						path.AddPolygon(face);
						Brush brush = BrushFactory.m0007ba(format, path.GetBounds());
						graphics.FillPath(brush, path);
						graphics.DrawPath(pen, path);
					}
				}
			}
		}

		/// <summary>
		/// True when the top layer's index-0 corner has a strictly smaller Y than the floor's at
		/// both index - 1 and index, meaning it is higher on screen; equal Y at either end returns
		/// false.
		/// </summary>
		private static bool IsBelow(IList topLayer, IList baseLayer, int index) {
			PointF topStart = ((PointF[])topLayer[index - 1])[0];
			PointF topEnd = ((PointF[])topLayer[index])[0];
			PointF baseStart = ((PointF[])baseLayer[index - 1])[0];
			PointF baseEnd = ((PointF[])baseLayer[index])[0];
			return topStart.Y < baseStart.Y && topEnd.Y < baseEnd.Y;
		}

		/// <summary>
		/// Tests for a crossing of top and floor layers between index - 1 and index on the index-0
		/// edge and the index-1 edge. The result reflects only the index-0 edge; the index-1 point
		/// is taken as TryGetIntersection left it, which is (0,0) after a vertical or parallel
		/// rejection.
		/// </summary>
		private static bool TryGetCrossing(IList topLayer, IList baseLayer, int index, out PointF[] crossing) {
			PointF frontCross, backCross;

			PointF topStart = ((PointF[])topLayer[index - 1])[0];
			PointF topEnd = ((PointF[])topLayer[index])[0];
			PointF baseStart = ((PointF[])baseLayer[index - 1])[0];
			PointF baseEnd = ((PointF[])baseLayer[index])[0];
			bool found = TryGetIntersection(topStart, topEnd, baseStart, baseEnd, out frontCross);

			topStart = ((PointF[])topLayer[index - 1])[1];
			topEnd = ((PointF[])topLayer[index])[1];
			baseStart = ((PointF[])baseLayer[index - 1])[1];
			baseEnd = ((PointF[])baseLayer[index])[1];
			TryGetIntersection(topStart, topEnd, baseStart, baseEnd, out backCross);

			crossing = new PointF[] { frontCross, backCross };
			return found;
		}

		#endregion
    }
}
