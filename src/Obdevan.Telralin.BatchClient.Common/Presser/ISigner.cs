/*
 * Contract for one signing step: Execute signs a file, OutFile names the output, and SetParameters
 * configures the step.
 */
namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    public interface ISigner
    {
        string OpId { get; }

        string OutFile { get; }

        /// <summary>
        /// 执行一个压缩签名操作
        /// </summary>
        /// <param name="file">origin</param>
        bool Execute(string file);

        bool SetParameters(object obj);
    }
}
