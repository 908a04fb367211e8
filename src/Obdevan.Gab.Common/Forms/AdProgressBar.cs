using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Obdevan.Gab.Common.Forms
{
    /// <summary>
    /// 自绘的渐变色进度条：底色BackGroundColor，进度部分按GradualStyle由BarBorderColor渐变到
    /// BarCenterColor，进度文字(Text)以TextColor居中显示。
    /// </summary>
    public class AdProgressBar : Control
    {
        private Color backGroundColor = Color.White;
        private Color barBorderColor = Color.Lime;
        private Color barCenterColor = Color.Blue;
        private Color textColor = Color.Red;
        private GradualType gradualStyle = GradualType.Vertical;
        private int position;
        private int positionMin;
        private int positionMax = 100;
        private byte stepDistance;

        public AdProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// 进度条底色
        /// </summary>
        public Color BackGroundColor
        {
            get { return backGroundColor; }
            set { backGroundColor = value; Invalidate(); }
        }

        /// <summary>
        /// 边框及渐变的边缘颜色
        /// </summary>
        public Color BarBorderColor
        {
            get { return barBorderColor; }
            set { barBorderColor = value; Invalidate(); }
        }

        /// <summary>
        /// 渐变的中心颜色
        /// </summary>
        public Color BarCenterColor
        {
            get { return barCenterColor; }
            set { barCenterColor = value; Invalidate(); }
        }

        /// <summary>
        /// 进度文字颜色
        /// </summary>
        public Color TextColor
        {
            get { return textColor; }
            set { textColor = value; Invalidate(); }
        }

        /// <summary>
        /// 渐变方式
        /// </summary>
        public GradualType GradualStyle
        {
            get { return gradualStyle; }
            set { gradualStyle = value; Invalidate(); }
        }

        /// <summary>
        /// 当前进度，在PositionMin与PositionMax之间
        /// </summary>
        public int Position
        {
            get { return position; }
            set { position = value; Invalidate(); }
        }

        public int PositionMin
        {
            get { return positionMin; }
            set { positionMin = value; Invalidate(); }
        }

        public int PositionMax
        {
            get { return positionMax; }
            set { positionMax = value; Invalidate(); }
        }

        /// <summary>
        /// 进度块之间的间隔（像素）；为0时进度部分连成一条
        /// </summary>
        public byte StepDistance
        {
            get { return stepDistance; }
            set { stepDistance = value; Invalidate(); }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            Rectangle inner = new Rectangle(1, 1, Width - 2, Height - 2);

            using (SolidBrush back = new SolidBrush(backGroundColor))
            {
                g.FillRectangle(back, ClientRectangle);
            }

            //进度部分的宽度，超出范围的进度按两端计
            int range = positionMax - positionMin;
            int current = Math.Min(Math.Max(position, positionMin), positionMax);
            int barWidth = (range <= 0 || inner.Width <= 0) ? 0 : (int)((long)(current - positionMin) * inner.Width / range);
            if (barWidth > 0 && inner.Height > 0)
            {
                //只在已完成的部分（或其中的各进度块）内绘制整个进度区域的渐变
                using (Region done = new Region(Rectangle.Empty))
                {
                    int block = stepDistance == 0 ? barWidth : Math.Max(1, inner.Height / 2);
                    for (int x = 0; x < barWidth; x += block + stepDistance)
                    {
                        done.Union(new Rectangle(inner.X + x, inner.Y, Math.Min(block, barWidth - x), inner.Height));
                    }
                    g.SetClip(done, CombineMode.Replace);
                    PaintBar(g, inner);
                    g.ResetClip();
                }
            }

            using (Pen border = new Pen(barBorderColor))
            {
                g.DrawRectangle(border, bounds);
            }

            if (!string.IsNullOrEmpty(Text))
            {
                using (SolidBrush fore = new SolidBrush(textColor))
                using (StringFormat format = new StringFormat())
                {
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    g.DrawString(Text, Font, fore, ClientRectangle, format);
                }
            }
        }

        /// <summary>
        /// 按渐变方式画满整个进度区域
        /// </summary>
        private void PaintBar(Graphics g, Rectangle area)
        {
            LinearGradientBrush brush;
            switch (gradualStyle)
            {
                case GradualType.Horizontal:
                    brush = new LinearGradientBrush(area, barBorderColor, barCenterColor, LinearGradientMode.Horizontal);
                    break;
                case GradualType.HorizontalCenter:
                    brush = new LinearGradientBrush(area, barBorderColor, barCenterColor, LinearGradientMode.Horizontal);
                    brush.SetBlendTriangularShape(0.5f);
                    break;
                case GradualType.VerticalCenter:
                    brush = new LinearGradientBrush(area, barBorderColor, barCenterColor, LinearGradientMode.Vertical);
                    brush.SetBlendTriangularShape(0.5f);
                    break;
                case GradualType.Diagonal:
                    brush = new LinearGradientBrush(area, barBorderColor, barCenterColor, LinearGradientMode.ForwardDiagonal);
                    break;
                case GradualType.Center:
                    //由四边向内一圈圈画，边上为BarBorderColor，水平中线上为BarCenterColor
                    int rings = (Math.Min(area.Width, area.Height) + 1) / 2;
                    for (int i = 0; i < rings; i++)
                    {
                        using (Pen pen = new Pen(Mix(barBorderColor, barCenterColor, rings > 1 ? (float)i / (rings - 1) : 1f)))
                        {
                            g.DrawRectangle(pen, area.X + i, area.Y + i, area.Width - 1 - 2 * i, area.Height - 1 - 2 * i);
                        }
                    }
                    return;
                default:
                    brush = new LinearGradientBrush(area, barBorderColor, barCenterColor, LinearGradientMode.Vertical);
                    break;
            }
            g.FillRectangle(brush, area);
            brush.Dispose();
        }

        private static Color Mix(Color from, Color to, float ratio)
        {
            return Color.FromArgb(
                (int)(from.R + (to.R - from.R) * ratio),
                (int)(from.G + (to.G - from.G) * ratio),
                (int)(from.B + (to.B - from.B) * ratio));
        }
    }
}
