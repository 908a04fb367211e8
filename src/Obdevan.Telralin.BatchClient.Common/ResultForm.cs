using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common.FormUtility;

namespace Obdevan.Telralin.BatchClient.Common
{
    /// <summary>
    /// 检查/转换结果窗口：显示结果说明，明细中列出出错的行号及错误信息，并可将明细保存为文本文件
    /// </summary>
    public partial class ResultForm : Form
    {
        private DataTable resultDetail;

        public ResultForm()
        {
            InitializeComponent();

            //隐藏明细区域
            HideDetailZone();
        }

        /// <summary>
        /// 结果说明
        /// </summary>
        public string Context
        {
            get { return lblContext.Text; }
            set { lblContext.Text = value; }
        }

        /// <summary>
        /// 结果明细（行号及错误信息），每一列以其标题显示
        /// </summary>
        public DataTable ResultDetail
        {
            get { return resultDetail; }
            set
            {
                resultDetail = value;
                dgvDetail.Columns.Clear();
                if (value != null)
                {
                    foreach (DataColumn column in value.Columns)
                    {
                        DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
                        gridColumn.DataPropertyName = column.ColumnName;
                        gridColumn.HeaderText = column.Caption;
                        gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                        dgvDetail.Columns.Add(gridColumn);
                    }
                    // The message column takes the rest of the width.
                    if (dgvDetail.Columns.Count > 0)
                    {
                        dgvDetail.Columns[dgvDetail.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                }
                dgvDetail.DataSource = value;
            }
        }

        /// <summary>
        /// 保存明细时建议的文件名
        /// </summary>
        public string OutFileName { get; set; }

        /// <summary>
        /// 被检查的源文件；未设置OutFileName时，明细建议保存在其所在目录下，名为“源文件名error.txt”
        /// </summary>
        public string SourceFilePath { get; set; }

        /// <summary>
        /// 隐藏“取消”按钮，只留“确定”
        /// </summary>
        public void HideCancleButton()
        {
            btnCancel.Visible = false;
        }

        /// <summary>
        /// 将明细保存为文本文件：第一行为各列标题，其后每条明细一行，各列以“|”分隔
        /// </summary>
        public void SaveFile(string fileName)
        {
            StreamWriter writer = null;
            try
            {
                writer = new StreamWriter(fileName, false, AppEnvironment.TextEncoding);
                List<string> values = new List<string>();
                foreach (DataColumn column in resultDetail.Columns)
                {
                    values.Add(column.Caption);
                }
                writer.WriteLine(string.Join("|", values.ToArray()));
                foreach (DataRow row in resultDetail.Rows)
                {
                    values.Clear();
                    foreach (object value in row.ItemArray)
                    {
                        values.Add(Convert.ToString(value));
                    }
                    writer.WriteLine(string.Join("|", values.ToArray()));
                }
            }
            catch (Exception ex)
            {
                ClientMessageBox.Warn(this, "保存错误信息出错:" + ex.Message);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (pnlDetail.Visible)
            {
                HideDetailZone();
            }
            else
            {
                ShowDetailZone();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "文本文档(*.txt)|*.txt";
            saveDialog.RestoreDirectory = true;
            if (!string.IsNullOrEmpty(OutFileName))
            {
                saveDialog.FileName = OutFileName;
            }
            else if (!string.IsNullOrEmpty(SourceFilePath))
            {
                saveDialog.InitialDirectory = Path.GetDirectoryName(SourceFilePath);
                saveDialog.FileName = Path.GetFileNameWithoutExtension(SourceFilePath) + "error.txt";
            }

            if (saveDialog.ShowDialog(this) == DialogResult.OK)
            {
                SaveFile(saveDialog.FileName);
            }
            saveDialog.Dispose();
        }

        //隐藏明细区域
        private void HideDetailZone()
        {
            pnlDetail.Visible = false;
            btnDetail.Text = "明细(&D)>>";

            //缩小主窗体高度
            this.Size = new Size(Size.Width, Size.Height - pnlDetail.Size.Height);
        }

        //显示明细区域
        private void ShowDetailZone()
        {
            //放大主窗体高度
            this.Size = new Size(Size.Width, Size.Height + pnlDetail.Size.Height);

            pnlDetail.Visible = true;
            btnDetail.Text = "明细(&D)<<";
        }
    }
}
