using System;
using System.Text;
using System.Windows.Forms;

namespace BatchClient
{
    /// <summary>
    /// 生成送银行文件的结果: 单位, 本行/他行笔数与金额, 写出的送银行文件, 明文文件和格式设置文件.
    /// outFiles lists the written files separated by ';'; empty texts are left out.
    /// </summary>
    partial class SendResultForm : Form
    {
        public SendResultForm(GatherInfo gather, string outFiles, string plainTxt, string cfgFile, ZenveRex.UnitInfo unit)
        {
            InitializeComponent();
            StringBuilder sb = new StringBuilder();
            if (unit != null)
            {
                sb.AppendFormat("代理业务编号：{0}\r\n", unit.AgentNo);
                sb.AppendFormat("单位名称：{0}\r\n", unit.UnitName);
                sb.AppendFormat("单位账号：{0}\r\n", unit.UnitAccount);
            }
            if (gather != null)
            {
                sb.AppendFormat("本行：{0}笔，金额{1}元\r\n", gather.CountOfOBDEVAN, gather.SumOfOBDEVAN.ToString("N2"));
                sb.AppendFormat("他行：{0}笔，金额{1}元\r\n", gather.CountOfOther, gather.SumOfOther.ToString("N2"));
                sb.AppendFormat("合计：{0}笔，金额{1}元\r\n", gather.CountOfOBDEVAN + gather.CountOfOther,
                    (gather.SumOfOBDEVAN + gather.SumOfOther).ToString("N2"));
            }
            if (!string.IsNullOrEmpty(outFiles))
            {
                sb.Append("\r\n送银行文件：\r\n");
                foreach (string file in outFiles.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    sb.AppendFormat("    {0}\r\n", file);
                }
            }
            if (!string.IsNullOrEmpty(plainTxt))
            {
                sb.AppendFormat("\r\n明文文件(仅供打印，不上传银行)：\r\n    {0}\r\n", plainTxt);
            }
            if (!string.IsNullOrEmpty(cfgFile))
            {
                sb.AppendFormat("\r\n格式设置文件：\r\n    {0}\r\n", cfgFile);
            }
            this.txtResult.Text = sb.ToString();
            this.ActiveControl = this.btnOK;
        }
    }
}
