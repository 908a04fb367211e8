using Obdevan.Gab.Common.Forms;

namespace Obdevan.Telralin.BatchClient.Common.BeautyCtrl
{
    /// <summary>
    /// 渐变色进度条，绘制同Obdevan.Gab.Common.Forms.AdProgressBar；两处的GradualType取值相同
    /// </summary>
    public class BeautyProgressBar : AdProgressBar
    {
        public new GradualType GradualStyle
        {
            get { return (GradualType)base.GradualStyle; }
            set { base.GradualStyle = (Obdevan.Gab.Common.Forms.GradualType)value; }
        }
    }
}
