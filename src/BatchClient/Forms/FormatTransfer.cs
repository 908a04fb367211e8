using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BatchClient.Constant;
using BatchClient.Controller;
using BatchClient.FileWriter;
using BatchClient.FormConsole;
using BatchClient.ImporteRecord;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using OBDEVANCustomControls = Obdevan.Telralin.BatchClient.GobalCashManagement;
using Obdevan.Gab.Common;
using Obdevan.Gab.Common.Forms;
using Obdevan.Gab.Common.RecordUtilities;

namespace BatchClient.Forms
{
	/// <summary>
	/// 格式转换
	/// </summary>
	public class FormatTransfer : Form
	{
		private static readonly string DataFormatNotComplete = "该单位的文件格式信息不完整，无法进行格式转换。请先通过文件格式管理功能维护格式信息。";
		#region 外部数据

		/// <summary>
		/// 代理业务编号
		/// </summary>
		private string agentNo;

		/// <summary>
		/// 设置文件名
		/// </summary>
		private string settingFileName = string.Empty;

		private string  excelSheetName = string.Empty;

		/// <summary>
		/// 源文件地址
		/// </summary>
		private string sourcePath;
		/// <summary>
		/// 源文件名
		/// </summary>
		private string sourceName;

		/// <summary>
		///  程序预计算出源文件的数据格式
		/// </summary>
		private string srcType;
		/// <summary>
		/// 送盘文件地址
		/// </summary>
		private string dstPath;
		/// <summary>
		/// 送盘文件名
		/// </summary>
		private string dstName;
		/// <summary>
		/// 文件过滤器
		/// </summary>
		private string fileFilter;
		#endregion

		ZenveRex.FileFormat currentFormat = null;
		ZenveRex.FileFormat existFormat = null;

		private decimal totalAmount;
		private uint totalCount;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="agentList">代理业务编号列表</param>
        public FormatTransfer(ArrayList agentList)
		{
			InitializeComponent();

			//load the list agent  
			foreach (ZenveRex.UnitInfo unitInfo in agentList)
			{
				cboAgentNo.Items.Add(unitInfo.AgentNo);
			}

            //load the select item of 借贷标志 
            combFlag.DataSource = Program.AppDRCRFSelectItem;
            combFlag.DisplayMember = "Name";
            combFlag.ValueMember = "Value";
            
			//默认选中第一个代理业务
			this.cboAgentNo.SelectedIndex = 0;
			combCheckName.SelectedIndex = 0;
			combSendMethod.SelectedIndex = 0;
			cboStipend.SelectedIndex = 0;

			// Agent numbers of 24 characters never offer the stipend option. SetStipendState
			// applies the same rule.
			if (cboAgentNo.Text.Length == 24)
			{
				cboStipend.Enabled = false;
			}

			lblProgress.Text = "请先转换源文件。";


		}

		private void btnSelect1_Click(object sender, System.EventArgs e)
		{
			dlgOpen.Filter = this.fileFilter;			
			dlgOpen.RestoreDirectory=true;
			if( dlgOpen.ShowDialog(this) == DialogResult.OK)
			{
				txtSource.Text = dlgOpen.FileName;
				// The path keeps its trailing backslash (or slash), so sourcePath + sourceName
				// rebuilds the full path. "C:\data\pay.xls" gives path "C:\data\", name "pay.xls"
				// and type "xls". With no separator or no dot, the index is -1 and the whole string
				// is used.
				int i = dlgOpen.FileName.LastIndexOfAny(new char[] { '\\', '/' });
				this.sourceName = dlgOpen.FileName.Substring(i + 1);
				this.sourcePath = dlgOpen.FileName.Substring(0,i + 1);

				int j = dlgOpen.FileName.LastIndexOf(".");
				this.srcType = dlgOpen.FileName.Substring(j + 1);				
			}			
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) 
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		

		#endregion
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btnTransfer;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ComboBox cboAgentNo;
		private System.Windows.Forms.TextBox txtSource;
		private System.Windows.Forms.TextBox txtProxyType;
		private OBDEVANCustomControls.NumericTextBox txtTotalCount;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Button btnSelect1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtCorporName;
		private System.Windows.Forms.TextBox txtCorporAcct;
		private OBDEVANCustomControls.InputTextBox txtTotalAmount;
		private System.Windows.Forms.ComboBox combFlag;
		private System.Windows.Forms.OpenFileDialog dlgOpen;
		private System.Windows.Forms.SaveFileDialog dlgSave;
		private ComboBox combCheckName;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private RichTextBox rchTipBox;
		private CheckBox chkNeedReturn;
		private Button btnSetFormat;
		private CheckBox chkDefaultFormat;
		private Label lblProgress;
		private Label label3;
		private ComboBox combSendMethod;
		private TextBox txtFileFormat;
		private Label label4;
		private Label label11;
		private Label label10;
		private Button btnDownTemplate;
		private ComboBox combUseTemplate;
		private Label label12;
		private Label lblCurrency;
		private ComboBox cboStipend;
		private Label label18;
		private Label label24;
		private Label label14;
		private Label label13;
		private GroupBox groupBox4;
        private Label labelSummary; 
        private OBDEVANCustomControls.InputTextBox txtSummary;

		private void btnTransfer_Click(object sender, System.EventArgs e)
		{
			//记录选取的模板
			AppConstant.TransferTemplate.SelectedIndex = this.combUseTemplate.SelectedIndex;
			
			//摘要
            if (ByteTool.getBytesCount(this.txtSummary.Text.Trim())>20)
            {
                MessageBox.Show("摘要长度不能超过20个字节。", "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AppConstant.InterfaceInput.SummaryInput = this.txtSummary.Text.Trim();


			this.Transfer();
			AppConstant.TransferTemplate.SelectedIndex = -1;
            AppConstant.InterfaceInput.SummaryInput = string.Empty;           
		}


		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cboAgentNo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Cleared so a format configured for the previous unit is not applied to this one.
			this.currentFormat = null;
			this.agentNo = cboAgentNo.Text;

			ZenveRex.UnitInfo unitInfo = Program.AppDBC.FindUnitAllInfo(this.agentNo);
			if (unitInfo != null)
			{
				// Re-enabled and reset to "否", because a previous "080" unit leaves the combo
				// disabled on index 5.
				combUseTemplate.Enabled = true;
                combUseTemplate.SelectedIndex = 0;
				
				string proxyType = unitInfo.AgentTp.Trim();
				string unitAccount = unitInfo.UnitAccount.Trim();

                //摘要部分
                txtSummary.Text = "";
                this.txtSummary.Enabled = false;
                labelSummary.Enabled = false;

                long sbProxyType;
                // The summary is enabled only when the agent type parses as an integer of 100 or
                // more. "101" enables it, while "080" (80) does not.
                if (long.TryParse(proxyType, out sbProxyType) && sbProxyType >= 100)
                {
                    this.txtSummary.Enabled = true;
                    labelSummary.Enabled = true;
                }
                               
          
				this.txtCorporName.Text = unitInfo.UnitName;
				this.txtCorporAcct.Text = unitInfo.UnitAccount;
				this.txtProxyType.Text = unitInfo.AgentTp;
				int oldUseTemplateIndex = 0;
                string oldUseTemplateItem = string.Empty;
				if ( this.combUseTemplate.Items.Contains("代理退役军人保险金及军人职业年金业务专用模板") 
					|| this.combUseTemplate.Items.Contains("批量代发业务简化模板") 
					||this.combUseTemplate.Items.Contains("代收付通用模板"))
				{
					// The unit-specific items are removed before they are added again, so
					// switching units never leaves duplicates.
					oldUseTemplateIndex = this.combUseTemplate.SelectedIndex;
					oldUseTemplateItem=string.Empty;
                    oldUseTemplateItem  = this.combUseTemplate.SelectedItem.ToString();
					this.combUseTemplate.Items.Remove("代理退役军人保险金及军人职业年金业务专用模板");
					this.combUseTemplate.Items.Remove("批量代发业务简化模板");
					this.combUseTemplate.Items.Remove("代收付通用模板");
				}
				
				// Items 0 to 4 come from the designer, and index 5 and up are rebuilt here for
				// each unit. For agent type "080", index 5 is the veterans template. Otherwise
				// index 5 is the batch simple template and index 6 is the general collection
				// template. Any code that tests index 5 must also check the item text or the agent
				// type.
				if (this.txtProxyType.Text.Trim().Equals("080"))
				{
					this.combUseTemplate.Items.Add("代理退役军人保险金及军人职业年金业务专用模板");
					this.combUseTemplate.Enabled = false;
					this.combUseTemplate.SelectedIndex = 5;
				}
				else
				{
					this.combUseTemplate.Items.Add("批量代发业务简化模板");
					this.combUseTemplate.Items.Add("代收付通用模板");

					if (oldUseTemplateIndex == 5 )
					{
						this.combUseTemplate.SelectedIndex = 0;
					}
				}
				string flagIndex = ((int)unitInfo.ProxyFlag).ToString("D");
				// The flag is selected by its enum value written as a decimal string, e.g. value 1
				// becomes "1". This selects an item only if the data source's Value holds the same
				// string form.
				combFlag.SelectedValue = (object)flagIndex;

				//筛选文件格式
				this.existFormat = unitInfo.Formats; 
				this.currentFormat = unitInfo.Formats;

				// Setting Checked fires chkDefaultFormat_CheckedChanged, which sets
				// btnSetFormat.Enabled. The assignment further down runs later and decides the
				// final state.
				this.chkDefaultFormat.Checked = (this.existFormat != null);
				if (unitInfo.Formats != null)
				{
					this.txtTotalCount.Text = unitInfo.Formats.DataCount.ToString();
				}
				this.SetFileFormatInfo(unitInfo.Formats);				

				//收银补单是否显示
				bool isShowBillingCheckBox = false;
				this.lblCurrency.Text = AppSetting.CurrencyDictionary[unitInfo.AccountCurrency];

				if (isShowBillingCheckBox)
				{
					this.chkNeedReturn.Checked = true;
				}

				this.btnSetFormat.Enabled = this.existFormat == null && this.combUseTemplate.SelectedIndex == 0;

				this.SetStipendState();
			}
			else
			{
				string message = "无法取得代理业务号为{0}的信息，可能数据库已损坏。";
				SimpleMessageBox.Warn(string.Format(message, this.agentNo));
			}
		}

		private void chkDefaultFormat_CheckedChanged(object sender, System.EventArgs e)
		{
			this.btnSetFormat.Enabled = !this.chkDefaultFormat.Checked;
			this.SetFileFormatInfo(this.chkDefaultFormat.Checked 
				? this.existFormat : this.currentFormat);
		}

		private void btnSetFormat_Click(object sender, System.EventArgs e)
		{			
			SetFormatManager dlg; 
			// Edits the session format if one exists, otherwise starts from the stored one.
			if (this.currentFormat == null)
			{
				dlg = new SetFormatManager(this.agentNo, this.existFormat);
			}
			else
			{
				dlg = new SetFormatManager(this.agentNo, this.currentFormat);
			}

			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				this.currentFormat = dlg.CurrentFileFormat;
				this.SetFileFormatInfo(this.currentFormat);
				this.txtTotalCount.Text = this.currentFormat.DataCount.ToString("D");
			}

			dlg.Dispose();
			dlg = null;
		}

		/// <summary>
		/// 验证文件格式信息的完整性
		/// </summary>
		/// <param name="format"></param>
		/// <returns></returns>
		private bool IsFormatOK(ZenveRex.FileFormat format)
		{
			if (format == null || format.DataFormat == null || format.DataFormat.Count == 0)
			{
				ClientMessageBox.Warn(this, DataFormatNotComplete);
				return false;
			}
			
			ZenveRex.DataFormat dataFormat = format.DataFormat;
			for(int i = 0; i < dataFormat.Count; i ++)
			{
				string id = dataFormat.GetIDByIndex(i);				
				// For fixed-length text, every field that has a start position also needs a
				// length.
				if (format.FileType == ZenveRex.FileFormatType.FixedTXT && dataFormat.GetStartPos(id) > 0 && dataFormat.GetLength(id) == 0)
				{
					SimpleMessageBox.Warn(DataFormatNotComplete);
					return false;
				}
			}

			// Name checking needs field "9", which the messages call the account name.
			// Fixed-length text needs a start and a length for it, and other formats need a
			// column.
			if (this.combCheckName.SelectedIndex == 0)
			{
				if (format.FileType != ZenveRex.FileFormatType.FixedTXT)
				{
					if (format.DataFormat.GetStartPos("9") == 0)
					{
						SimpleMessageBox.Warn("生成送银行核对户名文件时，必须在文件格式管理中设置户名在源文件中的列数。");
						return false;
					}
				}
				else
				{
					if (format.DataFormat.GetStartPos("9") == 0)
					{
						SimpleMessageBox.Warn("生成送银行核对户名文件时，必须在文件格式管理中设置户名在源文件中的起始位置。");
						return false;
					}

					if (format.DataFormat.GetLength("9") == 0)
					{
						SimpleMessageBox.Warn("生成送银行核对户名文件时，必须在文件格式管理中设置户名在源文件中的长度。");
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// 检查界面输入的有效性
		/// </summary>
		/// <returns></returns>
		private bool IsInputOK()
		{
			if (string.IsNullOrEmpty(txtSource.Text.Trim()))
			{
				SimpleMessageBox.Warn("源文件不存在，请选择源文件。");
				this.txtSource.Focus();
				return false;
			}
			if (!File.Exists(txtSource.Text.Trim()))
			{
				SimpleMessageBox.Warn("源文件不存在，请选择源文件。");
				this.txtSource.Focus();
				return false;
			}

			// Derived again from the text box, since the path may be typed in rather than picked
			// in the dialog.
			string path = txtSource.Text.Trim();
			int i = path.LastIndexOfAny(new char[] { '\\', '/' });
			this.sourceName = path.Substring(i + 1);
			this.sourcePath = path.Substring(0, i+1);

			int j = path.LastIndexOf(".");
			this.srcType = path.Substring(j + 1);

			if (!Decimal.TryParse(txtTotalAmount.Text.Trim(), out this.totalAmount))
			{
				SimpleMessageBox.Warn("请输入合法的总金额");
				txtTotalAmount.Focus();
				return false;
			}

            ZenveRex.UnitInfo info = Program.AppDBC.FindUnitAllInfo(cboAgentNo.Text);
            if (info != null && info.AccountCurrency == "日元")
            {
                // For yen, any digits after the point must be exactly "00". "1,000.00" and "1,000"
                // pass, while "1,000.50" and "1,000.0" fail. A trailing point with nothing after
                // it passes.
                string strAmount = txtTotalAmount.Text.Trim();
                string strDot = string.Empty;
                int dotIndex = strAmount.IndexOf('.');
                if (dotIndex >= 0 && dotIndex + 1 < strAmount.Length)
                {
                    strDot = strAmount.Substring(dotIndex + 1);
                    if (strDot != "00")
                    {
                        SimpleMessageBox.Warn("单位代理业务账户币种为“日元”时，总金额角分位必须都为0。");
                        txtTotalAmount.Focus();
                        return false;
                    }
                }
            }

			// The count must be a positive UInt32. MaxLength 9 caps the input at 999,999,999,
			// which is below UInt32.MaxValue.
			if (!UInt32.TryParse(txtTotalCount.Text.Trim(), out this.totalCount) || this.totalCount == 0)
			{
				SimpleMessageBox.Warn("请输入合法的总笔数");
				txtTotalCount.Focus();
				return false;
			}

			// A missing stored format blocks the run only when no template is chosen and none has
			// been configured in this session.
			if (!Program.AppDBC.HasFileFormat(this.agentNo) || !Program.AppDBC.HasDataFormat(this.agentNo))
			{
				if (this.combUseTemplate.SelectedIndex == 0)
				{
					if (this.currentFormat == null)
					{
						SimpleMessageBox.Warn("该单位的文件格式信息不完整，无法进行格式转换。请先通过文件格式管理功能维护格式信息。");
						return false;
					}
				}
			}
			//代收付单位名称、代理业务账号名称加起来的长度不能超过60字节

			ZenveRex.UnitInfo unitInfo = Program.AppDBC.FindUnitBaseInfo(this.agentNo);

			if (Program.AppDBC.unitNameOverlength(unitInfo))
			{
				string useOrNo = this.combUseTemplate.Text;
				if ("工行记录模版".Equals(useOrNo)
					|| "兼容工行跨行记录模版".Equals(useOrNo)
					|| "带个性化信息代收付模板".Equals(useOrNo)
					|| "兼容军人保障卡工行和跨行记录模版".Equals(useOrNo))
				{
					string warnInfo = "该单位名称或代理业务账号名称超过了60位，不能使用工行记录模版、兼容工行跨行记录模版、带个性化信息代收付模板、兼容军人保障卡工行和跨行记录模版";
					SimpleMessageBox.Warn(warnInfo);
					this.txtSource.Focus();
					return false;
				}
			}
			//代理退役军人保险金及军人职业年金业务专用模版不能超过120位
			if (Program.AppDBC.unitNameOverlength80(unitInfo))
			{
				string useOrNo = this.combUseTemplate.Text;
				if ("代理退役军人保险金及军人职业年金业务专用模板".Equals(useOrNo))
				{
					string warnInfo = "使用了代理退役军人保险金及军人职业年金业务专用模板,单位名称或代理业务账号名称不能超过了120位";
					SimpleMessageBox.Warn(warnInfo);
					this.txtSource.Focus();
					return false;
				}
			}


			return true;
		}


		/// <summary>
		/// 转换格式、生成送银行文件
		/// </summary>
		private void Transfer()
		{
			#region 检查界面输入
			if (!IsInputOK())
				return;

			#endregion

			ZenveRex.UnitInfo unitInfo = Program.AppDBC.FindUnitAllInfo(this.agentNo);
			if (unitInfo == null)
			{
				SimpleMessageBox.Warn("数据库文件受损，请重新设置单位信息");
				return;
			}

			#region 判断借贷标志
			string proxyType = unitInfo.AgentTp.Trim();
			string unitAccount = unitInfo.UnitAccount.Trim();
			ZenveRex.DRCRF flag = unitInfo.ProxyFlag;


			// The batch simple template only accepts units whose flag is debit.
			if (this.combUseTemplate.SelectedItem.ToString().Equals("批量代发业务简化模板") && flag != ZenveRex.DRCRF.DEBIT)
			{
				SimpleMessageBox.Warn("批量代发业务借贷标志只能为借");
				return;
			}
			#endregion
			#region 判断账户管家
			AppConstant.Is19_9Found = false;
			//判断是否带账户管家号
			if (Regex.IsMatch(unitAccount, @"^[0-9]{19}-[0-9]{9}$", RegexOptions.None))
			{
				AppConstant.Is19_9Found = true;
			}
			//是否使用模板,不选择使用账户管家时返回
			if (AppConstant.Is19_9Found && "否".Equals(this.combUseTemplate.SelectedItem.ToString()))
			{
				SimpleMessageBox.Warn("该方式不支持账户管家账号,请使用模板转换或界面录入");
				return;
			}

			#endregion

			#region 工行跨行模板

			if (this.combUseTemplate.SelectedItem.ToString().Equals("兼容工行跨行记录模版"))
			{
				RecordInput ri = new ExcelInput(unitInfo);
				((ExcelInput)ri).OpenFile(sourcePath + sourceName);
				string[] sss = ((ExcelInput)ri).GetSheetsName();
				// The upgraded cross-bank template has a "版本信息" sheet. Its presence must match
				// AppSetting.IsTwoOtherFlag, and a mismatch either way stops the transfer.
				bool isVersionSheet = Array.IndexOf(sss, "版本信息") >= 0;
               

				if (isVersionSheet && !AppSetting.IsTwoOtherFlag)
				{
					SimpleMessageBox.Warn("请使用正确的兼容工行跨行记录模版");
					return;
				}
				if (!isVersionSheet && AppSetting.IsTwoOtherFlag)
				{
                    SimpleMessageBox.Warn("兼容工行跨行记录模版已升级，请从“数据格式转换->下载代发工资文件模板”下载正确的兼容工行跨行记录模版");
					return;
				}
			}
			#endregion

			//是否核对户名
			bool isNeedCheckName = (this.combCheckName.SelectedIndex == 0);

			// The format is chosen in this order. A chosen template builds its own format.
			// Otherwise, with the default box cleared, a format configured in this session is
			// used. Otherwise the unit's stored format stays.
			if (this.combUseTemplate.SelectedIndex != 0)
			{

				unitInfo.Formats = GetTemplateFormat();

			}
			else if (!chkDefaultFormat.Checked && this.currentFormat != null)
			{
				unitInfo.Formats = this.currentFormat;
			}

			#region 检查文件格式设置
			if (!IsFormatOK(unitInfo.Formats))
				return;
			#endregion

			//同时指向了源文件，目的文件和单位信息的转换控制器
			TransferConsole transferConsole = new TransferConsole(unitInfo, sourcePath + sourceName, isNeedCheckName ,this.progressBar);
			lblProgress.Text = "正在进行： 分析源数据";
			// Repaints so the label shows before the analysis blocks the UI thread.
			this.Refresh();
			// Template ID "5" applies only to the veterans template, which sits at index 5 only
			// for "080" units.
			if (this.combUseTemplate.SelectedIndex == 5 && this.txtProxyType.Text.Trim().Equals("080"))
			{
				transferConsole.SelectedTemplateID = "5";
			}
			else if(this.combUseTemplate.SelectedIndex == 2 )
			{
				transferConsole.SelectedTemplateID = "2";
				
			}
			if (this.combUseTemplate.SelectedIndex == 5 && this.combUseTemplate.SelectedItem.ToString().Equals("批量代发业务简化模板"))
			{
				transferConsole.isSimple = true;
			}
			bool result = transferConsole.Analysis(ref excelSheetName ,this.combUseTemplate.SelectedItem.ToString());
			// With such an account, units other than "080" may only use these four templates.
			if (AppConstant.Is19_9Found && !"080".Equals(proxyType)
                && !"兼容工行跨行记录模版".Equals(this.combUseTemplate.SelectedItem.ToString()) 
                && !"带个性化信息代收付模板".Equals(this.combUseTemplate.SelectedItem.ToString()) 
                && !"批量代发业务简化模板".Equals(this.combUseTemplate.SelectedItem.ToString()) 
                && !"代收付通用模板".Equals(this.combUseTemplate.SelectedItem.ToString()))
			{
				SimpleMessageBox.Warn("只能选择兼容工行跨行记录模版或者带个性化信息代收付模板或者批量代发业务简化模板或者代收付通用模板");
				return;

			}
			if (result)
			{
				// Error rows are dropped only after the user confirms twice. The error list is
				// then saved under the source name, the date as yyyyMMdd and the error count, e.g.
				// "pay.xls" with 3 errors gives "pay.xls" + date + "3".
				if (transferConsole.ErrorTable.Rows.Count > 0)
				{
					//设置了转换错误处理方式
					ResultForm resultDlg = new ResultForm();
					resultDlg.Context = "文件中包含错误信息，具体内容请点击查看明细。如点击确定，则转换的文件中将不包含上述记录。如点击取消，请修改原文件后再提交！";
					resultDlg.ResultDetail = transferConsole.ErrorTable;

					result = (resultDlg.ShowDialog(this) == DialogResult.OK);
					if (!result)
					{
						resultDlg.Dispose();
						this.lblProgress.Text = "已取消";
						return;
					}
					if (ClientMessageBox.Select(this, "转换的文件将不包含错误记录，是否继续？") != DialogResult.OK)
					{
						lblProgress.Text = "已取消";
						return;
					}
					//保存生成错误信息文档
					string errorFileName = this.sourceName + DateTime.Now.ToString("yyyyMMdd") + transferConsole.ErrorTable.Rows.Count.ToString();
					errorFileName = AppConstant.TransferErrorFilePath + errorFileName;
					resultDlg.SaveFile(errorFileName);

					resultDlg.Dispose();

				}

				if (transferConsole.Gather.CountOfOBDEVAN == 0 
					&& transferConsole.Gather.CountOfOther == 0)
				{
					ClientMessageBox.Warn(this, "源文件经格式转化没有明细记录，不能生成送银行文件！");
					this.lblProgress.Text = "源文件经格式转化没有明细记录，不能生成送银行文件";
					return;
				}

				// A mismatch between converted and entered totals is only a warning, and the user
				// may continue. Amounts are compared exactly as decimals.
				if (transferConsole.Gather.CountOfOBDEVAN  + transferConsole.Gather.CountOfOther != this.totalCount
					|| transferConsole.Gather.SumOfOBDEVAN + transferConsole.Gather.SumOfOther != this.totalAmount)
				{
					string unit = AppSetting.CurrencyDictionary[unitInfo.AccountCurrency];

					string result1 = string.Format("转换的总金额{0}{1}，总笔数{2}", 
						(transferConsole.Gather.SumOfOBDEVAN + transferConsole.Gather.SumOfOther).ToString("N2"),
						unit, 
						transferConsole.Gather.CountOfOBDEVAN + transferConsole.Gather.CountOfOther);	
					string input = string.Format("输入的总金额{0}{1}，总笔数{2}", this.totalAmount.ToString("N2"),unit, this.totalCount);


					string warningInfoStr = "{0}\n{1}\n{2}";
					string warningInfoStr1 = "转换的总金额/总笔数与输入的总金额/总笔数不相同，是否继续？";


					result = ClientMessageBox.Select(this, String.Format(warningInfoStr, warningInfoStr1, result1, input)) == DialogResult.OK;
				}


			}
			if (result) //结果正确
			{
				string id = AppEnvironment.GetSendID(this.agentNo, transferConsole.IsTwoOther);
				this.dlgSave.CreatePrompt = true;
				this.dlgSave.RestoreDirectory = true;
				this.dlgSave.Title = "请选择送银行文件的路径";
				// The send method index picks the file extension here and also the presser in
				// BuildPresser below. Index 0 is signing (.sgn) and index 1 is the encrypted zip,
				// so the two must stay in step.
				this.dlgSave.Filter = this.combSendMethod.SelectedIndex == 0 ? "签名送银行文件(*.sgn)|*.sgn" : "压缩送银行文件(*.zip)|*.zip";
				this.dlgSave.FileName = id;
				if (this.dlgSave.ShowDialog(this) == DialogResult.OK)
				{
					this.dstName = Path.GetFileNameWithoutExtension(this.dlgSave.FileName);
					this.dstPath = Path.GetDirectoryName(this.dlgSave.FileName);

					//生成送银行文件，其实就是生成非对称算法加密过的明细记录
					//先生成一个明文的送盘文件
					string fileName = this.GeneratePrintFile(unitInfo, transferConsole.ObdevanList, transferConsole.OtherList, 
						transferConsole.TwoOtherList, transferConsole.Gather, transferConsole.IsTwoOther, transferConsole.IsSimple);
					
					if (string.IsNullOrEmpty(fileName))
					{
						return;
					}
					
					//删除备份目录中和id同名或者内容相同的送银行文件
					this.BackUpTransferFile(id, unitInfo.Formats, transferConsole.ErrorLines);

					//把该单位的文件格式信息存储到资料文件,如果有已经存在，则内容一致

					//配置信息文件放在源文件下
					if (this.chkNeedReturn.Checked)
					{
						string	sourceFileNameWithoutExt = FileController.ParseFileNameNoExtension(this.sourceName);

						// The setting file sits beside the source file. Its name is the source
						// name without extension plus id, e.g. "C:\data\" + "pay" + id + ".xml".
						this.settingFileName = this.sourcePath + sourceFileNameWithoutExt + id + ".xml";
						//第一次直接生成格式信息到setting子目录
						if (FileController.IsFileExisted(AppConstant.BACKUP_FULLPATH + id + ".xml")) //复制setting文件
						{
							FileController.Copy(AppConstant.BACKUP_FULLPATH + id + ".xml", this.settingFileName);
						}
						else //当前没有设置格式，创建一个最新的格式设置
						{
							FormatSaver saver = new FormatSaver(this.settingFileName, unitInfo.Formats);
							saver.Save();
							saver = null;
						}
					}
					if (this.combSendMethod.SelectedIndex == 0)
					{
						SimpleMessageBox.Info("请插入USBKey或者IC卡！");
					}
					//加密明文送盘文件
					bool inForm = true;
					Obdevan.Telralin.BatchClient.Common.Presser.IPresser presser = new WagePressBuilder().BuildPresser(this.combSendMethod.SelectedIndex);
					Obdevan.Telralin.BatchClient.Common.Presser.PressResult pressResult = presser.Press(fileName);
					if (pressResult.Error != Obdevan.Telralin.BatchClient.Common.Presser.PressError.None
						&& pressResult.Error != Obdevan.Telralin.BatchClient.Common.Presser.PressError.Cancel)
					{
						ClientMessageBox.Warn(this, pressResult.Message);
						inForm = false;
					}
					if (pressResult.Error == Obdevan.Telralin.BatchClient.Common.Presser.PressError.Cancel)
					{
						inForm = false;
					}
					// The plaintext file from GeneratePrintFile is deleted on failure or user
					// cancel. On success it is copied to "<dstName>__(明文文件仅供打印，不上传银行).txt" next to
					// the output and the temporary file is deleted, so only the print copy stays.
					string transferFileStr = string.Empty;
					if (!inForm)
					{
						if (File.Exists(fileName))
						{
							File.Delete(fileName);
						}
					}
					else
					{
						string preFileNameStr = "{0}__(明文文件仅供打印，不上传银行).txt";
						transferFileStr = System.IO.Path.Combine(this.dstPath, string.Format(preFileNameStr, this.dstName));
						FileController.Copy(fileName, transferFileStr);
						FileController.DeleteFile(fileName);


						SimpleMessageBox.Info("生成送银行文件已成功！");

						SendResultForm sendResult = new SendResultForm((inForm ? transferConsole.Gather : null),
							inForm ? presser.OutFiles : string.Empty,
							string.IsNullOrEmpty(transferFileStr) ? string.Empty : transferFileStr,
							this.settingFileName, unitInfo);

						sendResult.ShowDialog(this);
						sendResult.Dispose();
					}
				}
				else
				{
					SimpleMessageBox.Warn("您没有保存文件！");
				}
				this.lblProgress.Text = "已完成";
			}
			else
			{
				this.lblProgress.Text = "";
				this.progressBar.Value = this.progressBar.Minimum;
			}

			//清除分析数据
			transferConsole.Clear();
		}

		/// <summary>
		/// 生成送盘明细文件
		/// </summary>
		/// <param name="uinfo"></param>
		/// <param name="obdevanList"></param>
		/// <param name="otherList"></param>
		/// <param name="twoOtherList"></param>
		/// <param name="gather"></param>
		/// <param name="isTwoOther"></param>
		/// <param name="isSimple"></param>
		/// <returns></returns>
        private string GeneratePrintFile(ZenveRex.UnitInfo uinfo, ArrayList obdevanList, ArrayList otherList, ArrayList twoOtherList,
            GatherInfo gather, bool isTwoOther, bool isSimple)
		{
			//核对户名
			bool checkName = (this.combCheckName.SelectedIndex == 0);

			//工行记录选项
			bool stipend = (this.cboStipend.SelectedIndex == 1);

			//生成数据控制
			SendConsole prtConsole = new SendConsole(uinfo, checkName,stipend);

			if (this.combUseTemplate.SelectedIndex == 5 && this.txtProxyType.Text.Trim().Equals("080"))
			{
				prtConsole.SepcTemplateID = "5";
			}
			if (this.combUseTemplate.SelectedIndex == 5 && this.combUseTemplate.SelectedItem.ToString().Equals("批量代理业务简化模板"))
			{
				isSimple = true;
			}
			this.lblProgress.Text = "正在进行： 生成临时预览文件";
			this.Refresh();
			// The plaintext file goes next to the chosen output as dstName.txt. Transfer later
			// copies or deletes it.
			string preFileName = "{0}.txt";
			string txtPath = Path.Combine(this.dstPath, string.Format(preFileName, this.dstName));

			if (prtConsole.Generate(txtPath, obdevanList, otherList, twoOtherList, gather, isTwoOther, isSimple))
			{
				this.lblProgress.Text = "已完成转换。";
				return txtPath;
			}
			SimpleMessageBox.Warn("送盘文件生成失败！");
			return string.Empty;
		}

		/// <summary>
		///	备份送银行文件到指定的备份目录。
		/// </summary>
		/// <param name="id">送银行文件的ID</param>
		/// <param name="fileFormat">送银行文件的格式</param>
		/// <param name="errorLines"></param>
		private void BackUpTransferFile(string id, ZenveRex.FileFormat fileFormat, List<int> errorLines)
		{
			//备份送银行文件
			TransferBackUp backup = new TransferBackUp(AppConstant.BACKUP_FILE_FULLPATH);
			// Created before FormatSaver and the source copy write into it.
			if(!Directory.Exists(AppConstant.BACKUP_FULLPATH))
			{
				Directory.CreateDirectory(AppConstant.BACKUP_FULLPATH);
			}
			if (backup.IsKeyDetailExisted(id))
			{
				//在送银行文件备份目录下已存在一个同名的送银行文件
				//则要将其删除。若不删除的话，当再产生一个
				//内容相同的送银行文件时，会被unique index拒绝
				//因此需要先手工删除，当然这个操作也不会重复，因为：
				//1、如果在送银行文件备份目录下找到内容相同的文件，则id也会相同，
				//此时这段代码就不做什么事情了。
				//2、如果内容不同，则id也不相同，只在主键表中删去一条记录而已。
				FileController.DeleteFile(backup.GetBackUpDetailFileName(id));
			}

			//保存一份新的送银行文件格式信息到备份目录
			string fileName = AppConstant.BACKUP_FULLPATH + id + ".xml";
			// Deleted first so an older format file for this id never survives.
			FileController.DeleteFile(fileName);
			FormatSaver saver = new FormatSaver(fileName, fileFormat);
			saver.Save();
			saver = null;

			// The source backup is named id plus source name, e.g. id "A" and "pay.xls" give
			// "Apay.xls".
			string sourceFileName = AppConstant.BACKUP_FULLPATH  + id + sourceName;
			FileController.DeleteFile(sourceFileName);
			FileController.Copy(this.txtSource.Text.Trim(), sourceFileName);;

			//添加备份目录对应信息到备份信息清单文件
            backup.AddBackUpDetail(id, this.sourceName, this.excelSheetName, errorLines, combUseTemplate.SelectedIndex.ToString());
			backup = null;
		}

		/// <summary>
		/// 根据文件格式设置信息，设置界面样式
		/// </summary>
		/// <param name="format"></param>
		private void SetFileFormatInfo(ZenveRex.FileFormat format)
		{
            //不需要文件格式信息
            if (this.combUseTemplate.SelectedIndex != 0)
            {
                // With a template chosen, the source is always an Excel or WPS sheet and the count
                // is cleared.
                this.txtFileFormat.Text = "Excel文件/WPS表格";
                fileFilter = @"EXCEL文件/WPS表格|*.xls;*.xlsx;*.et;*.JJDFX";
                this.txtTotalCount.Text = string.Empty;
                return;
            }

			// fileFilter keeps its last value when the format is null.
			if (format == null)
			{
				this.txtFileFormat.Text = "未定";
				this.txtTotalCount.Text = string.Empty;
			}
			else if (format.FileType == ZenveRex.FileFormatType.EXCEL)
			{
				this.txtFileFormat.Text = "Excel文件/WPS表格";
				fileFilter = @"EXCEL文件/WPS表格|*.xls;*.xlsx;*.et;*.JJDFX";
			}
			else if (format.FileType == ZenveRex.FileFormatType.FixedTXT)
			{
				this.txtFileFormat.Text = "定长txt文件";
				fileFilter = @"文本文档(*.txt)|*.txt";
			}
			else if (format.FileType == ZenveRex.FileFormatType.RangeTXT)
			{
				this.txtFileFormat.Text = "变长txt文件";
				fileFilter = @"文本文档(*.txt)|*.txt";
			}
			else if (format.FileType == ZenveRex.FileFormatType.DBF)
			{
				this.txtFileFormat.Text = "dbf文件";
				fileFilter = @"dbf文件(*.dbf)|*.dbf";
			}
			this.txtTotalCount.Text = (format == null) ? String.Empty : format.DataCount.ToString("D");
		}

		private void btnDownTemplate_Click(object sender, EventArgs e)
		{
			string useOrNo = this.combUseTemplate.SelectedItem.ToString();

			// Index 5 holds different templates for different unit types, so the simple template
			// is matched by its text first. Case 5 below then covers the veterans template.
			if (this.combUseTemplate.SelectedIndex == 5 && useOrNo.Equals("批量代发业务简化模板"))
			{
				SaveTemplate("批量代发业务简化模板");
				return;
			}

			switch (this.combUseTemplate.SelectedIndex)
			{
				case 1:
					SaveTemplate("工行记录模版");
					break;
                case 2:
                    // When IsTwoOtherFlag is set, the second-generation file is copied but offered
                    // under the plain cross-bank name.
                    SaveTemplate(AppSetting.IsTwoOtherFlag ? "兼容工行二代跨行记录模版" : "兼容工行跨行记录模版",AppSetting.IsTwoOtherFlag?"兼容工行跨行记录模版":null);
					break;
				case 3:
					SaveTemplate("兼容军人保障卡工行和跨行记录模版");
					break;
				case 4:
					SaveTemplate("带个性化信息代收付模板");
					break;
				case 5:
					SaveTemplate("代理退役军人保险金及军人职业年金业务专用模板");
					break;
				case 6:
					SaveTemplate("代收付通用模板");
					break;
				default:
					break;
			}
		}

		private void SaveTemplate(string fileName, string saveFileName = null)
		{
			string pageName = string.Format("{0}.xls", fileName);
			this.dlgSave.FileName = string.IsNullOrEmpty(saveFileName) ? fileName : saveFileName;
			this.dlgSave.Filter = "Excel文件|*.xls|WPS表格|*.et";
			if (this.dlgSave.ShowDialog(this) == DialogResult.OK)
			{
				try
				{
					File.Copy(AppConstant.TempateFilePath + pageName,
						this.dlgSave.FileName, true);
					SimpleMessageBox.Info("保存成功！");
				}
				catch (Exception ex)
				{
					SimpleMessageBox.Warn(ex.Message);
				}
			}
		}

		private void combUseTemplate_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.btnDownTemplate.Enabled = (this.combUseTemplate.SelectedIndex != 0);
			this.chkDefaultFormat.Enabled = (this.combUseTemplate.SelectedIndex == 0);

			// The button stays enabled only when no template is chosen. A disabled button is
			// enabled again only when no template is chosen and the default box is cleared.
			if (this.btnSetFormat.Enabled)
			{
				this.btnSetFormat.Enabled = (this.combUseTemplate.SelectedIndex == 0);
			}

			if (!this.btnSetFormat.Enabled)
			{
				this.btnSetFormat.Enabled = (!this.btnDownTemplate.Enabled && !this.chkDefaultFormat.Checked);
			}
			
			//显示文件格式
			this.SetFileFormatInfo(this.currentFormat);
			this.SetStipendState();
			// Index 5 and index 6 force name checking to "是", lock that choice and disable the
			// stipend option, reset to "否". Otherwise SetStipendState above has set the option.
			if (this.combUseTemplate.SelectedIndex == 5)
			{
				this.combCheckName.SelectedIndex = 0;
				this.combCheckName.Enabled = false;
				this.cboStipend.Enabled = false;
				this.cboStipend.SelectedIndex = 0;
			}
			else if (this.combUseTemplate.SelectedIndex == 6)
			{
				this.combCheckName.SelectedIndex = 0;
				this.combCheckName.Enabled = false;
				this.cboStipend.Enabled = false;
				this.cboStipend.SelectedIndex = 0;
			}
			else
			{
				this.combCheckName.Enabled = true;
			}

		}

		private void SetStipendState()
		{
			if (this.cboAgentNo.Text.Length == 24 || this.combUseTemplate.SelectedIndex == 3)
			{
				// Disabling also resets the choice to "否", so a hidden "是" is never passed on.
				if (this.cboStipend.Enabled)
				{
					this.cboStipend.Enabled = false;
					this.cboStipend.SelectedIndex = 0;
				}
			}
			else
			{
				if (!this.cboStipend.Enabled)
				{
					this.cboStipend.Enabled = true;
				}
			}
		}

		private ZenveRex.FileFormat GetTemplateFormat()
		{
			ZenveRex.FileFormat format = new ZenveRex.FileFormat();
			string useTemplateName = this.combUseTemplate.SelectedItem.ToString();
			format.SelectedTemplateName = useTemplateName;
            // The template ID is the combo index as text, so it depends on the item order set up
            // in cboAgentNo_SelectedIndexChanged.
            format.SetTemplate(this.combUseTemplate.SelectedIndex.ToString(),AppSetting.IsTwoOtherFlag);
			return format;
		}

		private void txtTotalAmount_Leave(object sender, EventArgs e)
		{
			decimal amount;
			if (decimal.TryParse(this.txtTotalAmount.Text.Trim(), out amount))
			{
				// Reformats to two decimals with group separators, e.g. "1234.5" becomes
				// "1,234.50". Decimal.TryParse in IsInputOK accepts the separators, so the
				// formatted text still parses.
				this.txtTotalAmount.Text = amount.ToString("N2");
			}
		}

		private void FormatTransfer_Load(object sender, EventArgs e)
		{
			this.agentNo = cboAgentNo.Text;

			ZenveRex.UnitInfo unitInfo = Program.AppDBC.FindUnitAllInfo(this.agentNo);

			string proxyType = unitInfo.AgentTp.Trim();
			string unitAccount = unitInfo.UnitAccount.Trim();

			// Units other than "080" with an account-manager account are locked to index 4, one of
			// the templates that Transfer allows for them. Load runs after the constructor, so
			// this overrides the selection made there.
			if (!"080".Equals(proxyType) && Regex.IsMatch(unitAccount, @"^[0-9]{19}-[0-9]{9}$", RegexOptions.None))
			{
				this.combUseTemplate.Enabled = false;
				this.combUseTemplate.SelectedIndex = 4;
			}
		}

		private void label10_Click(object sender, EventArgs e)
		{

		}

		private void txtTotalAmount_TextChanged(object sender, EventArgs e)
		{

		}

		private void label9_Click(object sender, EventArgs e)
		{ 


		}

		private void txtSummary_TextChanged(object sender, EventArgs e)
		{

		}

		private void txtSummary_KeyDown(object sender, KeyEventArgs e)
		{

		}

        private void chkNeedReturn_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkNeedReturn.Checked)
            {
                string message = @"您取消了生成配置文件，若后续需回写此源文件，请保证文件格式管理的设置与当前一致，
                    否则将导致回写失败，或不正确。";
                SimpleMessageBox.Info(message);
            }
        }

		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cboAgentNo = new System.Windows.Forms.ComboBox();
            this.txtSource = new System.Windows.Forms.TextBox();
            this.txtCorporName = new System.Windows.Forms.TextBox();
            this.txtCorporAcct = new System.Windows.Forms.TextBox();
            this.txtTotalAmount = new OBDEVANCustomControls.InputTextBox();
            this.txtProxyType = new System.Windows.Forms.TextBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnSelect1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtSummary = new OBDEVANCustomControls.InputTextBox();
            this.labelSummary = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cboStipend = new System.Windows.Forms.ComboBox();
            this.combCheckName = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.btnDownTemplate = new System.Windows.Forms.Button();
            this.combUseTemplate = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTotalCount = new OBDEVANCustomControls.NumericTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combSendMethod = new System.Windows.Forms.ComboBox();
            this.chkDefaultFormat = new System.Windows.Forms.CheckBox();
            this.btnSetFormat = new System.Windows.Forms.Button();
            this.chkNeedReturn = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.combFlag = new System.Windows.Forms.ComboBox();
			this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
			this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtFileFormat = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rchTipBox = new System.Windows.Forms.RichTextBox();
            this.lblProgress = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 23);
            this.label1.TabIndex = 16;
            this.label1.Text = "代理业务编号：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "源文件名：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(44, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "单位名称：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "代理业务账号：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(282, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 21);
            this.label7.TabIndex = 0;
            this.label7.Text = "代理业务种类：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(306, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 20);
            this.label8.TabIndex = 0;
            this.label8.Text = "借贷标志：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnTransfer
            // 
            this.btnTransfer.Location = new System.Drawing.Point(164, 498);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(78, 25);
            this.btnTransfer.TabIndex = 0;
            this.btnTransfer.Text = "转换";
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(481, 498);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cboAgentNo
            // 
            this.cboAgentNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAgentNo.Location = new System.Drawing.Point(112, 26);
            this.cboAgentNo.Name = "cboAgentNo";
            this.cboAgentNo.Size = new System.Drawing.Size(231, 20);
            this.cboAgentNo.TabIndex = 0;
            this.cboAgentNo.SelectedIndexChanged += new System.EventHandler(this.cboAgentNo_SelectedIndexChanged);
            // 
            // txtSource
            // 
            this.txtSource.Location = new System.Drawing.Point(113, 165);
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new System.Drawing.Size(359, 21);
            this.txtSource.TabIndex = 6;
            // 
            // txtCorporName
            // 
            this.txtCorporName.Location = new System.Drawing.Point(118, 36);
            this.txtCorporName.Name = "txtCorporName";
            this.txtCorporName.ReadOnly = true;
            this.txtCorporName.Size = new System.Drawing.Size(136, 21);
            this.txtCorporName.TabIndex = 7;
            // 
            // txtCorporAcct
            // 
            this.txtCorporAcct.Location = new System.Drawing.Point(118, 80);
            this.txtCorporAcct.Name = "txtCorporAcct";
            this.txtCorporAcct.ReadOnly = true;
            this.txtCorporAcct.Size = new System.Drawing.Size(136, 21);
            this.txtCorporAcct.TabIndex = 8;
            // 
            // txtProxyType
            // 
            this.txtProxyType.Location = new System.Drawing.Point(376, 37);
            this.txtProxyType.Name = "txtProxyType";
            this.txtProxyType.ReadOnly = true;
            this.txtProxyType.Size = new System.Drawing.Size(40, 21);
            this.txtProxyType.TabIndex = 9;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(24, 469);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(741, 23);
            this.progressBar.TabIndex = 11;
            // 
            // btnSelect1
            // 
            this.btnSelect1.Location = new System.Drawing.Point(480, 163);
            this.btnSelect1.Name = "btnSelect1";
            this.btnSelect1.Size = new System.Drawing.Size(56, 23);
            this.btnSelect1.TabIndex = 7;
            this.btnSelect1.Text = "选择";
            this.btnSelect1.Click += new System.EventHandler(this.btnSelect1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelSummary);
			this.groupBox1.Controls.Add(this.txtSummary);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.cboStipend);
            this.groupBox1.Controls.Add(this.combCheckName);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.lblCurrency);
            this.groupBox1.Controls.Add(this.btnDownTemplate);
            this.groupBox1.Controls.Add(this.combUseTemplate);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtTotalCount);
            this.groupBox1.Controls.Add(this.txtTotalAmount);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.combSendMethod);
            this.groupBox1.Controls.Add(this.chkDefaultFormat);
            this.groupBox1.Controls.Add(this.btnSetFormat);
            this.groupBox1.Controls.Add(this.chkNeedReturn);
            this.groupBox1.Controls.Add(this.cboAgentNo);
            this.groupBox1.Controls.Add(this.txtSource);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnSelect1);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Location = new System.Drawing.Point(24, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(542, 275);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
			//摘要
            this.txtSummary.Location = new System.Drawing.Point(113, 246);
            this.txtSummary.MaxLength = 20;
            this.txtSummary.Name = "txtSummary";
            this.txtSummary.Size = new System.Drawing.Size(165, 21);
			this.txtSummary.TabIndex = 13;
			this.txtSummary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSummary.TextChanged += new EventHandler(txtSummary_TextChanged);
			this.txtSummary.KeyDown += new KeyEventHandler(txtSummary_KeyDown);

			this.labelSummary.Location = new System.Drawing.Point(49, 244);
			this.labelSummary.Name = "labelSummary";
			this.labelSummary.Size = new System.Drawing.Size(55, 23);
			this.labelSummary.TabIndex = 35;
			this.labelSummary.Text = "摘要：";
			this.labelSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelSummary.Click += new System.EventHandler(this.label9_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(41, 133);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 8;
            this.label24.Text = "核对户名：";
            // 
            // cboStipend
            // 
            this.cboStipend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStipend.FormattingEnabled = true;
            this.cboStipend.Items.AddRange(new object[] {
            "否",
            "是"});
            this.cboStipend.Location = new System.Drawing.Point(284, 130);
            this.cboStipend.Name = "cboStipend";
            this.cboStipend.Size = new System.Drawing.Size(59, 20);
            this.cboStipend.TabIndex = 5;
            // 
            // combCheckName
            // 
            this.combCheckName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combCheckName.Items.AddRange(new object[] {
            "是",
            "否"});
            this.combCheckName.Location = new System.Drawing.Point(112, 130);
            this.combCheckName.Name = "combCheckName";
            this.combCheckName.Size = new System.Drawing.Size(59, 20);
            this.combCheckName.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(110, 108);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(221, 12);
            this.label14.TabIndex = 32;
            this.label14.Text = "(仅影响工行账号的明细记录)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(201, 133);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 12);
            this.label18.TabIndex = 10;
            this.label18.Text = "是否助学金：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(17, 108);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 12);
            this.label13.TabIndex = 31;
            this.label13.Text = "工行数据选项：";
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(219, 217);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(17, 12);
            this.lblCurrency.TabIndex = 29;
            this.lblCurrency.Text = "元";
            this.lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnDownTemplate
            // 
            this.btnDownTemplate.Location = new System.Drawing.Point(360, 49);
            this.btnDownTemplate.Name = "btnDownTemplate";
            this.btnDownTemplate.Size = new System.Drawing.Size(73, 23);
            this.btnDownTemplate.TabIndex = 2;
            this.btnDownTemplate.Text = "下载模版";
            this.btnDownTemplate.Click += new System.EventHandler(this.btnDownTemplate_Click);
            // 
            // combUseTemplate
            // 
            this.combUseTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combUseTemplate.Items.AddRange(new object[] {
            "否",
            "工行记录模版",
            "兼容工行跨行记录模版",
            "兼容军人保障卡工行和跨行记录模版",
			"带个性化信息代收付模板"});
            this.combUseTemplate.Location = new System.Drawing.Point(112, 52);
            this.combUseTemplate.Name = "combUseTemplate";
            this.combUseTemplate.Size = new System.Drawing.Size(231, 20);
            this.combUseTemplate.TabIndex = 1;
            this.combUseTemplate.SelectedIndexChanged += new System.EventHandler(this.combUseTemplate_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(17, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 12);
            this.label12.TabIndex = 26;
            this.label12.Text = "是否使用模版：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(274, 212);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 23);
            this.label11.TabIndex = 25;
            this.label11.Text = "总笔数：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 211);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 23);
            this.label10.TabIndex = 24;
            this.label10.Text = "总金额：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // txtTotalCount
            // 
            this.txtTotalCount.Location = new System.Drawing.Point(337, 214);
            this.txtTotalCount.MaxLength = 9;
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.Size = new System.Drawing.Size(100, 21);
            this.txtTotalCount.TabIndex = 12;
            this.txtTotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(113, 214);
            this.txtTotalAmount.MaxLength = 17;
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new System.Drawing.Size(100, 21);
            this.txtTotalAmount.TabIndex = 11;
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalAmount.TextChanged += new System.EventHandler(this.txtTotalAmount_TextChanged);
            this.txtTotalAmount.Leave += new System.EventHandler(this.txtTotalAmount_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 21;
            this.label3.Text = "送银行方式：";
            // 
            // combSendMethod
            // 
            this.combSendMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combSendMethod.FormattingEnabled = true;
            this.combSendMethod.Items.AddRange(new object[] {
            "数字签名",
            "加密压缩"});
            this.combSendMethod.Location = new System.Drawing.Point(112, 78);
            this.combSendMethod.Name = "combSendMethod";
            this.combSendMethod.Size = new System.Drawing.Size(113, 20);
            this.combSendMethod.TabIndex = 3;
            // 
            // chkDefaultFormat
            // 
            this.chkDefaultFormat.AutoSize = true;
            this.chkDefaultFormat.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDefaultFormat.Checked = true;
            this.chkDefaultFormat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDefaultFormat.Location = new System.Drawing.Point(199, 192);
            this.chkDefaultFormat.Name = "chkDefaultFormat";
            this.chkDefaultFormat.Size = new System.Drawing.Size(132, 16);
            this.chkDefaultFormat.TabIndex = 9;
            this.chkDefaultFormat.Text = "使用默认的文件格式";
            this.chkDefaultFormat.UseVisualStyleBackColor = true;
            this.chkDefaultFormat.CheckedChanged += new System.EventHandler(this.chkDefaultFormat_CheckedChanged);
            // 
            // btnSetFormat
            // 
            this.btnSetFormat.Location = new System.Drawing.Point(337, 188);
            this.btnSetFormat.Name = "btnSetFormat";
            this.btnSetFormat.Size = new System.Drawing.Size(96, 23);
            this.btnSetFormat.TabIndex = 10;
            this.btnSetFormat.Text = "配置文件格式";
            this.btnSetFormat.UseVisualStyleBackColor = true;
            this.btnSetFormat.Click += new System.EventHandler(this.btnSetFormat_Click);
            // 
            // chkNeedReturn
            // 
            this.chkNeedReturn.AutoSize = true;
            this.chkNeedReturn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNeedReturn.Location = new System.Drawing.Point(22, 192);
            this.chkNeedReturn.Name = "chkNeedReturn";
            this.chkNeedReturn.Size = new System.Drawing.Size(108, 16);
            this.chkNeedReturn.TabIndex = 8;
            this.chkNeedReturn.Text = "生成配置文件：";
            this.chkNeedReturn.UseVisualStyleBackColor = true;
            this.chkNeedReturn.CheckedChanged += new System.EventHandler(this.chkNeedReturn_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(16, 117);
            this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(362, 43);
            this.groupBox4.TabIndex = 33;
            this.groupBox4.TabStop = false;
            // 
            // combFlag
            // 
            this.combFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combFlag.Enabled = false;
            this.combFlag.Items.AddRange(new object[] {
            "借",
            "贷"});
            this.combFlag.Location = new System.Drawing.Point(376, 81);
            this.combFlag.Name = "combFlag";
            this.combFlag.Size = new System.Drawing.Size(40, 20);
            this.combFlag.TabIndex = 14;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtFileFormat);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtCorporAcct);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.combFlag);
            this.groupBox2.Controls.Add(this.txtProxyType);
            this.groupBox2.Controls.Add(this.txtCorporName);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(24, 294);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(542, 147);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "当前代理业务信息";
            // 
            // txtFileFormat
            // 
            this.txtFileFormat.Location = new System.Drawing.Point(118, 119);
            this.txtFileFormat.Name = "txtFileFormat";
            this.txtFileFormat.ReadOnly = true;
            this.txtFileFormat.Size = new System.Drawing.Size(136, 21);
            this.txtFileFormat.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(45, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 15;
            this.label4.Text = "文件类型：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rchTipBox);
            this.groupBox3.Location = new System.Drawing.Point(585, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(180, 429);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "注意：";
            // 
            // rchTipBox
            // 
            this.rchTipBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rchTipBox.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rchTipBox.ForeColor = System.Drawing.Color.Blue;
            this.rchTipBox.Location = new System.Drawing.Point(3, 17);
            this.rchTipBox.Name = "rchTipBox";
            this.rchTipBox.ReadOnly = true;
            this.rchTipBox.Size = new System.Drawing.Size(174, 409);
            this.rchTipBox.TabIndex = 0;
            this.rchTipBox.Text = "如果后续要进行回盘处理，注意：\n\n1. 转换时，使用默认的文件名；\n\n2. 转换成功后请不要修改源文件；\n\n3. 请把源文件和配置文件一起保存；\n\n4. 请不要更改配置文件的名字。\n\n否则，将导致回盘错误！";
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(22, 454);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(65, 12);
            this.lblProgress.TabIndex = 19;
            this.lblProgress.Text = "正在进行：";
            // 
            // FormatTransfer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(785, 533);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormatTransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "格式转换(代收付费)";
            this.Load += new System.EventHandler(this.FormatTransfer_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
