using System.Collections.Generic;

namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    /// <summary>
    /// Initialize prepares resources and SetParameters supplies op-specific input, both before
    /// Execute handles one file and fills OutFiles.
    /// </summary>
    public interface IPressOp
    {
        string OpId { get; }

        List<string> OutFiles { get; }

        /// <summary>
        /// 执行一个压缩签名操作
        /// </summary>
        /// <param name="file">origin</param>
        bool Execute(string file);

        bool SetParameters(object obj);

        bool Initialize();
    }

    /// <summary>
    /// 定义接口，压缩处理句柄
    /// </summary>
    public interface IPresser
    {
        PressResult Press(string file);

        List<string> OutFilesInList { get; }

        /// <summary>
        /// 增加一个压缩操作
        /// </summary>
        void AddOp(IPressOp op, int step);

        /// <summary>
        /// 操作集合，包含步骤
        /// </summary>
        SortedList<int, IPressOp> OpSteps { get; set; }

        /// <summary>
        /// Multi files, 分号隔开
        /// </summary>
        string OutFiles
        {
            get;
        }
    }

    /// <summary>
    /// Outcome codes for a press run; None means no error.
    /// </summary>
    public enum PressError
    {
        None,
        /// <summary>
        /// 初始化压缩所需参数错误
        /// </summary>
        InitOpError,

        /// <summary>
        /// 压缩操作错误
        /// </summary>
        OpError,

        /// <summary>
        /// 操作取消
        /// </summary>
        Cancel,

        /// <summary>
        /// 不支持的文件
        /// </summary>
        NotSupport
    }
}
