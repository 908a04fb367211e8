using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obdevan.Gab.Common.Excel.Cells;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;
using Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditModify.Operations;
using NLog;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.Presser;
using ImportProgress = Stockpile.Common.Import.ImportProgress;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditModify
{
    /// <summary>
    /// “批量数据录入格式转换 -> 现金管理应用”里面的“国内信用证修改申请”选项。
    /// 对用户输入的国内信用证修改申请信息进行验证后生成一个送银行文件,再签名或压缩
    /// </summary>
    public partial class DomesticCreditModify : Form
    {
        /// <summary>
        /// 日志实例
        /// </summary>
        private Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 录入列表的DataTable，在DataGridView中显示，对它操作后会同时更新显示界面
        /// </summary>
        private DomesticCreditModifyDataSet.DomesticCreditModifyDataTable domesticCreditModifyDataTable;

        /// <summary>
        /// 规则检查器读取类
        /// </summary>
        private CheckerReader checkerReader;

        /// <summary>
        /// 用来存放要检查的数据的控件列表
        /// </summary>
        private List<Control> ctrlList = new List<Control>();

        /// <summary>
        /// Excel表格数据读取类
        /// </summary>
        private ImportReader importReader;
        /// <summary>
        /// 数据导入工作类
        /// </summary>
        private ImportSystem importSys;

        public DomesticCreditModify()
        {
            InitializeComponent();
            InitAllCtrl();       //初始化所有控件
        }
        /// <summary>
        /// DataGridView控件的MouseClick事件
        /// </summary>
        private void dgDomesticCreditModifyInfo_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgDomesticCreditModifyInfo.CurrentRow != null)
            {
                dgDomesticCreditModifyInfo.CurrentRow.Selected = true;      //将选中的行置为选中状态
            }
        }
        /// <summary>
        /// DataGridView控件的MouseDown事件
        /// </summary>
        private void dgDomesticCreditModifyInfo_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo myHit = dgDomesticCreditModifyInfo.HitTest(e.X, e.Y);
            switch (myHit.Type)
            {
                case DataGridViewHitTestType.Cell:
                case DataGridViewHitTestType.RowHeader:
                    break;
                default:
                    return;
            }
            int myRowIndex = myHit.RowIndex;      //获取当前鼠标点击的Cell的行号
            if (dgDomesticCreditModifyInfo.Rows.Count <= myRowIndex)   //如果无效就直接退出
            {
                return;
            }
            ReadDomesticCreditModifySelRowInfo((DomesticCreditModifyDataSet.DomesticCreditModifyRow)domesticCreditModifyDataTable.Rows[myRowIndex]);      //将当前点击的行数据显示在其它控件上
            btnDomesticCreditModifyDelete.Enabled = true;      //使修改和删除按钮可用
            btnDomesticCreditModifyModify.Enabled = true;
        }
        /// <summary>
        /// 当选中的行改变的时候会引发的事件
        /// </summary>
        private void dgDomesticCreditModifyInfo_SelectionChanged(object sender, EventArgs e)
        {
            if (dgDomesticCreditModifyInfo.SelectedRows != null && dgDomesticCreditModifyInfo.SelectedRows.Count > 0)
            {
                int myRowIndex = dgDomesticCreditModifyInfo.SelectedRows[0].Index;
                if (dgDomesticCreditModifyInfo.Rows.Count <= myRowIndex)   //如果无效就直接退出
                {
                    return;
                }
                ReadDomesticCreditModifySelRowInfo((DomesticCreditModifyDataSet.DomesticCreditModifyRow)domesticCreditModifyDataTable.Rows[myRowIndex]);
                btnDomesticCreditModifyDelete.Enabled = true;      //使修改和删除按钮可用
                btnDomesticCreditModifyModify.Enabled = true;
            }
        }
        private void btnDomesticCreditModifyQuery_Click(object sender, EventArgs e)
        {
            QueryDomesticCreditModifyInfo();     //根据编号从表格中查询
        }
        private void btnDomesticCreditModifyAdd_Click(object sender, EventArgs e)
        {
            AddDomesticCreditModifyInfo();       //新增一条记录到表格中
        }
        private void btnDomesticCreditModifyModify_Click(object sender, EventArgs e)
        {
            ModifyDomesticCreditModifyRow();     //修改表格中的某一行记录
        }
        private void btnDomesticCreditModifyDelete_Click(object sender, EventArgs e)
        {
            DeleteDomesticCreditModifyRow();     //删除表格中的某一行记录
        }
        private void btnDomesticCreditModifyCancel_Click(object sender, EventArgs e)
        {
            ResetDomesticCreditModifyInput();      //重置所有输入控件
        }
        /// <summary>
        /// 批量格式下载按钮的Click事件，它的作用是让用户将模板文件下载到本地，以便进行导入
        /// </summary>
        private void btnDomesticCreditModifyDownload_Click(object sender, EventArgs e)
        {
            SaveFileDialog myDialog = new SaveFileDialog();
            myDialog.Filter = "EXCEL文件(*.xls,*.xlsx)|*.xls;*.xlsx|WPS表格(*.et)|*.et";
            myDialog.FileName = "国内信用证修改申请批量导入模板";
            if (myDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    if (System.IO.File.Exists(myDialog.FileName))
                    {
                        System.IO.File.Delete(myDialog.FileName);
                    }
                    System.IO.File.Copy(Application.StartupPath + @"\Template\国内信用证修改申请批量导入模板.xls", myDialog.FileName);
                    ConstantInfo.ShowTipsInfo("保存成功。");     //将文件下载到指定位置
                }
                catch (Exception err)
                {
                    ConstantInfo.ShowErrorInfo(err.Message);
                }
            }
        }
        /// <summary>
        /// 批量导入按钮的Click事件，调用它后会引发一个进度条显示窗口
        /// </summary>
        private void btnDomesticCreditModifyImport_Click(object sender, EventArgs e)
        {
            try
            {
                BatchImportDomesticCreditModifyInfo();
            }
            catch (CellsException cellsErr)		//捕捉打开Excel文件的异常
            {
                if (cellsErr.Code == ExceptionType.FileNotOpen)		//选择错误的文件时会打开错误
                {
                    ConstantInfo.ShowErrorInfo("打开文件错误，请选择正确的文件");
                }
                else
                {
                    ConstantInfo.ShowErrorInfo(cellsErr.Message);
                }
                log.Warn(cellsErr);
            }
            catch (Exception err)
            {
                ConstantInfo.ShowErrorInfo(err.Message);
                log.Warn(err);     //记录错误日志
            }
        }
        /// <summary>
        /// 生成送银行文件按钮Click事件
        /// </summary>
        private void btnDomesticCreditModifyGenAmtFile_Click(object sender, EventArgs e)
        {
            try
            {
                GenerateSendBankFile();
            }
            catch (Exception err)
            {
                ConstantInfo.ShowErrorInfo(err.Message);
                log.Warn(err);     //记录错误日志
            }
        }
        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        private void DomesticCreditModify_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (domesticCreditModifyDataTable.Rows.Count > 0)      //弹出提示框
            {
                if (MessageBox.Show(this, "关闭后信息将丢失，请确保已经生成送银行文件。" + "\r\n" + "您确定要退出？", "退出提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    e.Cancel = true;     //中断事件
                }
            }
        }

        /// <summary>
        /// 初始化本窗体中的所有控件，它主要用来初始化控件的选项
        /// </summary>
        private void InitAllCtrl()
        {
            cboSendBankMode.Items.Clear();
            cboSendBankMode.Items.Add("数字签名");
            cboSendBankMode.Items.Add("加密压缩");
            cboSendBankMode.SelectedIndex = 0;      //将送银行方式默认设置为数字签名

            InitDomesticCreditModifyInfoView();             //将录入的信息显示在表格表中，进行初始化
            CenterToParent();
        }
        /// <summary>
        /// 将录入的信息显示在表格表中，进行初始化
        /// </summary>
        private void InitDomesticCreditModifyInfoView()
        {
            domesticCreditModifyDataTable = new DomesticCreditModifyDataSet.DomesticCreditModifyDataTable();
            dgDomesticCreditModifyInfo.DataSource = domesticCreditModifyDataTable;      //将数据集表数据源和显示表绑定
            string[] header = { "编号", "集团编号", "开证行行名", "开证行行号", "信用证业务编号", "修改编号1", "原内容1", "修改内容1", "修改描述1", "修改编号2", "原内容2", "修改内容2", "修改描述2", "修改编号3", "原内容3", "修改内容3", "修改描述3", "修改编号4", "原内容4", "修改内容4", "修改描述4", "修改编号5", "原内容5", "修改内容5", "修改描述5", "修改编号6", "原内容6", "修改内容6", "修改描述6", "修改编号7", "原内容7", "修改内容7", "修改描述7" };      //各列的标题
            DataGridViewCellStyle dgvCellStyle = new DataGridViewCellStyle();
            dgvCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            for (int i = 0; i < domesticCreditModifyDataTable.Columns.Count; i++)   //对各个列进行初始化
            {
                dgDomesticCreditModifyInfo.Columns[i].HeaderText = header[i];   //设置列的标题
                dgDomesticCreditModifyInfo.Columns[i].Width = 120;      //设置列的宽度
                dgDomesticCreditModifyInfo.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;     //使其不允许按列排序
                dgDomesticCreditModifyInfo.Columns[i].DefaultCellStyle = dgvCellStyle;
                dgDomesticCreditModifyInfo.Columns[i].ReadOnly = true;   //使其为只读
            }
        }
        /// <summary>
        /// 将UI里的一条信息添加一行到列表的DataTable里
        /// </summary>
        private void AddOneRowToDomesticCreditModifyTable(DomesticCreditModifyInfo info)
        {
            DomesticCreditModifyDataSet.DomesticCreditModifyRow row = domesticCreditModifyDataTable.NewDomesticCreditModifyRow();
            row.DSZLNO = Convert.ToString(dgDomesticCreditModifyInfo.Rows.Count + 1);	//编号
            row.CORPNO = info.GroupClientNum;	//集团编号
            row.ONAME = info.OpenCertificateBankName;	//开证行行名
            row.OCBRA = info.OpenCertificateBankNum;	//开证行行号
            row.CAGRRENO = info.CreditOperaNum;	//信用证业务编号
            row.CHANGNO1 = info.ModifyNum1;	//修改编号1
            row.BACKCON1 = info.ModifyOriginContent1;	//原内容1
            row.CONTENT1 = info.ModifyContent1;	//修改内容1
            row.CDES1 = info.ModifyDescription1;	//修改描述1
            row.CHANGNO2 = info.ModifyNum2;	//修改编号2
            row.BACKCON2 = info.ModifyOriginContent2;	//原内容2
            row.CONTENT2 = info.ModifyContent2;	//修改内容2
            row.CDES2 = info.ModifyDescription2;	//修改描述2
            row.CHANGNO3 = info.ModifyNum3;	//修改编号3
            row.BACKCON3 = info.ModifyOriginContent3;	//原内容3
            row.CONTENT3 = info.ModifyContent3;	//修改内容3
            row.CDES3 = info.ModifyDescription3;	//修改描述3
            row.CHANGNO4 = info.ModifyNum4;	//修改编号4
            row.BACKCON4 = info.ModifyOriginContent4;	//原内容4
            row.CONTENT4 = info.ModifyContent4;	//修改内容4
            row.CDES4 = info.ModifyDescription4;	//修改描述4
            row.CHANGNO5 = info.ModifyNum5;	//修改编号5
            row.BACKCON5 = info.ModifyOriginContent5;	//原内容5
            row.CONTENT5 = info.ModifyContent5;	//修改内容5
            row.CDES5 = info.ModifyDescription5;	//修改描述5
            row.CHANGNO6 = info.ModifyNum6;	//修改编号6
            row.BACKCON6 = info.ModifyOriginContent6;	//原内容6
            row.CONTENT6 = info.ModifyContent6;	//修改内容6
            row.CDES6 = info.ModifyDescription6;	//修改描述6
            row.CHANGNO7 = info.ModifyNum7;	//修改编号7
            row.BACKCON7 = info.ModifyOriginContent7;	//原内容7
            row.CONTENT7 = info.ModifyContent7;	//修改内容7
            row.CDES7 = info.ModifyDescription7;	//修改描述7
            domesticCreditModifyDataTable.Rows.Add(row);
            ResetDomesticCreditModifyInput();      //重置所有输入控件
        }
        /// <summary>
        /// 新增记录，把输入区的信息添加到显示表格里，并检查各项
        /// </summary>
        private void AddDomesticCreditModifyInfo()
        {
            if ((ulong)dgDomesticCreditModifyInfo.Rows.Count >= ConstantInfo.MAX_ITEM_NUMBER_IN_FILE)
            {
                ConstantInfo.ShowTipsInfo("已经达到单个文件的最大笔数5万笔，不能再添加新的笔数了。");
                return;
            }
            if (CheckDomesticCreditModifyInfo() == false)   //检查各项的有效性和必录性
            {
                return;
            }
            DomesticCreditModifyInfo info = new DomesticCreditModifyInfo();
            info.GroupClientNum = txtGroupClientNum.Text.Trim();	//集团编号
            info.OpenCertificateBankName = txtOpenCertificateBankName.Text.Trim();	//开证行行名
            info.OpenCertificateBankNum = txtOpenCertificateBankNum.Text.Trim();	//开证行行号
            info.CreditOperaNum = txtCreditOperaNum.Text.Trim();	//信用证业务编号
            info.ModifyNum1 = txtModifyNum1.Text.Trim();	//修改编号1
            info.ModifyOriginContent1 = txtModifyOriginContent1.Text.Trim();	//原内容1
            info.ModifyContent1 = txtModifyContent1.Text.Trim();	//修改内容1
            info.ModifyDescription1 = txtModifyDescription1.Text.Trim();	//修改描述1
            info.ModifyNum2 = txtModifyNum2.Text.Trim();	//修改编号2
            info.ModifyOriginContent2 = txtModifyOriginContent2.Text.Trim();	//原内容2
            info.ModifyContent2 = txtModifyContent2.Text.Trim();	//修改内容2
            info.ModifyDescription2 = txtModifyDescription2.Text.Trim();	//修改描述2
            info.ModifyNum3 = txtModifyNum3.Text.Trim();	//修改编号3
            info.ModifyOriginContent3 = txtModifyOriginContent3.Text.Trim();	//原内容3
            info.ModifyContent3 = txtModifyContent3.Text.Trim();	//修改内容3
            info.ModifyDescription3 = txtModifyDescription3.Text.Trim();	//修改描述3
            info.ModifyNum4 = txtModifyNum4.Text.Trim();	//修改编号4
            info.ModifyOriginContent4 = txtModifyOriginContent4.Text.Trim();	//原内容4
            info.ModifyContent4 = txtModifyContent4.Text.Trim();	//修改内容4
            info.ModifyDescription4 = txtModifyDescription4.Text.Trim();	//修改描述4
            info.ModifyNum5 = txtModifyNum5.Text.Trim();	//修改编号5
            info.ModifyOriginContent5 = txtModifyOriginContent5.Text.Trim();	//原内容5
            info.ModifyContent5 = txtModifyContent5.Text.Trim();	//修改内容5
            info.ModifyDescription5 = txtModifyDescription5.Text.Trim();	//修改描述5
            info.ModifyNum6 = txtModifyNum6.Text.Trim();	//修改编号6
            info.ModifyOriginContent6 = txtModifyOriginContent6.Text.Trim();	//原内容6
            info.ModifyContent6 = txtModifyContent6.Text.Trim();	//修改内容6
            info.ModifyDescription6 = txtModifyDescription6.Text.Trim();	//修改描述6
            info.ModifyNum7 = txtModifyNum7.Text.Trim();	//修改编号7
            info.ModifyOriginContent7 = txtModifyOriginContent7.Text.Trim();	//原内容7
            info.ModifyContent7 = txtModifyContent7.Text.Trim();	//修改内容7
            info.ModifyDescription7 = txtModifyDescription7.Text.Trim();	//修改描述7
            AddOneRowToDomesticCreditModifyTable(info);
        }
        /// <summary>
        /// 检查各项的有效性和必录性
        /// </summary>
        private bool CheckDomesticCreditModifyInfo()
        {
            if (ctrlList.Count == 0)     //如果为空，就将所有输入控件加入进去
            {
                ctrlList.AddRange(new Control[] { txtGroupClientNum, txtOpenCertificateBankName, txtOpenCertificateBankNum, txtCreditOperaNum, txtModifyNum1, txtModifyOriginContent1, txtModifyContent1, txtModifyDescription1, txtModifyNum2, txtModifyOriginContent2, txtModifyContent2, txtModifyDescription2, txtModifyNum3, txtModifyOriginContent3, txtModifyContent3, txtModifyDescription3, txtModifyNum4, txtModifyOriginContent4, txtModifyContent4, txtModifyDescription4, txtModifyNum5, txtModifyOriginContent5, txtModifyContent5, txtModifyDescription5, txtModifyNum6, txtModifyOriginContent6, txtModifyContent6, txtModifyDescription6, txtModifyNum7, txtModifyOriginContent7, txtModifyContent7, txtModifyDescription7 });
            }
            if (checkerReader == null)   //如果为空则初始化它
            {
                checkerReader = new CheckerReader();
                checkerReader.LoadFromXml(typeof(DomesticCreditModify), "Checker.xml");     //读取检查器xml配置文件
            }
            return RuleCheck.RoutineCheck.BatchCheck(checkerReader.FieldsRuleList, ctrlList);     //开始检查
        }
        /// <summary>
        /// 重置所有输入控件
        /// </summary>
        private void ResetDomesticCreditModifyInput()
        {
            txtDomesticCreditModifyID.Text = string.Empty;		//编号
            txtGroupClientNum.Text = string.Empty;
            txtOpenCertificateBankName.Text = string.Empty;
            txtOpenCertificateBankNum.Text = string.Empty;
            txtCreditOperaNum.Text = string.Empty;
            txtModifyNum1.Text = string.Empty;
            txtModifyOriginContent1.Text = string.Empty;
            txtModifyContent1.Text = string.Empty;
            txtModifyDescription1.Text = string.Empty;
            txtModifyNum2.Text = string.Empty;
            txtModifyOriginContent2.Text = string.Empty;
            txtModifyContent2.Text = string.Empty;
            txtModifyDescription2.Text = string.Empty;
            txtModifyNum3.Text = string.Empty;
            txtModifyOriginContent3.Text = string.Empty;
            txtModifyContent3.Text = string.Empty;
            txtModifyDescription3.Text = string.Empty;
            txtModifyNum4.Text = string.Empty;
            txtModifyOriginContent4.Text = string.Empty;
            txtModifyContent4.Text = string.Empty;
            txtModifyDescription4.Text = string.Empty;
            txtModifyNum5.Text = string.Empty;
            txtModifyOriginContent5.Text = string.Empty;
            txtModifyContent5.Text = string.Empty;
            txtModifyDescription5.Text = string.Empty;
            txtModifyNum6.Text = string.Empty;
            txtModifyOriginContent6.Text = string.Empty;
            txtModifyContent6.Text = string.Empty;
            txtModifyDescription6.Text = string.Empty;
            txtModifyNum7.Text = string.Empty;
            txtModifyOriginContent7.Text = string.Empty;
            txtModifyContent7.Text = string.Empty;
            txtModifyDescription7.Text = string.Empty;
            btnDomesticCreditModifyModify.Enabled = false;
            btnDomesticCreditModifyDelete.Enabled = false;
        }
        /// <summary>
        /// 将选中的行数据显示在其它控件上 以方便用户进行操作
        /// </summary>
        private void ReadDomesticCreditModifySelRowInfo(DomesticCreditModifyDataSet.DomesticCreditModifyRow row)
        {
            txtDomesticCreditModifyID.Text = row.DSZLNO.ToString();		//编号
            txtGroupClientNum.Text = row.CORPNO;	//集团编号
            txtOpenCertificateBankName.Text = row.ONAME;	//开证行行名
            txtOpenCertificateBankNum.Text = row.OCBRA;	//开证行行号
            txtCreditOperaNum.Text = row.CAGRRENO;	//信用证业务编号
            txtModifyNum1.Text = row.CHANGNO1;	//修改编号1
            txtModifyOriginContent1.Text = row.BACKCON1;	//原内容1
            txtModifyContent1.Text = row.CONTENT1;	//修改内容1
            txtModifyDescription1.Text = row.CDES1;	//修改描述1
            txtModifyNum2.Text = row.CHANGNO2;	//修改编号2
            txtModifyOriginContent2.Text = row.BACKCON2;	//原内容2
            txtModifyContent2.Text = row.CONTENT2;	//修改内容2
            txtModifyDescription2.Text = row.CDES2;	//修改描述2
            txtModifyNum3.Text = row.CHANGNO3;	//修改编号3
            txtModifyOriginContent3.Text = row.BACKCON3;	//原内容3
            txtModifyContent3.Text = row.CONTENT3;	//修改内容3
            txtModifyDescription3.Text = row.CDES3;	//修改描述3
            txtModifyNum4.Text = row.CHANGNO4;	//修改编号4
            txtModifyOriginContent4.Text = row.BACKCON4;	//原内容4
            txtModifyContent4.Text = row.CONTENT4;	//修改内容4
            txtModifyDescription4.Text = row.CDES4;	//修改描述4
            txtModifyNum5.Text = row.CHANGNO5;	//修改编号5
            txtModifyOriginContent5.Text = row.BACKCON5;	//原内容5
            txtModifyContent5.Text = row.CONTENT5;	//修改内容5
            txtModifyDescription5.Text = row.CDES5;	//修改描述5
            txtModifyNum6.Text = row.CHANGNO6;	//修改编号6
            txtModifyOriginContent6.Text = row.BACKCON6;	//原内容6
            txtModifyContent6.Text = row.CONTENT6;	//修改内容6
            txtModifyDescription6.Text = row.CDES6;	//修改描述6
            txtModifyNum7.Text = row.CHANGNO7;	//修改编号7
            txtModifyOriginContent7.Text = row.BACKCON7;	//原内容7
            txtModifyContent7.Text = row.CONTENT7;	//修改内容7
            txtModifyDescription7.Text = row.CDES7;	//修改描述7
        }
        /// <summary>
        /// 根据编号从表格中查询，将查询到的记录显示在表格中同时将具体信息显示在输入区
        /// </summary>
        private void QueryDomesticCreditModifyInfo()
        {
            string idText = txtDomesticCreditModifyID.Text.Trim();       //编号
            if (System.Text.RegularExpressions.Regex.IsMatch(idText, @"^\d{1,5}$") == false)
            {
                ConstantInfo.ShowTipsInfo(String.Format("编号为1至{0}位的数字。", ConstantInfo.MAX_ITEM_NUMBER_IN_FILE_Len));
                txtDomesticCreditModifyID.Focus();     //使焦点定位在该处
                return;
            }
            ulong idNumber = Convert.ToUInt64(idText);
            if (idNumber > ConstantInfo.MAX_ITEM_NUMBER_IN_FILE)
            {
                ConstantInfo.ShowTipsInfo(String.Format("编号最大只能为{0}。", ConstantInfo.MAX_ITEM_NUMBER_IN_FILE));
                txtDomesticCreditModifyID.Focus();
                return;
            }
            if (idNumber == 0 || idNumber > (ulong)dgDomesticCreditModifyInfo.Rows.Count)
            {
                ConstantInfo.ShowTipsInfo("不存在编号" + idText + "。");
                txtDomesticCreditModifyID.Focus();
                return;
            }
            dgDomesticCreditModifyInfo.Rows[(int)idNumber - 1].Selected = false;       //先取消该行的选择,为下面的作准备
            dgDomesticCreditModifyInfo.Rows[(int)idNumber - 1].Selected = true;        //将指定行的设置选中状态以定位到该行
            dgDomesticCreditModifyInfo.CurrentCell = dgDomesticCreditModifyInfo.Rows[(int)idNumber - 1].Cells[0];
        }
        /// <summary>
        /// 修改某一行DataTable的值，同步根DataGridView会自动显示
        /// </summary>
        private void ModifyDomesticCreditModifyRow()
        {
            if (dgDomesticCreditModifyInfo.CurrentRow == null)      //检查是否有行被选中
            {
                ConstantInfo.ShowTipsInfo("请选择要修改的纪录。");
                return;
            }
            int selectIndex = dgDomesticCreditModifyInfo.CurrentRow.Index;
            if (!CheckDomesticCreditModifyInfo())
            {
                return;
            }
            if (MessageBox.Show(this, "您确认要修改该条记录吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            DomesticCreditModifyDataSet.DomesticCreditModifyRow row = (DomesticCreditModifyDataSet.DomesticCreditModifyRow)domesticCreditModifyDataTable.Rows[selectIndex];
            row.CORPNO = txtGroupClientNum.Text.Trim();	//集团编号
            row.ONAME = txtOpenCertificateBankName.Text.Trim();	//开证行行名
            row.OCBRA = txtOpenCertificateBankNum.Text.Trim();	//开证行行号
            row.CAGRRENO = txtCreditOperaNum.Text.Trim();	//信用证业务编号
            row.CHANGNO1 = txtModifyNum1.Text.Trim();	//修改编号1
            row.BACKCON1 = txtModifyOriginContent1.Text.Trim();	//原内容1
            row.CONTENT1 = txtModifyContent1.Text.Trim();	//修改内容1
            row.CDES1 = txtModifyDescription1.Text.Trim();	//修改描述1
            row.CHANGNO2 = txtModifyNum2.Text.Trim();	//修改编号2
            row.BACKCON2 = txtModifyOriginContent2.Text.Trim();	//原内容2
            row.CONTENT2 = txtModifyContent2.Text.Trim();	//修改内容2
            row.CDES2 = txtModifyDescription2.Text.Trim();	//修改描述2
            row.CHANGNO3 = txtModifyNum3.Text.Trim();	//修改编号3
            row.BACKCON3 = txtModifyOriginContent3.Text.Trim();	//原内容3
            row.CONTENT3 = txtModifyContent3.Text.Trim();	//修改内容3
            row.CDES3 = txtModifyDescription3.Text.Trim();	//修改描述3
            row.CHANGNO4 = txtModifyNum4.Text.Trim();	//修改编号4
            row.BACKCON4 = txtModifyOriginContent4.Text.Trim();	//原内容4
            row.CONTENT4 = txtModifyContent4.Text.Trim();	//修改内容4
            row.CDES4 = txtModifyDescription4.Text.Trim();	//修改描述4
            row.CHANGNO5 = txtModifyNum5.Text.Trim();	//修改编号5
            row.BACKCON5 = txtModifyOriginContent5.Text.Trim();	//原内容5
            row.CONTENT5 = txtModifyContent5.Text.Trim();	//修改内容5
            row.CDES5 = txtModifyDescription5.Text.Trim();	//修改描述5
            row.CHANGNO6 = txtModifyNum6.Text.Trim();	//修改编号6
            row.BACKCON6 = txtModifyOriginContent6.Text.Trim();	//原内容6
            row.CONTENT6 = txtModifyContent6.Text.Trim();	//修改内容6
            row.CDES6 = txtModifyDescription6.Text.Trim();	//修改描述6
            row.CHANGNO7 = txtModifyNum7.Text.Trim();	//修改编号7
            row.BACKCON7 = txtModifyOriginContent7.Text.Trim();	//原内容7
            row.CONTENT7 = txtModifyContent7.Text.Trim();	//修改内容7
            row.CDES7 = txtModifyDescription7.Text.Trim();	//修改描述7
        }
        /// <summary>
        /// 删除某一行DataTable的值，同步根DataGridView会自动显示
        /// </summary>
        private void DeleteDomesticCreditModifyRow()
        {
            if (dgDomesticCreditModifyInfo.CurrentRow == null)      //检查是否有行被选中
            {
                ConstantInfo.ShowTipsInfo("请选择要删除的纪录。");
                return;
            }
            int selectIndex = dgDomesticCreditModifyInfo.CurrentRow.Index;
            if (MessageBox.Show(this, "您确认要删除该条记录吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            DomesticCreditModifyDataSet.DomesticCreditModifyRow deleteRow = (DomesticCreditModifyDataSet.DomesticCreditModifyRow)domesticCreditModifyDataTable.Rows[selectIndex];
            //删除后将下一条设置为活动状态，但不选中状态
            if (selectIndex < dgDomesticCreditModifyInfo.Rows.Count - 1)
            {
                dgDomesticCreditModifyInfo.Rows[selectIndex + 1].Selected = true;
                dgDomesticCreditModifyInfo.CurrentCell = dgDomesticCreditModifyInfo.Rows[selectIndex + 1].Cells[0];
            }
            domesticCreditModifyDataTable.Rows.Remove(deleteRow);     //删除行，在改变数据集的同时会自动更新表格
            for (int index = selectIndex; index < dgDomesticCreditModifyInfo.Rows.Count; index++)    //重新设置下面的行的编号，使它们的编号连续
            {
                ((DomesticCreditModifyDataSet.DomesticCreditModifyRow)domesticCreditModifyDataTable.Rows[index]).DSZLNO = Convert.ToString(index + 1);
            }
            ResetDomesticCreditModifyInput();      //重置所有输入控件
        }
        /// <summary>
        /// 从"xls"或"xlsx"或"et"文件读取数据,并将读取到的数据插入到"录入列表"里.
        /// </summary>
        private bool BatchImportDomesticCreditModifyInfo()
        {
            OpenFileDialog myOFDialog = new OpenFileDialog();
            myOFDialog.FileName = string.Empty;
            myOFDialog.Filter = "EXCEL文件/WPS表格(*.xls,*.xlsx;*.et)|*.et;*.xls;*.xlsx";
            myOFDialog.RestoreDirectory = true;
            if (myOFDialog.ShowDialog() != DialogResult.OK)
            {
                return true;
            }
            string fileName = myOFDialog.FileName;
            if (!System.IO.File.Exists(fileName))
            {
                MessageBox.Show("要导入的文件不存在，请重新选择。", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            importReader = new ImportReader(fileName);
            importReader.Begin();
            string[] allSheetsName = importReader.excelReader.GetSheetsName();
            importReader.Close();     //将Excel关闭
            if (allSheetsName.Length == 1 && importReader.TotalLines <= 1)
            {
                ConstantInfo.ShowTipsInfo("选择的文件中没有记录可供导入。");
                return false;
            }
            //*--初始化导入进度窗口--*/
            ImportProgress importProgress = new ImportProgress(allSheetsName);
            importProgress.batchImport += new ImportProgress.BatchImport(RunImport);
            importSys = new ImportSystem(importReader, (ulong)domesticCreditModifyDataTable.Rows.Count);
            importSys.ReadingRecord += new EventHandler<RecordEventArgs>(importProgress.ShowImportProgress);
            importProgress.getExcelLines += new ImportProgress.GetExcelLines(GetSheetLines);
            DialogResult dr = importProgress.ShowDialog();
            Activate();
            if (dr != DialogResult.OK)
            {
                return true;
            }
            if (importSys.ErrorTable.Count > 0)
            {
                //弹出文件出错显示提示框
                ResultForm resultForm = new ResultForm();
                resultForm.Context = string.Format("检查结束。共有{0}条记录，其中{1}条记录正确，{2}条有错误，有错误的记录将不能成功导入，具体错误原因请查看明细。",
                    importSys.ReadRowCount, importSys.Records.Count, importSys.ReadRowCount - importSys.Records.Count);
                resultForm.ResultDetail = importSys.ErrorTable;
                resultForm.OutFileName = System.IO.Path.GetFileNameWithoutExtension(fileName) + "error.txt";
                resultForm.ShowDialog(this);
                resultForm.Dispose();
            }
            if (importSys.Records.Count <= 0)  //如果没有成功导入的记录
            {
                ConstantInfo.ShowTipsInfo("选择的文件中没有有效的记录可供导入。");
                return true;
            }
            //判断已经导入的记录数加上原来的记录数后应该不超过最大允许的笔数值
            ulong current = (ulong)dgDomesticCreditModifyInfo.Rows.Count;
            if ((ulong)importSys.Records.Count + current <= ConstantInfo.MAX_ITEM_NUMBER_IN_FILE)
            {
                domesticCreditModifyDataTable.Merge(importSys.Records);
                if (importSys.ErrorTable.Count <= 0)
                {
                    ConstantInfo.ShowTipsInfo("共成功导入" + importSys.Records.Count + "条记录。");
                }
            }
            else     //如果超过了5万笔的最大限制，则只需导入剩下笔数有效记录
            {
                DomesticCreditModifyDataSet.DomesticCreditModifyDataTable copyTable = new DomesticCreditModifyDataSet.DomesticCreditModifyDataTable();
                for (int i = 0; i < (int)(ConstantInfo.MAX_ITEM_NUMBER_IN_FILE - current); i++)
                {
                    copyTable.ImportRow(importSys.Records[i]);
                }
                domesticCreditModifyDataTable.Merge(copyTable);
                ConstantInfo.ShowTipsInfo(string.Format("批量导入的有效笔数为{0}笔，加上列表原先的笔数{1}笔，" +
                    "超过5万笔的最大限制，剩下的{2}笔有效记录将不被导入。" + "\r\n" + "此次共导入{3}笔有效数据。",
                    importSys.Records.Count, current, (ulong)importSys.Records.Count + current - ConstantInfo.MAX_ITEM_NUMBER_IN_FILE,
                    ConstantInfo.MAX_ITEM_NUMBER_IN_FILE - current));
            }
            return true;
        }
        /// <summary>
        /// 生成送银行文件，用户可选择以"数字签名"或"压缩"形式发送.
        /// </summary>
        private void GenerateSendBankFile()
        {
            if (dgDomesticCreditModifyInfo.Rows.Count == 0)    //检查是否有录入信息
            {
                ConstantInfo.ShowTipsInfo("无录入信息，不能生成送银行文件。");
                return;
            }
            if (txtProxyOperaNum.Text.Trim().Length != 9)
            {
                ConstantInfo.ShowTipsInfo("代理业务编号必须是9位数字。");
                txtProxyOperaNum.Focus();
                return;
            }
            //将界面的数据列表读取到一个数据集中
            Data.GlobalCashAgent globalCashAgent = new Data.GlobalCashAgent(txtProxyOperaNum.Text.Trim(), txtProxyOperaType.Text.Trim());
            Obdevan.Gab.Common.RecordUtilities.DataTableReader dataTableReader = new Obdevan.Gab.Common.RecordUtilities.DataTableReader();
            dataTableReader.DataTable = domesticCreditModifyDataTable;
            GeneratePlainSystem generatePlainSystem = new GeneratePlainSystem(dataTableReader, globalCashAgent);
            generatePlainSystem.Read();     //读取流程
            generatePlainSystem.Summarize();        //汇总流程

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = AppEnvironment.GetSendID(txtProxyOperaNum.Text.Trim());
            saveFileDialog.Filter = cboSendBankMode.SelectedIndex == 0 ? "签名文件|*.sgn" : "压缩文件|*.zip";
            if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            generatePlainSystem.FileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(saveFileDialog.FileName),
                System.IO.Path.GetFileNameWithoutExtension(saveFileDialog.FileName) + ".txt");
            generatePlainSystem.RecordXml = System.IO.Path.Combine(ConstantPaths.SendProfileStructurePath, "DomesticCreditModify.xml");
            if (generatePlainSystem.Write() > 0)
            {
                IPresser presser = new PressBuilder().BuildPresser(cboSendBankMode.SelectedIndex);
                PressResult result = presser.Press(generatePlainSystem.FileName);
                if (result.Error != PressError.None && result.Error != PressError.Cancel)
                {
                    ConstantInfo.ShowTipsInfo(result.Message);
                }
                else if (result.Error == PressError.None)
                {
                    ConstantInfo.ShowTipsInfo("共成功生成" + (generatePlainSystem.Records.Rows.Count - 1) + "笔记录。");
                }
                if (System.IO.File.Exists(generatePlainSystem.FileName))
                {
                    //删除生成的文本文件
                    System.IO.File.Delete(generatePlainSystem.FileName);
                }
            }
        }
        #region 以下是辅助函数，为调用异步函数服务
        /// <summary>
        /// 当检查excel中有几个Sheets时候调用此方法
        /// </summary>
        private uint GetSheetLines(string strSheetName)
        {
            importReader.sheetName = strSheetName;
            return Convert.ToUInt32(importReader.TotalLines);
        }
        /// <summary>
        /// 开始执行导入功能
        /// </summary>
        private void RunImport()
        {
            importSys.Read();
        }
        #endregion
    }
}
