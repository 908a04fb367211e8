namespace Obdevan.Gab.Common.Presser
{
    /// <summary>
    /// 签名结果
    /// </summary>
    public enum PressResultState
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 0,
        /// <summary>
        /// 用户取消操作
        /// </summary>
        Cancel = 1,
        /// <summary>
        /// 初始化验签失败
        /// </summary>
        InitSgnFailed = 2,
        /// <summary>
        /// 初始化ZIP失败
        /// </summary>
        InitZipFailed = 3,
        /// <summary>
        /// ZIP压缩失败异常
        /// </summary>
        ZipException = 4,
        /// <summary>
        /// 验签压缩失败异常
        /// </summary>
        SgnException = 5,
        /// <summary>
        /// 验签Base64压缩失败异常
        /// </summary>
        Baes64Exception = 6,
        /// <summary>
        /// 不支持的证书主題
        /// </summary>
        NotSupporttedSubject = 7,
        /// <summary>
        /// 证书过期
        /// </summary>
        CertOverDue = 8
    }
    /// <summary>
    /// 签名压缩对象
    /// </summary>
    public interface IPresser
    {
        /// <summary>
        /// 压缩
        /// </summary>
        /// <param name="file"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        PressResult Press(string file, string target);
    }
    /// <summary>
    /// 解压缩结果
    /// </summary>
    public enum UnPressResultState
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 0,
        /// <summary>
        /// 初始化验签失败
        /// </summary>
        InitSgnFailed = 2,
        /// <summary>
        /// 初始化ZIP失败
        /// </summary>
        InitZipFailed = 3,
        /// <summary>
        /// ZIP解压失败异常
        /// </summary>
        UnZipException = 4,
        /// <summary>
        /// 验签解压失败异常
        /// </summary>
        UnSgnException = 5,
        /// <summary>
        /// 验签Base64解压失败异常
        /// </summary>
        UnBaes64Exception = 6,
        /// <summary>
        /// 非法的zip文件
        /// </summary>
        IllegalZipFile = 7
    }

    /// <summary>
    /// 解压缩对象
    /// </summary>
    public interface IUnPresser
    {
        /// <summary>
        /// 解压缩
        /// </summary>
        /// <param name="file">压缩文件</param>
        /// <param name="target">目标文件</param>
        /// <returns></returns>
        UnPressResult UnPress(string file, string target);
    }
}
