using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

using BatchClient.Constant;
using Obdevan.Gab.Common.Forms;

namespace BatchClient
{
    /// <summary>
    /// 代码维护: edits the code tables the program reads from its folder, the business types
    /// ("名称=代码") and the return-code texts ("代码=说明"), one "a=b" line per row.
    /// </summary>
    partial class CodeSet : Form
    {
        // 代码表: 显示名, 文件, 第一列标题, 第二列标题
        private static readonly string[][] tables = new string[][] {
            new string[] { "业务种类", AppConstant.BUSINESS_TYPE_FILE, "业务种类名称", "业务种类代码" },
            new string[] { "业务种类(二代支付)", AppConstant.BUSINESS_TYPE_FILE_2, "业务种类名称", "业务种类代码" },
            new string[] { "本行返回码", AppConstant.OBDEVAN_CodeInfo_FILE_NAME, "返回码", "说明" },
            new string[] { "他行返回码", AppConstant.Other_CodeInfo_FILE_NAME, "返回码", "说明" } };

        public CodeSet()
        {
            InitializeComponent();
            foreach (string[] table in tables)
            {
                cboTable.Items.Add(table[0]);
            }
            cboTable.SelectedIndex = 0;
        }

        private void cboTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] table = tables[cboTable.SelectedIndex];
            colKey.HeaderText = table[2];
            colValue.HeaderText = table[3];
            dgCodes.Rows.Clear();
            if (!File.Exists(table[1]))
            {
                return;
            }
            foreach (string text in File.ReadAllLines(table[1], AppConstant.AppEncoding))
            {
                string line = text.Trim();
                int index = line.IndexOf("=");
                if (line.Length == 0 || index < 0)
                {
                    continue;
                }
                dgCodes.Rows.Add(line.Substring(0, index), line.Substring(index + 1));
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            List<string> lines = new List<string>();
            foreach (DataGridViewRow row in dgCodes.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                string key = row.Cells[0].Value == null ? string.Empty : row.Cells[0].Value.ToString().Trim();
                string value = row.Cells[1].Value == null ? string.Empty : row.Cells[1].Value.ToString().Trim();
                if (key.Length == 0 && value.Length == 0)
                {
                    continue;
                }
                if (key.Length == 0 || key.Contains("="))
                {
                    SimpleMessageBox.Warn(string.Format("第{0}行的{1}不能为空，也不能含有“=”。", row.Index + 1, colKey.HeaderText));
                    dgCodes.CurrentCell = row.Cells[0];
                    return;
                }
                lines.Add(key + "=" + value);
            }
            try
            {
                File.WriteAllLines(tables[cboTable.SelectedIndex][1], lines.ToArray(), new UTF8Encoding(true));
            }
            catch (Exception ex)
            {
                SimpleMessageBox.Warn("保存代码表出错：" + ex.Message);
                return;
            }
            Program.ClearCodeTables();
            SimpleMessageBox.Info("保存成功。");
        }
    }
}
