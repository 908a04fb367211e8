using System;
using System.Collections.Generic;
using System.IO;

namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    /// <summary>
    /// 压缩处理句柄：按步骤顺序执行各操作。每一步处理上一步的全部输出文件，
    /// 最后一步的输出即 OutFilesInList；中间文件在结束时删除，失败时不留输出文件。
    /// </summary>
    public class PressHandle : IPresser
    {
        private SortedList<int, IPressOp> opSteps = new SortedList<int, IPressOp>();
        private List<string> outFilesInList = new List<string>();

        public SortedList<int, IPressOp> OpSteps
        {
            get { return opSteps; }
            set { opSteps = value; }
        }

        public List<string> OutFilesInList
        {
            get { return outFilesInList; }
        }

        public string OutFiles
        {
            get { return string.Join(";", outFilesInList.ToArray()); }
        }

        public void AddOp(IPressOp op, int step)
        {
            opSteps[step] = op;
        }

        public PressResult Press(string file)
        {
            outFilesInList.Clear();
            foreach (IPressOp op in opSteps.Values)
            {
                if (!op.Initialize())
                {
                    return new PressResult(PressError.InitOpError, string.Format("{0}初始化失败，请检查相关组件是否已安装", op.OpId));
                }
            }

            PressResult result = SetParameters();
            if (result.Error != PressError.None)
            {
                return result;
            }

            List<string> files = new List<string>();
            files.Add(file);
            List<string> made = new List<string>();
            bool done = false;
            try
            {
                foreach (IPressOp op in opSteps.Values)
                {
                    List<string> outs = new List<string>();
                    foreach (string f in files)
                    {
                        if (!op.Execute(f))
                        {
                            return new PressResult(PressError.OpError, string.Format("{0}处理文件失败：{1}", op.OpId, f));
                        }
                        outs.AddRange(op.OutFiles);
                        made.AddRange(op.OutFiles);
                    }
                    files = outs;
                }
                done = true;
                outFilesInList.AddRange(files);
                return new PressResult(PressError.None, string.Empty);
            }
            catch (Exception ex)
            {
                return new PressResult(PressError.OpError, ex.Message);
            }
            finally
            {
                // The source file stays; so do the last step's outputs when every step succeeded.
                foreach (string f in made)
                {
                    if (f != file && !(done && files.Contains(f)) && File.Exists(f))
                    {
                        File.Delete(f);
                    }
                }
            }
        }

        /// <summary>
        /// 执行前为各操作设置参数；返回 None 以外的结果时不执行
        /// </summary>
        protected virtual PressResult SetParameters()
        {
            return new PressResult(PressError.None, string.Empty);
        }
    }
}
