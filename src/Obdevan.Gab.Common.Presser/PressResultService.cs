namespace Obdevan.Gab.Common.Presser
{
    /// <summary>
    /// 签名压缩结果的提示信息
    /// </summary>
    public class PressResultService
    {
        /// <summary>
        /// 取得结果对应的提示；成功和用户取消时为空
        /// </summary>
        public static string Get(PressResult result)
        {
            switch (result.State)
            {
                case PressResultState.Success:
                case PressResultState.Cancel:
                    return string.Empty;
                case PressResultState.InitSgnFailed:
                    return "签名组件初始化失败：" + result.Message;
                case PressResultState.InitZipFailed:
                    return "压缩组件初始化失败：" + result.Message;
                case PressResultState.ZipException:
                    return "压缩文件失败：" + result.Message;
                case PressResultState.SgnException:
                    return "签名文件失败：" + result.Message;
                case PressResultState.Baes64Exception:
                    return "文件编码失败：" + result.Message;
                case PressResultState.NotSupporttedSubject:
                    return "不支持的证书，请选择正确的证书";
                case PressResultState.CertOverDue:
                    return "您的证书已过期，请到银行办理证书展期";
                default:
                    return result.Message;
            }
        }
    }

    /// <summary>
    /// 签名、压缩组件的注册修复
    /// </summary>
    public class RegService
    {
        /// <summary>
        /// 注册签名组件。这里的U盾组件是托管的替代品（stubs/CRYPTOKITAXAUICBCGABLib），无需注册。
        /// </summary>
        public static void RegSgn()
        {
        }

        /// <summary>
        /// 注册压缩组件。这里的压缩组件是托管的替代品（stubs/XceedZipLib），无需注册。
        /// </summary>
        public static void RegZip()
        {
        }
    }
}
