namespace Stockpile.Properties
{
    /// <summary>
    /// 强类型资源类。图片随程序集嵌入（dispback.png，清单资源名Stockpile.Properties.dispback.png）。
    /// </summary>
    internal class Resources
    {
        private static global::System.Drawing.Bitmap dispbackImage;

        internal Resources()
        {
        }

        /// <summary>
        /// 批量转换窗口的背景图
        /// </summary>
        internal static global::System.Drawing.Bitmap dispback
        {
            get
            {
                if (object.ReferenceEquals(dispbackImage, null))
                {
                    global::System.IO.Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("Stockpile.Properties.dispback.png");
                    dispbackImage = new global::System.Drawing.Bitmap(stream);
                }
                return dispbackImage;
            }
        }
    }
}
