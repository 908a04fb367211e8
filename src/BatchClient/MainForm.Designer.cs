namespace BatchClient
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.new_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.open_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.save_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAs_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mu_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.file_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownOBDEVANTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownIOTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownAmyIOTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownloadIOForAmyOnlyTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPersonalInfoTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownSimpIOTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAgentCollectionTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDownloadNewIOTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.格式文件模版ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fmtMng_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fmtTrans_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.回写回盘文件QToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transfer_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataSign_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filePress_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decryptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sign_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maintain_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPensionDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCardDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDepositDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBankTemplateDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_co_Dnld = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_co_Transfer = new System.Windows.Forms.ToolStripMenuItem();
            this.tssCurOpen = new System.Windows.Forms.ToolStripSeparator();
            this.tsm_co_WrBk = new System.Windows.Forms.ToolStripMenuItem();
            this.CurrentOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSavingTranser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSavingBatchWriteBack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.储蓄批量开户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDownloadStockpileOpenTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStockpileOpenTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStockpileOpenInput = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStockpileOpenWriteBack = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStockpileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDownloadStockpileBatchTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStockpileBatchTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStockpileBatchInput = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStockpileBatchWriteBack = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStockpileBatch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDownloadCircleDepositTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCircleDepositTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCircleDepositWriteBack = new System.Windows.Forms.ToolStripMenuItem();
            this.批量圈存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDownloadBatchRemitTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBatchRemitTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBatchRemitWriteBack = new System.Windows.Forms.ToolStripMenuItem();
            this.批量开汇款套餐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDownloadCancelCardTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCancelCardTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCancelCardWriteBack = new System.Windows.Forms.ToolStripMenuItem();
            this.军保卡销卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下载批量补录批量转换模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量转换ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BatchInputSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.返传文件回写ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.批量录入toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDownloadDGSFFRTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDGSFFRBatchTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUpdateDGSFFRStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.DGSFFR_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDownloadSSJMTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSSJMBatchTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmUpdateSSJMStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.SSJM_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDownloadQYKJHHTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmQYKJHHBatchTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.QYKJHH_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDownloadPWTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSZRMBTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmUpdateSZRMBStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.SZRMB_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.inDwldTmpl = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCustodyGathering = new System.Windows.Forms.ToolStripMenuItem();
            this.inTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFundTransact_in = new System.Windows.Forms.ToolStripMenuItem();
            this.outDwldTmpl = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCustodyPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.outTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFundTransact_out = new System.Windows.Forms.ToolStripMenuItem();
            this.wdDnldTmpl = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCustodyWithDraw = new System.Windows.Forms.ToolStripMenuItem();
            this.wdTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFundTransact_withdraw = new System.Windows.Forms.ToolStripMenuItem();
            this.sDnldTmpl = new System.Windows.Forms.ToolStripMenuItem();
            this.sTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpecialFundOpening = new System.Windows.Forms.ToolStripMenuItem();
            this.aciDwldTmpl = new System.Windows.Forms.ToolStripMenuItem();
            this.aciTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuACIFundBathMaintain = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAXZHZZHPLXH_Dwld = new System.Windows.Forms.ToolStripMenuItem();
            this.axPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpecialItemTrustee = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBankDraft = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCashierCheque = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSignCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuForeignBillOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuForeignBillStopPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDomesticCreditOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDomesticModify = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInterCreditOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInterCreditModify = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInterCreditPayRemit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInterCreditProtest = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGobalCash = new System.Windows.Forms.ToolStripMenuItem();
            this.about_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.help_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.retfile_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mu_addMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.mu_DeleteMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.components = new System.ComponentModel.Container();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.amtSaveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.pnt_openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.pnt_printDlg = new System.Windows.Forms.PrintDialog();
            this.pnt_printPreDlg = new System.Windows.Forms.PrintPreviewDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpageUnit = new System.Windows.Forms.TabPage();
            this.tpageCustom = new System.Windows.Forms.TabPage();
            this.tpageAmt = new System.Windows.Forms.TabPage();
            this.tpagePrint = new System.Windows.Forms.TabPage();
            this.unit_splitContainer = new System.Windows.Forms.SplitContainer();
            this.unit_centerPanel = new System.Windows.Forms.Panel();
            this.dgCorporInfo = new System.Windows.Forms.DataGridView();
            this.unit_downPanel = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUnitID = new Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUnitName = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtAgentAccountName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUnitAccount2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAgentNo = new Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAgentTp = new Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cobProxyFlag = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtObdevanBankNumber = new Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cobCurrency = new System.Windows.Forms.ComboBox();
            this.rtxTips = new System.Windows.Forms.RichTextBox();
            this.btnUnitAdd = new System.Windows.Forms.Button();
            this.btnUnitModify = new System.Windows.Forms.Button();
            this.btnUnitDelete = new System.Windows.Forms.Button();
            this.btnUnitCancel = new System.Windows.Forms.Button();
            this.unit_btnCusPos = new System.Windows.Forms.Button();
            this.unit_btnProxyPos = new System.Windows.Forms.Button();
            this.unit_btnAccPos = new System.Windows.Forms.Button();
            this.cus_splitContainer = new System.Windows.Forms.SplitContainer();
            this.cus_upPanel = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.lblProxyNumber = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblUnitName = new System.Windows.Forms.Label();
            this.lblBankf = new System.Windows.Forms.Label();
            this.cus_centerPanel = new System.Windows.Forms.Panel();
            this.dgCustom = new System.Windows.Forms.DataGridView();
            this.cus_sumPanel = new System.Windows.Forms.Panel();
            this.btnSelectAllCustomer = new System.Windows.Forms.Button();
            this.btnCusImport = new System.Windows.Forms.Button();
            this.cus_downPanel = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtEmpNum = new Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtEmpName = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtEmpAcc = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cobBankF = new System.Windows.Forms.ComboBox();
            this.gpOBDEVAN = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtBusinessTp = new Obdevan.Telralin.BatchClient.GobalCashManagement.InputTextBox();
            this.cobBusinessTp = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBankNum = new Obdevan.Telralin.BatchClient.GobalCashManagement.NumericTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtProtocol = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtAccAddr = new Obdevan.Telralin.BatchClient.GobalCashManagement.InputTextBox();
            this.btnCusAdd = new System.Windows.Forms.Button();
            this.btnCusModify = new System.Windows.Forms.Button();
            this.btnCusDel = new System.Windows.Forms.Button();
            this.btnCusCancel = new System.Windows.Forms.Button();
            this.cus_btnSerialPos = new System.Windows.Forms.Button();
            this.cus_btnAccPos = new System.Windows.Forms.Button();
            this.amtCenterPan = new System.Windows.Forms.Panel();
            this.dgAmtInput = new System.Windows.Forms.DataGridView();
            this.amtSumPanel = new System.Windows.Forms.Panel();
            this.gbOAmtTips = new System.Windows.Forms.GroupBox();
            this.rtbAmtOTips = new System.Windows.Forms.RichTextBox();
            this.amtUpPanel = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.lblAmountAgentNo = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblAmountAgentTp = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.amtDownPanel = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.combCheckName = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.combSendMethod = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cboStipend = new System.Windows.Forms.ComboBox();
            this.labelIntSummary = new System.Windows.Forms.Label();
            this.txtIntSummary = new Obdevan.Telralin.BatchClient.GobalCashManagement.InputTextBox();
            this.btnGenAmtFile = new System.Windows.Forms.Button();
            this.printerView1 = new Obdevan.Telralin.BatchClient.Report.PrinterView();
            this.UnitNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitProxyAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitProxyNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitProxyType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitProxyFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitProxyAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitBankNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitAccountCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CustNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustBankF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustBankNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustBusiTp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustPrtcl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustAccAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custNameA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmtMoeny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmtNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmtBackMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpageUnit.SuspendLayout();
            this.tpageCustom.SuspendLayout();
            this.tpageAmt.SuspendLayout();
            this.tpagePrint.SuspendLayout();
            this.unit_splitContainer.SuspendLayout();
            this.unit_centerPanel.SuspendLayout();
            this.unit_downPanel.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.cus_splitContainer.SuspendLayout();
            this.cus_upPanel.SuspendLayout();
            this.cus_centerPanel.SuspendLayout();
            this.cus_sumPanel.SuspendLayout();
            this.cus_downPanel.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gpOBDEVAN.SuspendLayout();
            this.amtCenterPan.SuspendLayout();
            this.amtSumPanel.SuspendLayout();
            this.gbOAmtTips.SuspendLayout();
            this.amtUpPanel.SuspendLayout();
            this.amtDownPanel.SuspendLayout();
            this.unit_splitContainer.Panel1.SuspendLayout();
            this.unit_splitContainer.Panel2.SuspendLayout();
            this.cus_splitContainer.Panel1.SuspendLayout();
            this.cus_splitContainer.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCorporInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAmtInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unit_splitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cus_splitContainer)).BeginInit();
            this.SuspendLayout();
            // 
            // new_toolStripMenuItem
            // 
            this.new_toolStripMenuItem.Name = "new_toolStripMenuItem";
            this.new_toolStripMenuItem.Text = "新建(&N)";
            this.new_toolStripMenuItem.Click += new System.EventHandler(this.new_toolStripMenuItem_Click);
            // 
            // open_toolStripMenuItem
            // 
            this.open_toolStripMenuItem.Name = "open_toolStripMenuItem";
            this.open_toolStripMenuItem.Text = "打开(&O)...";
            this.open_toolStripMenuItem.Click += new System.EventHandler(this.open_toolStripMenuItem_Click);
            // 
            // save_toolStripMenuItem
            // 
            this.save_toolStripMenuItem.Name = "save_toolStripMenuItem";
            this.save_toolStripMenuItem.Text = "保存(&S)";
            this.save_toolStripMenuItem.Click += new System.EventHandler(this.save_toolStripMenuItem_Click);
            // 
            // saveAs_toolStripMenuItem
            // 
            this.saveAs_toolStripMenuItem.Name = "saveAs_toolStripMenuItem";
            this.saveAs_toolStripMenuItem.Text = "另存为(&A)...";
            this.saveAs_toolStripMenuItem.Click += new System.EventHandler(this.saveAs_toolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "旧数据文件升级修复(&U)...";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // mu_exit
            // 
            this.mu_exit.Name = "mu_exit";
            this.mu_exit.Text = "退出(&X)";
            this.mu_exit.Click += new System.EventHandler(this.mu_exit_Click);
            // 
            // file_toolStripMenuItem
            // 
            this.file_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.new_toolStripMenuItem,
            this.open_toolStripMenuItem,
            this.save_toolStripMenuItem,
            this.saveAs_toolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.mu_exit});
            this.file_toolStripMenuItem.Name = "file_toolStripMenuItem";
            this.file_toolStripMenuItem.Text = "文件(&F)";
            // 
            // btnDownOBDEVANTemplate
            // 
            this.btnDownOBDEVANTemplate.Name = "btnDownOBDEVANTemplate";
            this.btnDownOBDEVANTemplate.Text = "工行记录模版";
            this.btnDownOBDEVANTemplate.Click += new System.EventHandler(this.btnDownOBDEVANTemplate_Click);
            // 
            // btnDownIOTemplate
            // 
            this.btnDownIOTemplate.Name = "btnDownIOTemplate";
            this.btnDownIOTemplate.Text = "兼容工行跨行记录模版";
            this.btnDownIOTemplate.Click += new System.EventHandler(this.btnDownIOTemplate_Click);
            // 
            // btnDownAmyIOTemplate
            // 
            this.btnDownAmyIOTemplate.Name = "btnDownAmyIOTemplate";
            this.btnDownAmyIOTemplate.Text = "兼容军人保障卡工行和跨行记录模版";
            this.btnDownAmyIOTemplate.Click += new System.EventHandler(this.btnDownAmyIOTemplate_Click);
            // 
            // btnDownloadIOForAmyOnlyTemplate
            // 
            this.btnDownloadIOForAmyOnlyTemplate.Name = "btnDownloadIOForAmyOnlyTemplate";
            this.btnDownloadIOForAmyOnlyTemplate.Text = "代理退役军人保险金及军人职业年金业务专用模板";
            this.btnDownloadIOForAmyOnlyTemplate.Click += new System.EventHandler(this.btnDownloadIOForAmyOnlyTemplate_Click);
            // 
            // btnPersonalInfoTemplate
            // 
            this.btnPersonalInfoTemplate.Name = "btnPersonalInfoTemplate";
            this.btnPersonalInfoTemplate.Text = "带个性化信息代收付模板";
            this.btnPersonalInfoTemplate.Click += new System.EventHandler(this.btnPersonalInfoTemplate_Click);
            // 
            // btnDownSimpIOTemplate
            // 
            this.btnDownSimpIOTemplate.Name = "btnDownSimpIOTemplate";
            this.btnDownSimpIOTemplate.Text = "批量代发业务简化模板";
            this.btnDownSimpIOTemplate.Click += new System.EventHandler(this.btnDownSimpIOTemplate_Click);
            // 
            // btnAgentCollectionTemplate
            // 
            this.btnAgentCollectionTemplate.Name = "btnAgentCollectionTemplate";
            this.btnAgentCollectionTemplate.Text = "代收付通用模板";
            this.btnAgentCollectionTemplate.Click += new System.EventHandler(this.btnAgentCollectionTemplate_Click);
            // 
            // btnDownloadNewIOTemplate
            // 
            this.btnDownloadNewIOTemplate.Name = "btnDownloadNewIOTemplate";
            this.btnDownloadNewIOTemplate.Text = "新跨行记录模版";
            this.btnDownloadNewIOTemplate.Visible = false;
            this.btnDownloadNewIOTemplate.Click += new System.EventHandler(this.btnDownloadNewIOTemplate_Click);
            // 
            // 格式文件模版ToolStripMenuItem
            // 
            this.格式文件模版ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDownOBDEVANTemplate,
            this.btnDownIOTemplate,
            this.btnDownAmyIOTemplate,
            this.btnDownloadIOForAmyOnlyTemplate,
            this.btnPersonalInfoTemplate,
            this.btnDownSimpIOTemplate,
            this.btnAgentCollectionTemplate,
            this.btnDownloadNewIOTemplate});
            this.格式文件模版ToolStripMenuItem.Name = "格式文件模版ToolStripMenuItem";
            this.格式文件模版ToolStripMenuItem.Text = "下载代发工资文件模板(&D)";
            // 
            // fmtMng_toolStripMenuItem
            // 
            this.fmtMng_toolStripMenuItem.Name = "fmtMng_toolStripMenuItem";
            this.fmtMng_toolStripMenuItem.Text = "文件格式管理(&M)...";
            this.fmtMng_toolStripMenuItem.Click += new System.EventHandler(this.fmtMng_toolStripMenuItem_Click);
            // 
            // fmtTrans_toolStripMenuItem
            // 
            this.fmtTrans_toolStripMenuItem.Name = "fmtTrans_toolStripMenuItem";
            this.fmtTrans_toolStripMenuItem.Text = "格式转换(代收付费)(&T)...";
            this.fmtTrans_toolStripMenuItem.Click += new System.EventHandler(this.fmtTrans_toolStripMenuItem_Click);
            // 
            // 回写回盘文件QToolStripMenuItem
            // 
            this.回写回盘文件QToolStripMenuItem.Name = "回写回盘文件QToolStripMenuItem";
            this.回写回盘文件QToolStripMenuItem.Text = "回写回盘文件(&Q)...";
            this.回写回盘文件QToolStripMenuItem.Click += new System.EventHandler(this.return_toolStripMenuItem_Click);
            // 
            // transfer_toolStripMenuItem
            // 
            this.transfer_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fmtMng_toolStripMenuItem,
            this.fmtTrans_toolStripMenuItem,
            this.回写回盘文件QToolStripMenuItem,
            this.格式文件模版ToolStripMenuItem});
            this.transfer_toolStripMenuItem.Name = "transfer_toolStripMenuItem";
            this.transfer_toolStripMenuItem.Text = "数据格式转换(&T)";
            // 
            // dataSign_toolStripMenuItem
            // 
            this.dataSign_toolStripMenuItem.Name = "dataSign_toolStripMenuItem";
            this.dataSign_toolStripMenuItem.Text = "数据签名(&S)...";
            this.dataSign_toolStripMenuItem.Click += new System.EventHandler(this.dataSign_toolStripMenuItem_Click);
            // 
            // filePress_toolStripMenuItem
            // 
            this.filePress_toolStripMenuItem.Name = "filePress_toolStripMenuItem";
            this.filePress_toolStripMenuItem.Text = "文件加密压缩(&P)...";
            this.filePress_toolStripMenuItem.Click += new System.EventHandler(this.filePress_toolStripMenuItem_Click);
            // 
            // decryptToolStripMenuItem
            // 
            this.decryptToolStripMenuItem.Name = "decryptToolStripMenuItem";
            this.decryptToolStripMenuItem.Text = "解密(&D)...";
            this.decryptToolStripMenuItem.Click += new System.EventHandler(this.decrypt_toolStripMenuItem_Click);
            // 
            // sign_toolStripMenuItem
            // 
            this.sign_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataSign_toolStripMenuItem,
            this.filePress_toolStripMenuItem,
            this.decryptToolStripMenuItem});
            this.sign_toolStripMenuItem.Name = "sign_toolStripMenuItem";
            this.sign_toolStripMenuItem.Text = "签名(&S)";
            // 
            // maintain_toolStripMenuItem
            // 
            this.maintain_toolStripMenuItem.Name = "maintain_toolStripMenuItem";
            this.maintain_toolStripMenuItem.Text = "代码维护(&C)";
            this.maintain_toolStripMenuItem.Click += new System.EventHandler(this.maintain_toolStripMenuItem_Click);
            // 
            // btnPensionDownload
            // 
            this.btnPensionDownload.Name = "btnPensionDownload";
            this.btnPensionDownload.Text = "批量开立个人养老金专用账户模板";
            this.btnPensionDownload.Click += new System.EventHandler(this.btnPensionDownload_Click);
            // 
            // btnCardDownload
            // 
            this.btnCardDownload.Name = "btnCardDownload";
            this.btnCardDownload.Text = "批量开立借记卡（账户）模板";
            this.btnCardDownload.Click += new System.EventHandler(this.btnCardDownload_Click);
            // 
            // btnDepositDownload
            // 
            this.btnDepositDownload.Name = "btnDepositDownload";
            this.btnDepositDownload.Text = "批量开存单类账户模板";
            this.btnDepositDownload.Click += new System.EventHandler(this.btnDepositDownload_Click);
            // 
            // btnBankTemplateDownload
            // 
            this.btnBankTemplateDownload.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPensionDownload,
            this.btnCardDownload,
            this.btnDepositDownload});
            this.btnBankTemplateDownload.Name = "btnBankTemplateDownload";
            this.btnBankTemplateDownload.Text = "模板下载";
            // 
            // tsm_co_Dnld
            // 
            this.tsm_co_Dnld.Name = "tsm_co_Dnld";
            this.tsm_co_Dnld.Text = "模板下载";
            this.tsm_co_Dnld.Click += new System.EventHandler(this.tsm_co_Dnld_Click);
            // 
            // tsm_co_Transfer
            // 
            this.tsm_co_Transfer.Name = "tsm_co_Transfer";
            this.tsm_co_Transfer.Text = "批量转换...";
            this.tsm_co_Transfer.Click += new System.EventHandler(this.tsm_co_Transfer_Click);
            // 
            // tssCurOpen
            // 
            this.tssCurOpen.Name = "tssCurOpen";
            // 
            // tsm_co_WrBk
            // 
            this.tsm_co_WrBk.Name = "tsm_co_WrBk";
            this.tsm_co_WrBk.Text = "返传文件回写...";
            this.tsm_co_WrBk.Click += new System.EventHandler(this.tsm_co_WrBk_Click);
            // 
            // CurrentOpen
            // 
            this.CurrentOpen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_co_Dnld,
            this.tsm_co_Transfer,
            this.tssCurOpen,
            this.tsm_co_WrBk});
            this.CurrentOpen.Name = "CurrentOpen";
            this.CurrentOpen.Text = "批量开活期及活期专户";
            // 
            // btnSavingTranser
            // 
            this.btnSavingTranser.Name = "btnSavingTranser";
            this.btnSavingTranser.Text = "储蓄批量开户...";
            this.btnSavingTranser.Click += new System.EventHandler(this.btnSavingTranser_Click);
            // 
            // tsmiSavingBatchWriteBack
            // 
            this.tsmiSavingBatchWriteBack.Name = "tsmiSavingBatchWriteBack";
            this.tsmiSavingBatchWriteBack.Text = "批量返传回写...";
            this.tsmiSavingBatchWriteBack.Click += new System.EventHandler(this.tsmiSavingBatchWriteBack_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // 储蓄批量开户ToolStripMenuItem
            // 
            this.储蓄批量开户ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSavingTranser,
            this.tsmiSavingBatchWriteBack,
            this.toolStripSeparator9,
            this.btnBankTemplateDownload,
            this.toolStripSeparator10,
            this.CurrentOpen});
            this.储蓄批量开户ToolStripMenuItem.Name = "储蓄批量开户ToolStripMenuItem";
            this.储蓄批量开户ToolStripMenuItem.Text = "存款类(&V)";
            // 
            // mnuDownloadStockpileOpenTemplate
            // 
            this.mnuDownloadStockpileOpenTemplate.Name = "mnuDownloadStockpileOpenTemplate";
            this.mnuDownloadStockpileOpenTemplate.Text = "模板下载";
            this.mnuDownloadStockpileOpenTemplate.Click += new System.EventHandler(this.mnuDownloadStockpileOpenTemplate_Click);
            // 
            // mnuStockpileOpenTransfer
            // 
            this.mnuStockpileOpenTransfer.Name = "mnuStockpileOpenTransfer";
            this.mnuStockpileOpenTransfer.Text = "批量转换...";
            this.mnuStockpileOpenTransfer.Click += new System.EventHandler(this.mnuStockpileOpenTransfer_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // mnuStockpileOpenInput
            // 
            this.mnuStockpileOpenInput.Name = "mnuStockpileOpenInput";
            this.mnuStockpileOpenInput.Text = "手工录入...";
            this.mnuStockpileOpenInput.Click += new System.EventHandler(this.mnuStockpileOpenInput_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // mnuStockpileOpenWriteBack
            // 
            this.mnuStockpileOpenWriteBack.Name = "mnuStockpileOpenWriteBack";
            this.mnuStockpileOpenWriteBack.Text = "返传文件回写...";
            this.mnuStockpileOpenWriteBack.Click += new System.EventHandler(this.mnuStockpileOpenWriteBack_Click);
            // 
            // mnuStockpileOpen
            // 
            this.mnuStockpileOpen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDownloadStockpileOpenTemplate,
            this.mnuStockpileOpenTransfer,
            this.toolStripSeparator2,
            this.mnuStockpileOpenInput,
            this.toolStripSeparator3,
            this.mnuStockpileOpenWriteBack});
            this.mnuStockpileOpen.Name = "mnuStockpileOpen";
            this.mnuStockpileOpen.Text = "积存金批量开户";
            // 
            // mnuDownloadStockpileBatchTemplate
            // 
            this.mnuDownloadStockpileBatchTemplate.Name = "mnuDownloadStockpileBatchTemplate";
            this.mnuDownloadStockpileBatchTemplate.Text = "模板下载";
            this.mnuDownloadStockpileBatchTemplate.Click += new System.EventHandler(this.mnuDownloadStockpileBatchTemplate_Click);
            // 
            // mnuStockpileBatchTransfer
            // 
            this.mnuStockpileBatchTransfer.Name = "mnuStockpileBatchTransfer";
            this.mnuStockpileBatchTransfer.Text = "批量转换...";
            this.mnuStockpileBatchTransfer.Click += new System.EventHandler(this.mnuStockpileBatchTransfer_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // mnuStockpileBatchInput
            // 
            this.mnuStockpileBatchInput.Name = "mnuStockpileBatchInput";
            this.mnuStockpileBatchInput.Text = "手工录入...";
            this.mnuStockpileBatchInput.Click += new System.EventHandler(this.mnuStockpileBatchInput_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // mnuStockpileBatchWriteBack
            // 
            this.mnuStockpileBatchWriteBack.Name = "mnuStockpileBatchWriteBack";
            this.mnuStockpileBatchWriteBack.Text = "返传文件回写...";
            this.mnuStockpileBatchWriteBack.Click += new System.EventHandler(this.mnuStockpileBatchWriteBack_Click);
            // 
            // mnuStockpileBatch
            // 
            this.mnuStockpileBatch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDownloadStockpileBatchTemplate,
            this.mnuStockpileBatchTransfer,
            this.toolStripSeparator4,
            this.mnuStockpileBatchInput,
            this.toolStripSeparator5,
            this.mnuStockpileBatchWriteBack});
            this.mnuStockpileBatch.Name = "mnuStockpileBatch";
            this.mnuStockpileBatch.Text = "积存金批量业务";
            // 
            // mnuDownloadCircleDepositTemplate
            // 
            this.mnuDownloadCircleDepositTemplate.Name = "mnuDownloadCircleDepositTemplate";
            this.mnuDownloadCircleDepositTemplate.Text = "模板下载";
            this.mnuDownloadCircleDepositTemplate.Click += new System.EventHandler(this.mnuDownloadCircleDepositTemplate_Click);
            // 
            // mnuCircleDepositTransfer
            // 
            this.mnuCircleDepositTransfer.Name = "mnuCircleDepositTransfer";
            this.mnuCircleDepositTransfer.Text = "批量转换...";
            this.mnuCircleDepositTransfer.Click += new System.EventHandler(this.mnuCircleDepositTransfer_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // mnuCircleDepositWriteBack
            // 
            this.mnuCircleDepositWriteBack.Name = "mnuCircleDepositWriteBack";
            this.mnuCircleDepositWriteBack.Text = "返传文件回写...";
            this.mnuCircleDepositWriteBack.Click += new System.EventHandler(this.mnuCircleDepositWriteBack_Click);
            // 
            // 批量圈存ToolStripMenuItem
            // 
            this.批量圈存ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDownloadCircleDepositTemplate,
            this.mnuCircleDepositTransfer,
            this.toolStripSeparator6,
            this.mnuCircleDepositWriteBack});
            this.批量圈存ToolStripMenuItem.Name = "批量圈存ToolStripMenuItem";
            this.批量圈存ToolStripMenuItem.Text = "批量圈存";
            // 
            // mnuDownloadBatchRemitTemplate
            // 
            this.mnuDownloadBatchRemitTemplate.Name = "mnuDownloadBatchRemitTemplate";
            this.mnuDownloadBatchRemitTemplate.Text = "模板下载";
            this.mnuDownloadBatchRemitTemplate.Click += new System.EventHandler(this.mnuDownloadBatchRemitTemplate_Click);
            // 
            // mnuBatchRemitTransfer
            // 
            this.mnuBatchRemitTransfer.Name = "mnuBatchRemitTransfer";
            this.mnuBatchRemitTransfer.Text = "批量转换...";
            this.mnuBatchRemitTransfer.Click += new System.EventHandler(this.mnuBatchRemitTransfer_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // mnuBatchRemitWriteBack
            // 
            this.mnuBatchRemitWriteBack.Name = "mnuBatchRemitWriteBack";
            this.mnuBatchRemitWriteBack.Text = "返传文件回写...";
            this.mnuBatchRemitWriteBack.Click += new System.EventHandler(this.mnuBatchRemitWriteBack_Click);
            // 
            // 批量开汇款套餐ToolStripMenuItem
            // 
            this.批量开汇款套餐ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDownloadBatchRemitTemplate,
            this.mnuBatchRemitTransfer,
            this.toolStripSeparator7,
            this.mnuBatchRemitWriteBack});
            this.批量开汇款套餐ToolStripMenuItem.Name = "批量开汇款套餐ToolStripMenuItem";
            this.批量开汇款套餐ToolStripMenuItem.Text = "批量开汇款套餐";
            // 
            // mnuDownloadCancelCardTemplate
            // 
            this.mnuDownloadCancelCardTemplate.Name = "mnuDownloadCancelCardTemplate";
            this.mnuDownloadCancelCardTemplate.Text = "模板下载";
            this.mnuDownloadCancelCardTemplate.Click += new System.EventHandler(this.mnuDownloadCancelCardTemplate_Click);
            // 
            // mnuCancelCardTransfer
            // 
            this.mnuCancelCardTransfer.Name = "mnuCancelCardTransfer";
            this.mnuCancelCardTransfer.Text = "批量转换...";
            this.mnuCancelCardTransfer.Click += new System.EventHandler(this.mnuCancelCardTransfer_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // mnuCancelCardWriteBack
            // 
            this.mnuCancelCardWriteBack.Name = "mnuCancelCardWriteBack";
            this.mnuCancelCardWriteBack.Text = "返传文件回写...";
            this.mnuCancelCardWriteBack.Click += new System.EventHandler(this.mnuCancelCardWriteBack_Click);
            // 
            // 军保卡销卡ToolStripMenuItem
            // 
            this.军保卡销卡ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDownloadCancelCardTemplate,
            this.mnuCancelCardTransfer,
            this.toolStripSeparator8,
            this.mnuCancelCardWriteBack});
            this.军保卡销卡ToolStripMenuItem.Name = "军保卡销卡ToolStripMenuItem";
            this.军保卡销卡ToolStripMenuItem.Text = "军保卡销卡";
            // 
            // 下载批量补录批量转换模板ToolStripMenuItem
            // 
            this.下载批量补录批量转换模板ToolStripMenuItem.Name = "下载批量补录批量转换模板ToolStripMenuItem";
            this.下载批量补录批量转换模板ToolStripMenuItem.Text = "模板下载";
            this.下载批量补录批量转换模板ToolStripMenuItem.Click += new System.EventHandler(this.下载批量补录批量转换模板ToolStripMenuItem_Click);
            // 
            // 批量转换ToolStripMenuItem
            // 
            this.批量转换ToolStripMenuItem.Name = "批量转换ToolStripMenuItem";
            this.批量转换ToolStripMenuItem.Text = "批量转换...";
            this.批量转换ToolStripMenuItem.Click += new System.EventHandler(this.批量转换ToolStripMenuItem_Click);
            // 
            // BatchInputSeparator
            // 
            this.BatchInputSeparator.Name = "BatchInputSeparator";
            // 
            // 返传文件回写ToolStripMenuItem
            // 
            this.返传文件回写ToolStripMenuItem.Name = "返传文件回写ToolStripMenuItem";
            this.返传文件回写ToolStripMenuItem.Text = "返传文件回写...";
            this.返传文件回写ToolStripMenuItem.Click += new System.EventHandler(this.返传文件回写ToolStripMenuItem_Click);
            // 
            // 批量录入toolStripMenuItem
            // 
            this.批量录入toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.下载批量补录批量转换模板ToolStripMenuItem,
            this.批量转换ToolStripMenuItem,
            this.BatchInputSeparator,
            this.返传文件回写ToolStripMenuItem});
            this.批量录入toolStripMenuItem.Name = "批量录入toolStripMenuItem";
            this.批量录入toolStripMenuItem.Text = "批量补录";
            // 
            // tsmDownloadDGSFFRTemplate
            // 
            this.tsmDownloadDGSFFRTemplate.Name = "tsmDownloadDGSFFRTemplate";
            this.tsmDownloadDGSFFRTemplate.Text = "模板下载";
            this.tsmDownloadDGSFFRTemplate.Click += new System.EventHandler(this.tsmDownloadDGSFFRTemplate_Click);
            // 
            // tsmDGSFFRBatchTransfer
            // 
            this.tsmDGSFFRBatchTransfer.Name = "tsmDGSFFRBatchTransfer";
            this.tsmDGSFFRBatchTransfer.Text = "批量转换...";
            this.tsmDGSFFRBatchTransfer.Click += new System.EventHandler(this.tsmDGSFFRBatchTransfer_Click);
            // 
            // tsmUpdateDGSFFRStatus
            // 
            this.tsmUpdateDGSFFRStatus.Name = "tsmUpdateDGSFFRStatus";
            this.tsmUpdateDGSFFRStatus.Text = "业务状态更新...";
            this.tsmUpdateDGSFFRStatus.Click += new System.EventHandler(this.tsmUpdateDGSFFRStatus_Click);
            // 
            // DGSFFR_ToolStripMenuItem
            // 
            this.DGSFFR_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDownloadDGSFFRTemplate,
            this.tsmDGSFFRBatchTransfer,
            this.tsmUpdateDGSFFRStatus});
            this.DGSFFR_ToolStripMenuItem.Name = "DGSFFR_ToolStripMenuItem";
            this.DGSFFR_ToolStripMenuItem.Text = "对公收费分润";
            // 
            // tsmDownloadSSJMTemplate
            // 
            this.tsmDownloadSSJMTemplate.Name = "tsmDownloadSSJMTemplate";
            this.tsmDownloadSSJMTemplate.Text = "模板下载";
            this.tsmDownloadSSJMTemplate.Click += new System.EventHandler(this.tsmDownloadSSJMTemplate_Click);
            // 
            // tsmSSJMBatchTransfer
            // 
            this.tsmSSJMBatchTransfer.Name = "tsmSSJMBatchTransfer";
            this.tsmSSJMBatchTransfer.Text = "批量转换...";
            this.tsmSSJMBatchTransfer.Click += new System.EventHandler(this.tsmSSJMBatchTransfer_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // tsmUpdateSSJMStatus
            // 
            this.tsmUpdateSSJMStatus.Name = "tsmUpdateSSJMStatus";
            this.tsmUpdateSSJMStatus.Text = "返传文件回写...";
            this.tsmUpdateSSJMStatus.Click += new System.EventHandler(this.tsmUpdateSSJMStatus_Click);
            // 
            // SSJM_ToolStripMenuItem
            // 
            this.SSJM_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDownloadSSJMTemplate,
            this.tsmSSJMBatchTransfer,
            this.toolStripSeparator11,
            this.tsmUpdateSSJMStatus});
            this.SSJM_ToolStripMenuItem.Name = "SSJM_ToolStripMenuItem";
            this.SSJM_ToolStripMenuItem.Text = "税收居民身份信息补录";
            // 
            // tsmDownloadQYKJHHTemplate
            // 
            this.tsmDownloadQYKJHHTemplate.Name = "tsmDownloadQYKJHHTemplate";
            this.tsmDownloadQYKJHHTemplate.Text = "模板下载";
            this.tsmDownloadQYKJHHTemplate.Click += new System.EventHandler(this.tsmDownloadQYKJHHTemplate_Click);
            // 
            // tsmQYKJHHBatchTransfer
            // 
            this.tsmQYKJHHBatchTransfer.Name = "tsmQYKJHHBatchTransfer";
            this.tsmQYKJHHBatchTransfer.Text = "批量转换...";
            this.tsmQYKJHHBatchTransfer.Click += new System.EventHandler(this.tsmQYKJHHBatchTransfer_Click);
            // 
            // QYKJHH_ToolStripMenuItem
            // 
            this.QYKJHH_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDownloadQYKJHHTemplate,
            this.tsmQYKJHHBatchTransfer});
            this.QYKJHH_ToolStripMenuItem.Name = "QYKJHH_ToolStripMenuItem";
            this.QYKJHH_ToolStripMenuItem.Text = "企业跨境汇款";
            // 
            // tsmDownloadPWTemplate
            // 
            this.tsmDownloadPWTemplate.Name = "tsmDownloadPWTemplate";
            this.tsmDownloadPWTemplate.Text = "模板下载";
            this.tsmDownloadPWTemplate.Click += new System.EventHandler(this.tsmDownloadPWTemplate_Click);
            // 
            // tsmSZRMBTransfer
            // 
            this.tsmSZRMBTransfer.Name = "tsmSZRMBTransfer";
            this.tsmSZRMBTransfer.Text = "批量转换...";
            this.tsmSZRMBTransfer.Click += new System.EventHandler(this.tsmSZRMBTransfer_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // tsmUpdateSZRMBStatus
            // 
            this.tsmUpdateSZRMBStatus.Name = "tsmUpdateSZRMBStatus";
            this.tsmUpdateSZRMBStatus.Text = "返传文件回写...";
            this.tsmUpdateSZRMBStatus.Click += new System.EventHandler(this.tsmUpdateSZRMBStatus_Click);
            // 
            // SZRMB_ToolStripMenuItem
            // 
            this.SZRMB_ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDownloadPWTemplate,
            this.tsmSZRMBTransfer,
            this.toolStripSeparator12,
            this.tsmUpdateSZRMBStatus});
            this.SZRMB_ToolStripMenuItem.Name = "SZRMB_ToolStripMenuItem";
            this.SZRMB_ToolStripMenuItem.Text = "个人钱包";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStockpileOpen,
            this.mnuStockpileBatch,
            this.批量圈存ToolStripMenuItem,
            this.批量开汇款套餐ToolStripMenuItem,
            this.军保卡销卡ToolStripMenuItem,
            this.批量录入toolStripMenuItem,
            this.DGSFFR_ToolStripMenuItem,
            this.SSJM_ToolStripMenuItem,
            this.QYKJHH_ToolStripMenuItem,
            this.SZRMB_ToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "批量业务(&B)";
            // 
            // inDwldTmpl
            // 
            this.inDwldTmpl.Name = "inDwldTmpl";
            this.inDwldTmpl.Text = "模板下载";
            this.inDwldTmpl.Click += new System.EventHandler(this.inDwldTmpl_Click);
            // 
            // mnuCustodyGathering
            // 
            this.mnuCustodyGathering.Name = "mnuCustodyGathering";
            this.mnuCustodyGathering.Text = "记录录入...";
            this.mnuCustodyGathering.Click += new System.EventHandler(this.mnuCustodyGathering_Click);
            // 
            // inTransfer
            // 
            this.inTransfer.Name = "inTransfer";
            this.inTransfer.Text = "批量转换...";
            this.inTransfer.Click += new System.EventHandler(this.inTransfer_Click);
            // 
            // mnuFundTransact_in
            // 
            this.mnuFundTransact_in.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inDwldTmpl,
            this.mnuCustodyGathering,
            this.inTransfer});
            this.mnuFundTransact_in.Name = "mnuFundTransact_in";
            this.mnuFundTransact_in.Text = "托管资金批量账务转入处理";
            // 
            // outDwldTmpl
            // 
            this.outDwldTmpl.Name = "outDwldTmpl";
            this.outDwldTmpl.Text = "模板下载";
            this.outDwldTmpl.Click += new System.EventHandler(this.outDwldTmpl_Click);
            // 
            // mnuCustodyPayment
            // 
            this.mnuCustodyPayment.Name = "mnuCustodyPayment";
            this.mnuCustodyPayment.Text = "记录录入...";
            this.mnuCustodyPayment.Click += new System.EventHandler(this.mnuCustodyPayment_Click);
            // 
            // outTransfer
            // 
            this.outTransfer.Name = "outTransfer";
            this.outTransfer.Text = "批量转换...";
            this.outTransfer.Click += new System.EventHandler(this.outTransfer_Click);
            // 
            // mnuFundTransact_out
            // 
            this.mnuFundTransact_out.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outDwldTmpl,
            this.mnuCustodyPayment,
            this.outTransfer});
            this.mnuFundTransact_out.Name = "mnuFundTransact_out";
            this.mnuFundTransact_out.Text = "托管资金批量账务转出处理";
            // 
            // wdDnldTmpl
            // 
            this.wdDnldTmpl.Name = "wdDnldTmpl";
            this.wdDnldTmpl.Text = "模板下载";
            this.wdDnldTmpl.Click += new System.EventHandler(this.wdDnldTmpl_Click);
            // 
            // mnuCustodyWithDraw
            // 
            this.mnuCustodyWithDraw.Name = "mnuCustodyWithDraw";
            this.mnuCustodyWithDraw.Text = "记录录入...";
            this.mnuCustodyWithDraw.Click += new System.EventHandler(this.mnuCustodyWithDraw_Click);
            // 
            // wdTransfer
            // 
            this.wdTransfer.Name = "wdTransfer";
            this.wdTransfer.Text = "批量转换...";
            this.wdTransfer.Click += new System.EventHandler(this.wdTransfer_Click);
            // 
            // mnuFundTransact_withdraw
            // 
            this.mnuFundTransact_withdraw.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wdDnldTmpl,
            this.mnuCustodyWithDraw,
            this.wdTransfer});
            this.mnuFundTransact_withdraw.Name = "mnuFundTransact_withdraw";
            this.mnuFundTransact_withdraw.Text = "托管资金批量账务退回处理";
            // 
            // sDnldTmpl
            // 
            this.sDnldTmpl.Name = "sDnldTmpl";
            this.sDnldTmpl.Text = "模板下载";
            this.sDnldTmpl.Click += new System.EventHandler(this.sDnldTmpl_Click);
            // 
            // sTransfer
            // 
            this.sTransfer.Name = "sTransfer";
            this.sTransfer.Text = "批量转换...";
            this.sTransfer.Click += new System.EventHandler(this.sTransfer_Click);
            // 
            // mnuSpecialFundOpening
            // 
            this.mnuSpecialFundOpening.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sDnldTmpl,
            this.sTransfer});
            this.mnuSpecialFundOpening.Name = "mnuSpecialFundOpening";
            this.mnuSpecialFundOpening.Text = "（专项资金）子账户批量开户";
            // 
            // aciDwldTmpl
            // 
            this.aciDwldTmpl.Name = "aciDwldTmpl";
            this.aciDwldTmpl.Text = "模板下载";
            this.aciDwldTmpl.Click += new System.EventHandler(this.aciDwldTmpl_Click);
            // 
            // aciTransfer
            // 
            this.aciTransfer.Name = "aciTransfer";
            this.aciTransfer.Text = "批量转换...";
            this.aciTransfer.Click += new System.EventHandler(this.aciTransfer_Click);
            // 
            // mnuACIFundBathMaintain
            // 
            this.mnuACIFundBathMaintain.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aciDwldTmpl,
            this.aciTransfer});
            this.mnuACIFundBathMaintain.Name = "mnuACIFundBathMaintain";
            this.mnuACIFundBathMaintain.Text = "附加控制信息批量维护";
            // 
            // mnuAXZHZZHPLXH_Dwld
            // 
            this.mnuAXZHZZHPLXH_Dwld.Name = "mnuAXZHZZHPLXH_Dwld";
            this.mnuAXZHZZHPLXH_Dwld.Text = "子账户批量销户模板下载";
            this.mnuAXZHZZHPLXH_Dwld.Click += new System.EventHandler(this.AXZHZZHPLXH_Dwld_Click);
            // 
            // axPrint
            // 
            this.axPrint.Name = "axPrint";
            this.axPrint.Text = "安心账户文件打印...";
            this.axPrint.Click += new System.EventHandler(this.axPrint_Click);
            // 
            // mnuSpecialItemTrustee
            // 
            this.mnuSpecialItemTrustee.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFundTransact_in,
            this.mnuFundTransact_out,
            this.mnuFundTransact_withdraw,
            this.mnuSpecialFundOpening,
            this.mnuACIFundBathMaintain,
            this.mnuAXZHZZHPLXH_Dwld,
            this.axPrint});
            this.mnuSpecialItemTrustee.Name = "mnuSpecialItemTrustee";
            this.mnuSpecialItemTrustee.Text = "安心账户(&A)";
            // 
            // mnuBankDraft
            // 
            this.mnuBankDraft.Name = "mnuBankDraft";
            this.mnuBankDraft.Text = "银行汇票...";
            this.mnuBankDraft.Click += new System.EventHandler(this.mnuBankDraft_Click);
            // 
            // mnuCashierCheque
            // 
            this.mnuCashierCheque.Name = "mnuCashierCheque";
            this.mnuCashierCheque.Text = "银行本票...";
            this.mnuCashierCheque.Click += new System.EventHandler(this.mnuCashierCheque_Click);
            // 
            // mnuSignCheck
            // 
            this.mnuSignCheck.Name = "mnuSignCheck";
            this.mnuSignCheck.Text = "签发支票...";
            this.mnuSignCheck.Click += new System.EventHandler(this.mnuSignCheck_Click);
            // 
            // mnuForeignBillOpen
            // 
            this.mnuForeignBillOpen.Name = "mnuForeignBillOpen";
            this.mnuForeignBillOpen.Text = "外汇汇票开立...";
            this.mnuForeignBillOpen.Click += new System.EventHandler(this.mnuForeignBillOpen_Click);
            // 
            // mnuForeignBillStopPayment
            // 
            this.mnuForeignBillStopPayment.Name = "mnuForeignBillStopPayment";
            this.mnuForeignBillStopPayment.Text = "外汇汇票止付...";
            this.mnuForeignBillStopPayment.Click += new System.EventHandler(this.mnuForeignBillStopPayment_Click);
            // 
            // mnuDomesticCreditOpen
            // 
            this.mnuDomesticCreditOpen.Name = "mnuDomesticCreditOpen";
            this.mnuDomesticCreditOpen.Text = "国内信用证开立...";
            this.mnuDomesticCreditOpen.Click += new System.EventHandler(this.mnuDomesticCreditOpen_Click);
            // 
            // mnuDomesticModify
            // 
            this.mnuDomesticModify.Name = "mnuDomesticModify";
            this.mnuDomesticModify.Text = "国内信用证修改...";
            this.mnuDomesticModify.Click += new System.EventHandler(this.mnuDomesticModify_Click);
            // 
            // mnuInterCreditOpen
            // 
            this.mnuInterCreditOpen.Name = "mnuInterCreditOpen";
            this.mnuInterCreditOpen.Text = "国际信用证开立...";
            this.mnuInterCreditOpen.Click += new System.EventHandler(this.mnuInterCreditOpen_Click);
            // 
            // mnuInterCreditModify
            // 
            this.mnuInterCreditModify.Name = "mnuInterCreditModify";
            this.mnuInterCreditModify.Text = "国际信用证修改...";
            this.mnuInterCreditModify.Click += new System.EventHandler(this.mnuInterCreditModify_Click);
            // 
            // mnuInterCreditPayRemit
            // 
            this.mnuInterCreditPayRemit.Name = "mnuInterCreditPayRemit";
            this.mnuInterCreditPayRemit.Text = "国际信用证付汇...";
            this.mnuInterCreditPayRemit.Click += new System.EventHandler(this.mnuInterCreditPayRemit_Click);
            // 
            // mnuInterCreditProtest
            // 
            this.mnuInterCreditProtest.Name = "mnuInterCreditProtest";
            this.mnuInterCreditProtest.Text = "国际信用证拒付...";
            this.mnuInterCreditProtest.Click += new System.EventHandler(this.mnuInterCreditProtest_Click);
            // 
            // mnuGobalCash
            // 
            this.mnuGobalCash.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBankDraft,
            this.mnuCashierCheque,
            this.mnuSignCheck,
            this.mnuForeignBillOpen,
            this.mnuForeignBillStopPayment,
            this.mnuDomesticCreditOpen,
            this.mnuDomesticModify,
            this.mnuInterCreditOpen,
            this.mnuInterCreditModify,
            this.mnuInterCreditPayRemit,
            this.mnuInterCreditProtest});
            this.mnuGobalCash.Name = "mnuGobalCash";
            this.mnuGobalCash.Text = "贸易融资(&G)";
            // 
            // about_ToolStripMenuItem
            // 
            this.about_ToolStripMenuItem.Name = "about_ToolStripMenuItem";
            this.about_ToolStripMenuItem.Text = "关于(&A)...";
            this.about_ToolStripMenuItem.Click += new System.EventHandler(this.about_ToolStripMenuItem_Click);
            // 
            // help_toolStripMenuItem
            // 
            this.help_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.about_ToolStripMenuItem});
            this.help_toolStripMenuItem.Name = "help_toolStripMenuItem";
            this.help_toolStripMenuItem.Text = "帮助(&H)";
            // 
            // retfile_toolStripMenuItem
            // 
            this.retfile_toolStripMenuItem.Name = "retfile_toolStripMenuItem";
            this.retfile_toolStripMenuItem.Text = "回写回盘文件";
            this.retfile_toolStripMenuItem.Click += new System.EventHandler(this.return_toolStripMenuItem_Click);
            // 
            // mu_addMoney
            // 
            this.mu_addMoney.Name = "mu_addMoney";
            this.mu_addMoney.Text = "增加一行";
            this.mu_addMoney.Click += new System.EventHandler(this.mu_addMoney_Click);
            // 
            // mu_DeleteMoney
            // 
            this.mu_DeleteMoney.Name = "mu_DeleteMoney";
            this.mu_DeleteMoney.Text = "删除当前行";
            this.mu_DeleteMoney.Click += new System.EventHandler(this.mu_DeleteMoney_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Controls.Add(this.tpageUnit);
            this.tabControl1.Controls.Add(this.tpageCustom);
            this.tabControl1.Controls.Add(this.tpageAmt);
            this.tabControl1.Controls.Add(this.tpagePrint);
            // 
            // tpageUnit
            // 
            this.tpageUnit.Name = "tpageUnit";
            this.tpageUnit.Text = "单位管理";
            this.tpageUnit.UseVisualStyleBackColor = true;
            this.tpageUnit.Controls.Add(this.unit_splitContainer);
            // 
            // tpageCustom
            // 
            this.tpageCustom.Name = "tpageCustom";
            this.tpageCustom.Text = "员工/客户管理";
            this.tpageCustom.UseVisualStyleBackColor = true;
            this.tpageCustom.Controls.Add(this.cus_splitContainer);
            this.tpageCustom.Controls.Add(this.cus_upPanel);
            // 
            // tpageAmt
            // 
            this.tpageAmt.Name = "tpageAmt";
            this.tpageAmt.Text = "金额录入";
            this.tpageAmt.UseVisualStyleBackColor = true;
            this.tpageAmt.Controls.Add(this.amtCenterPan);
            this.tpageAmt.Controls.Add(this.amtSumPanel);
            this.tpageAmt.Controls.Add(this.amtUpPanel);
            this.tpageAmt.Controls.Add(this.amtDownPanel);
            // 
            // tpagePrint
            // 
            this.tpagePrint.Name = "tpagePrint";
            this.tpagePrint.Text = "打印";
            this.tpagePrint.UseVisualStyleBackColor = true;
            this.tpagePrint.Controls.Add(this.printerView1);
            // 
            // unit_splitContainer
            // 
            this.unit_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.unit_splitContainer.Name = "unit_splitContainer";
            this.unit_splitContainer.TabIndex = 1;
            this.unit_splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.unit_splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.unit_splitContainer.Size = new System.Drawing.Size(992, 600);
            this.unit_splitContainer.SplitterDistance = 360;
            this.unit_splitContainer.Panel1.Controls.Add(this.unit_centerPanel);
            this.unit_splitContainer.Panel2.Controls.Add(this.unit_downPanel);
            // 
            // unit_centerPanel
            // 
            this.unit_centerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.unit_centerPanel.Name = "unit_centerPanel";
            this.unit_centerPanel.TabIndex = 2;
            this.unit_centerPanel.Controls.Add(this.dgCorporInfo);
            // 
            // dgCorporInfo
            // 
            this.dgCorporInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCorporInfo.Name = "dgCorporInfo";
            this.dgCorporInfo.TabIndex = 3;
            this.dgCorporInfo.AllowUserToAddRows = false;
            this.dgCorporInfo.AllowUserToDeleteRows = false;
            this.dgCorporInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgCorporInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCorporInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnitNum,
            this.UnitName,
            this.UnitProxyAccount,
            this.UnitProxyNum,
            this.UnitProxyType,
            this.UnitProxyFlag,
            this.UnitProxyAccountName,
            this.UnitBankNumber,
            this.UnitAccountCurrency});
            this.dgCorporInfo.ReadOnly = true;
            this.dgCorporInfo.MultiSelect = false;
            this.dgCorporInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCorporInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgCorporInfo_MouseDown);
            this.dgCorporInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgCorporInfo_MouseClick);
            this.dgCorporInfo.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgCorporInfo_SortCompare);
            // 
            // unit_downPanel
            // 
            this.unit_downPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.unit_downPanel.Name = "unit_downPanel";
            this.unit_downPanel.TabIndex = 4;
            this.unit_downPanel.Controls.Add(this.groupBox4);
            this.unit_downPanel.Controls.Add(this.groupBox1);
            // 
            // groupBox4
            // 
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabIndex = 5;
            this.groupBox4.Text = "提示";
            this.groupBox4.Controls.Add(this.richTextBox1);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.TabIndex = 6;
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Info;
            this.richTextBox1.Text = "1. 编号为1至15位的数字，单位名称不能大于140个字节；\n2. 代理业务账户账号为19位对公账号；\n3. 代理业务编号为9位数字，代理业务种类为3位数字；\n4. 本行行号为12位数字，可不填；\n5. 选中列表中的一行后可修改或删除。";
            // 
            // groupBox1
            // 
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 7;
            this.groupBox1.Text = "单位信息";
            this.groupBox1.Width = 700;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtUnitID);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtUnitName);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtAgentAccountName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtUnitAccount2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtAgentNo);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtAgentTp);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cobProxyFlag);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtObdevanBankNumber);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.cobCurrency);
            this.groupBox1.Controls.Add(this.rtxTips);
            this.groupBox1.Controls.Add(this.btnUnitAdd);
            this.groupBox1.Controls.Add(this.btnUnitModify);
            this.groupBox1.Controls.Add(this.btnUnitDelete);
            this.groupBox1.Controls.Add(this.btnUnitCancel);
            this.groupBox1.Controls.Add(this.unit_btnCusPos);
            this.groupBox1.Controls.Add(this.unit_btnProxyPos);
            this.groupBox1.Controls.Add(this.unit_btnAccPos);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "编号";
            this.label1.AutoSize = true;
            // 
            // txtUnitID
            // 
            this.txtUnitID.Location = new System.Drawing.Point(130, 24);
            this.txtUnitID.Name = "txtUnitID";
            this.txtUnitID.Size = new System.Drawing.Size(200, 21);
            this.txtUnitID.TabIndex = 9;
            this.txtUnitID.MaxLength = 15;
            this.txtUnitID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnitCustNum_KeyPress);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(350, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 17);
            this.label2.TabIndex = 10;
            this.label2.Text = "单位名称";
            this.label2.AutoSize = true;
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(468, 24);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Size = new System.Drawing.Size(200, 21);
            this.txtUnitName.TabIndex = 11;
            this.txtUnitName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnitName_KeyPress);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(12, 57);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 17);
            this.label22.TabIndex = 12;
            this.label22.Text = "代理业务账户名称";
            this.label22.AutoSize = true;
            // 
            // txtAgentAccountName
            // 
            this.txtAgentAccountName.Location = new System.Drawing.Point(130, 54);
            this.txtAgentAccountName.Name = "txtAgentAccountName";
            this.txtAgentAccountName.Size = new System.Drawing.Size(200, 21);
            this.txtAgentAccountName.TabIndex = 13;
            this.txtAgentAccountName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProxyAccountName_KeyPress);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(350, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 17);
            this.label3.TabIndex = 14;
            this.label3.Text = "代理业务账户账号";
            this.label3.AutoSize = true;
            // 
            // txtUnitAccount2
            // 
            this.txtUnitAccount2.Location = new System.Drawing.Point(468, 54);
            this.txtUnitAccount2.Name = "txtUnitAccount2";
            this.txtUnitAccount2.Size = new System.Drawing.Size(200, 21);
            this.txtUnitAccount2.TabIndex = 15;
            this.txtUnitAccount2.MaxLength = 29;
            this.txtUnitAccount2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnitAccount_KeyPress);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 17);
            this.label4.TabIndex = 16;
            this.label4.Text = "代理业务编号";
            this.label4.AutoSize = true;
            // 
            // txtAgentNo
            // 
            this.txtAgentNo.Location = new System.Drawing.Point(130, 84);
            this.txtAgentNo.Name = "txtAgentNo";
            this.txtAgentNo.Size = new System.Drawing.Size(200, 21);
            this.txtAgentNo.TabIndex = 17;
            this.txtAgentNo.MaxLength = 9;
            this.txtAgentNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProxyNum_KeyPress);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(350, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 17);
            this.label5.TabIndex = 18;
            this.label5.Text = "代理业务种类";
            this.label5.AutoSize = true;
            // 
            // txtAgentTp
            // 
            this.txtAgentTp.Location = new System.Drawing.Point(468, 84);
            this.txtAgentTp.Name = "txtAgentTp";
            this.txtAgentTp.Size = new System.Drawing.Size(200, 21);
            this.txtAgentTp.TabIndex = 19;
            this.txtAgentTp.MaxLength = 3;
            this.txtAgentTp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProxyType_KeyPress);
            this.txtAgentTp.TextChanged += new System.EventHandler(this.txtAgentTp_TextChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 117);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 17);
            this.label6.TabIndex = 20;
            this.label6.Text = "借贷标志";
            this.label6.AutoSize = true;
            // 
            // cobProxyFlag
            // 
            this.cobProxyFlag.Location = new System.Drawing.Point(130, 114);
            this.cobProxyFlag.Name = "cobProxyFlag";
            this.cobProxyFlag.Size = new System.Drawing.Size(200, 21);
            this.cobProxyFlag.TabIndex = 21;
            this.cobProxyFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobProxyFlag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cobProxyFlag_KeyPress);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(350, 117);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 17);
            this.label20.TabIndex = 22;
            this.label20.Text = "本行行号";
            this.label20.AutoSize = true;
            // 
            // txtObdevanBankNumber
            // 
            this.txtObdevanBankNumber.Location = new System.Drawing.Point(468, 114);
            this.txtObdevanBankNumber.Name = "txtObdevanBankNumber";
            this.txtObdevanBankNumber.Size = new System.Drawing.Size(200, 21);
            this.txtObdevanBankNumber.TabIndex = 23;
            this.txtObdevanBankNumber.MaxLength = 12;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(12, 147);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 17);
            this.label25.TabIndex = 24;
            this.label25.Text = "币种";
            this.label25.AutoSize = true;
            // 
            // cobCurrency
            // 
            this.cobCurrency.Location = new System.Drawing.Point(130, 144);
            this.cobCurrency.Name = "cobCurrency";
            this.cobCurrency.Size = new System.Drawing.Size(200, 21);
            this.cobCurrency.TabIndex = 25;
            this.cobCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // rtxTips
            // 
            this.rtxTips.Location = new System.Drawing.Point(468, 144);
            this.rtxTips.Name = "rtxTips";
            this.rtxTips.Size = new System.Drawing.Size(200, 40);
            this.rtxTips.TabIndex = 26;
            this.rtxTips.Text = "对于代理业务种类为080的建议：单位名称与代理业务账户名称输入相同的实际付款的军队单位名称。";
            this.rtxTips.ReadOnly = true;
            this.rtxTips.Visible = false;
            this.rtxTips.BackColor = System.Drawing.SystemColors.Info;
            this.rtxTips.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // 
            // btnUnitAdd
            // 
            this.btnUnitAdd.Location = new System.Drawing.Point(12, 192);
            this.btnUnitAdd.Name = "btnUnitAdd";
            this.btnUnitAdd.Size = new System.Drawing.Size(92, 25);
            this.btnUnitAdd.TabIndex = 27;
            this.btnUnitAdd.Text = "添加(&A)";
            this.btnUnitAdd.UseVisualStyleBackColor = true;
            this.btnUnitAdd.Click += new System.EventHandler(this.btnUnitAdd_Click);
            // 
            // btnUnitModify
            // 
            this.btnUnitModify.Location = new System.Drawing.Point(109, 192);
            this.btnUnitModify.Name = "btnUnitModify";
            this.btnUnitModify.Size = new System.Drawing.Size(92, 25);
            this.btnUnitModify.TabIndex = 28;
            this.btnUnitModify.Text = "修改(&M)";
            this.btnUnitModify.UseVisualStyleBackColor = true;
            this.btnUnitModify.Click += new System.EventHandler(this.btnUnitModify_Click);
            this.btnUnitModify.Enabled = false;
            // 
            // btnUnitDelete
            // 
            this.btnUnitDelete.Location = new System.Drawing.Point(206, 192);
            this.btnUnitDelete.Name = "btnUnitDelete";
            this.btnUnitDelete.Size = new System.Drawing.Size(92, 25);
            this.btnUnitDelete.TabIndex = 29;
            this.btnUnitDelete.Text = "删除(&D)";
            this.btnUnitDelete.UseVisualStyleBackColor = true;
            this.btnUnitDelete.Click += new System.EventHandler(this.btnUnitDelete_Click);
            this.btnUnitDelete.Enabled = false;
            // 
            // btnUnitCancel
            // 
            this.btnUnitCancel.Location = new System.Drawing.Point(303, 192);
            this.btnUnitCancel.Name = "btnUnitCancel";
            this.btnUnitCancel.Size = new System.Drawing.Size(92, 25);
            this.btnUnitCancel.TabIndex = 30;
            this.btnUnitCancel.Text = "取消(&C)";
            this.btnUnitCancel.UseVisualStyleBackColor = true;
            this.btnUnitCancel.Click += new System.EventHandler(this.btnUnitCancel_Click);
            // 
            // unit_btnCusPos
            // 
            this.unit_btnCusPos.Location = new System.Drawing.Point(400, 192);
            this.unit_btnCusPos.Name = "unit_btnCusPos";
            this.unit_btnCusPos.Size = new System.Drawing.Size(92, 25);
            this.unit_btnCusPos.TabIndex = 31;
            this.unit_btnCusPos.Text = "按编号定位";
            this.unit_btnCusPos.UseVisualStyleBackColor = true;
            this.unit_btnCusPos.Click += new System.EventHandler(this.unit_btnCusPos_Click);
            // 
            // unit_btnProxyPos
            // 
            this.unit_btnProxyPos.Location = new System.Drawing.Point(497, 192);
            this.unit_btnProxyPos.Name = "unit_btnProxyPos";
            this.unit_btnProxyPos.Size = new System.Drawing.Size(92, 25);
            this.unit_btnProxyPos.TabIndex = 32;
            this.unit_btnProxyPos.Text = "按业务编号定位";
            this.unit_btnProxyPos.UseVisualStyleBackColor = true;
            this.unit_btnProxyPos.Click += new System.EventHandler(this.unit_btnProxyPos_Click);
            // 
            // unit_btnAccPos
            // 
            this.unit_btnAccPos.Location = new System.Drawing.Point(594, 192);
            this.unit_btnAccPos.Name = "unit_btnAccPos";
            this.unit_btnAccPos.Size = new System.Drawing.Size(92, 25);
            this.unit_btnAccPos.TabIndex = 33;
            this.unit_btnAccPos.Text = "按账号定位";
            this.unit_btnAccPos.UseVisualStyleBackColor = true;
            this.unit_btnAccPos.Click += new System.EventHandler(this.unit_btnAccPos_Click);
            // 
            // cus_splitContainer
            // 
            this.cus_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cus_splitContainer.Name = "cus_splitContainer";
            this.cus_splitContainer.TabIndex = 34;
            this.cus_splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.cus_splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.cus_splitContainer.Size = new System.Drawing.Size(992, 570);
            this.cus_splitContainer.SplitterDistance = 355;
            this.cus_splitContainer.Panel1.Controls.Add(this.cus_centerPanel);
            this.cus_splitContainer.Panel1.Controls.Add(this.cus_sumPanel);
            this.cus_splitContainer.Panel2.Controls.Add(this.cus_downPanel);
            // 
            // cus_upPanel
            // 
            this.cus_upPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cus_upPanel.Name = "cus_upPanel";
            this.cus_upPanel.TabIndex = 35;
            this.cus_upPanel.Height = 30;
            this.cus_upPanel.Controls.Add(this.label7);
            this.cus_upPanel.Controls.Add(this.lblProxyNumber);
            this.cus_upPanel.Controls.Add(this.label9);
            this.cus_upPanel.Controls.Add(this.lblUnitName);
            this.cus_upPanel.Controls.Add(this.lblBankf);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 17);
            this.label7.TabIndex = 36;
            this.label7.Text = "代理业务编号：";
            this.label7.AutoSize = true;
            // 
            // lblProxyNumber
            // 
            this.lblProxyNumber.Location = new System.Drawing.Point(110, 7);
            this.lblProxyNumber.Name = "lblProxyNumber";
            this.lblProxyNumber.Size = new System.Drawing.Size(120, 17);
            this.lblProxyNumber.TabIndex = 37;
            this.lblProxyNumber.Text = "";
            this.lblProxyNumber.AutoSize = true;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(250, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 17);
            this.label9.TabIndex = 38;
            this.label9.Text = "单位名称：";
            this.label9.AutoSize = true;
            // 
            // lblUnitName
            // 
            this.lblUnitName.Location = new System.Drawing.Point(330, 7);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(250, 17);
            this.lblUnitName.TabIndex = 39;
            this.lblUnitName.Text = "";
            this.lblUnitName.AutoSize = true;
            // 
            // lblBankf
            // 
            this.lblBankf.Location = new System.Drawing.Point(640, 7);
            this.lblBankf.Name = "lblBankf";
            this.lblBankf.Size = new System.Drawing.Size(300, 17);
            this.lblBankf.TabIndex = 40;
            this.lblBankf.Text = "行别：1-其它银行  2-示例行";
            this.lblBankf.AutoSize = true;
            // 
            // cus_centerPanel
            // 
            this.cus_centerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cus_centerPanel.Name = "cus_centerPanel";
            this.cus_centerPanel.TabIndex = 41;
            this.cus_centerPanel.Controls.Add(this.dgCustom);
            // 
            // dgCustom
            // 
            this.dgCustom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCustom.Name = "dgCustom";
            this.dgCustom.TabIndex = 42;
            this.dgCustom.AllowUserToAddRows = false;
            this.dgCustom.AllowUserToDeleteRows = false;
            this.dgCustom.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgCustom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCustom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectBox,
            this.CustNum,
            this.CustName,
            this.CustAcc,
            this.CustBankF,
            this.CustBankNum,
            this.CustBusiTp,
            this.CustPrtcl,
            this.CustAccAddr});
            this.dgCustom.MultiSelect = false;
            this.dgCustom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCustom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgCustom_MouseDown);
            this.dgCustom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgCustom_MouseClick);
            this.dgCustom.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgCustom_RowPostPaint);
            this.dgCustom.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgCustom_SortCompare);
            // 
            // cus_sumPanel
            // 
            this.cus_sumPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cus_sumPanel.Name = "cus_sumPanel";
            this.cus_sumPanel.TabIndex = 43;
            this.cus_sumPanel.Height = 32;
            this.cus_sumPanel.Controls.Add(this.btnSelectAllCustomer);
            this.cus_sumPanel.Controls.Add(this.btnCusImport);
            // 
            // btnSelectAllCustomer
            // 
            this.btnSelectAllCustomer.Location = new System.Drawing.Point(10, 4);
            this.btnSelectAllCustomer.Name = "btnSelectAllCustomer";
            this.btnSelectAllCustomer.Size = new System.Drawing.Size(90, 25);
            this.btnSelectAllCustomer.TabIndex = 44;
            this.btnSelectAllCustomer.Text = "全选(&L)";
            this.btnSelectAllCustomer.UseVisualStyleBackColor = true;
            this.btnSelectAllCustomer.Click += new System.EventHandler(this.btnSelectAllCustomer_Click);
            // 
            // btnCusImport
            // 
            this.btnCusImport.Location = new System.Drawing.Point(110, 4);
            this.btnCusImport.Name = "btnCusImport";
            this.btnCusImport.Size = new System.Drawing.Size(130, 25);
            this.btnCusImport.TabIndex = 45;
            this.btnCusImport.Text = "导入员工/客户(&I)...";
            this.btnCusImport.UseVisualStyleBackColor = true;
            this.btnCusImport.Click += new System.EventHandler(this.btnCusImport_Click);
            // 
            // cus_downPanel
            // 
            this.cus_downPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cus_downPanel.Name = "cus_downPanel";
            this.cus_downPanel.TabIndex = 46;
            this.cus_downPanel.Controls.Add(this.groupBox3);
            this.cus_downPanel.Controls.Add(this.groupBox2);
            // 
            // groupBox3
            // 
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabIndex = 47;
            this.groupBox3.Text = "提示";
            this.groupBox3.Controls.Add(this.richTextBox2);
            // 
            // richTextBox2
            // 
            this.richTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.TabIndex = 48;
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.BackColor = System.Drawing.SystemColors.Info;
            this.richTextBox2.Text = "1. 编号为10位以内的数字，姓名不能大于60个字节；\n2. 行别为其它银行时须填写跨行行号(12位数字)和业务种类；\n3. 跨行的个人借记账户须填写协议书号；\n4. 勾选列表中的记录后可批量删除。";
            // 
            // groupBox2
            // 
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 49;
            this.groupBox2.Text = "员工/客户信息";
            this.groupBox2.Width = 700;
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtEmpNum);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtEmpName);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtEmpAcc);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.cobBankF);
            this.groupBox2.Controls.Add(this.gpOBDEVAN);
            this.groupBox2.Controls.Add(this.btnCusAdd);
            this.groupBox2.Controls.Add(this.btnCusModify);
            this.groupBox2.Controls.Add(this.btnCusDel);
            this.groupBox2.Controls.Add(this.btnCusCancel);
            this.groupBox2.Controls.Add(this.cus_btnSerialPos);
            this.groupBox2.Controls.Add(this.cus_btnAccPos);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 17);
            this.label11.TabIndex = 50;
            this.label11.Text = "编号";
            this.label11.AutoSize = true;
            // 
            // txtEmpNum
            // 
            this.txtEmpNum.Location = new System.Drawing.Point(130, 24);
            this.txtEmpNum.Name = "txtEmpNum";
            this.txtEmpNum.Size = new System.Drawing.Size(200, 21);
            this.txtEmpNum.TabIndex = 51;
            this.txtEmpNum.MaxLength = 10;
            this.txtEmpNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmpNum_KeyPress);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(350, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 17);
            this.label12.TabIndex = 52;
            this.label12.Text = "姓名";
            this.label12.AutoSize = true;
            // 
            // txtEmpName
            // 
            this.txtEmpName.Location = new System.Drawing.Point(468, 24);
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.Size = new System.Drawing.Size(200, 21);
            this.txtEmpName.TabIndex = 53;
            this.txtEmpName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmpName_KeyPress);
            this.txtEmpName.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(12, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 17);
            this.label13.TabIndex = 54;
            this.label13.Text = "银行账号/卡号";
            this.label13.AutoSize = true;
            // 
            // txtEmpAcc
            // 
            this.txtEmpAcc.Location = new System.Drawing.Point(130, 54);
            this.txtEmpAcc.Name = "txtEmpAcc";
            this.txtEmpAcc.Size = new System.Drawing.Size(200, 21);
            this.txtEmpAcc.TabIndex = 55;
            this.txtEmpAcc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmpAcc_KeyPress);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(350, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 17);
            this.label8.TabIndex = 56;
            this.label8.Text = "行别";
            this.label8.AutoSize = true;
            // 
            // cobBankF
            // 
            this.cobBankF.Location = new System.Drawing.Point(468, 54);
            this.cobBankF.Name = "cobBankF";
            this.cobBankF.Size = new System.Drawing.Size(200, 21);
            this.cobBankF.TabIndex = 57;
            this.cobBankF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobBankF.Items.AddRange(new object[] {
            "示例行",
            "其它银行"});
            this.cobBankF.SelectedIndexChanged += new System.EventHandler(this.cobBankF_SelectedIndexChanged);
            // 
            // gpOBDEVAN
            // 
            this.gpOBDEVAN.Location = new System.Drawing.Point(6, 82);
            this.gpOBDEVAN.Name = "gpOBDEVAN";
            this.gpOBDEVAN.Size = new System.Drawing.Size(688, 80);
            this.gpOBDEVAN.TabIndex = 58;
            this.gpOBDEVAN.Text = "跨行信息";
            this.gpOBDEVAN.Controls.Add(this.label21);
            this.gpOBDEVAN.Controls.Add(this.txtBusinessTp);
            this.gpOBDEVAN.Controls.Add(this.cobBusinessTp);
            this.gpOBDEVAN.Controls.Add(this.label15);
            this.gpOBDEVAN.Controls.Add(this.txtBankNum);
            this.gpOBDEVAN.Controls.Add(this.label19);
            this.gpOBDEVAN.Controls.Add(this.txtProtocol);
            this.gpOBDEVAN.Controls.Add(this.label17);
            this.gpOBDEVAN.Controls.Add(this.txtAccAddr);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(6, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 17);
            this.label21.TabIndex = 59;
            this.label21.Text = "业务种类";
            this.label21.AutoSize = true;
            // 
            // txtBusinessTp
            // 
            this.txtBusinessTp.Location = new System.Drawing.Point(124, 18);
            this.txtBusinessTp.Name = "txtBusinessTp";
            this.txtBusinessTp.Size = new System.Drawing.Size(70, 21);
            this.txtBusinessTp.TabIndex = 60;
            this.txtBusinessTp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBusinessTp_KeyPress);
            this.txtBusinessTp.TextChanged += new System.EventHandler(this.txtBusinessTp_TextChanged);
            this.txtBusinessTp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBusinessTp_KeyDown);
            // 
            // cobBusinessTp
            // 
            this.cobBusinessTp.Location = new System.Drawing.Point(198, 18);
            this.cobBusinessTp.Name = "cobBusinessTp";
            this.cobBusinessTp.Size = new System.Drawing.Size(126, 21);
            this.cobBusinessTp.TabIndex = 61;
            this.cobBusinessTp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cobBusinessTp_KeyPress);
            this.cobBusinessTp.Click += new System.EventHandler(this.cobBusinessTp_Click);
            this.cobBusinessTp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cobBusinessTp_KeyUp);
            this.cobBusinessTp.Leave += new System.EventHandler(this.cobBusinessTp_Leave);
            this.cobBusinessTp.SelectedIndexChanged += new System.EventHandler(this.cobBusinessTp_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(344, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 17);
            this.label15.TabIndex = 62;
            this.label15.Text = "跨行行号";
            this.label15.AutoSize = true;
            // 
            // txtBankNum
            // 
            this.txtBankNum.Location = new System.Drawing.Point(462, 18);
            this.txtBankNum.Name = "txtBankNum";
            this.txtBankNum.Size = new System.Drawing.Size(200, 21);
            this.txtBankNum.TabIndex = 63;
            this.txtBankNum.MaxLength = 12;
            this.txtBankNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBankNum_KeyPress);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 17);
            this.label19.TabIndex = 64;
            this.label19.Text = "协议书号";
            this.label19.AutoSize = true;
            // 
            // txtProtocol
            // 
            this.txtProtocol.Location = new System.Drawing.Point(124, 48);
            this.txtProtocol.Name = "txtProtocol";
            this.txtProtocol.Size = new System.Drawing.Size(200, 21);
            this.txtProtocol.TabIndex = 65;
            this.txtProtocol.MaxLength = 60;
            this.txtProtocol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrtclNum_KeyPress);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(344, 51);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 17);
            this.label17.TabIndex = 66;
            this.label17.Text = "账户地址";
            this.label17.AutoSize = true;
            // 
            // txtAccAddr
            // 
            this.txtAccAddr.Location = new System.Drawing.Point(462, 48);
            this.txtAccAddr.Name = "txtAccAddr";
            this.txtAccAddr.Size = new System.Drawing.Size(200, 21);
            this.txtAccAddr.TabIndex = 67;
            this.txtAccAddr.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // btnCusAdd
            // 
            this.btnCusAdd.Location = new System.Drawing.Point(12, 172);
            this.btnCusAdd.Name = "btnCusAdd";
            this.btnCusAdd.Size = new System.Drawing.Size(92, 25);
            this.btnCusAdd.TabIndex = 68;
            this.btnCusAdd.Text = "添加(&A)";
            this.btnCusAdd.UseVisualStyleBackColor = true;
            this.btnCusAdd.Click += new System.EventHandler(this.btnCusAdd_Click);
            // 
            // btnCusModify
            // 
            this.btnCusModify.Location = new System.Drawing.Point(109, 172);
            this.btnCusModify.Name = "btnCusModify";
            this.btnCusModify.Size = new System.Drawing.Size(92, 25);
            this.btnCusModify.TabIndex = 69;
            this.btnCusModify.Text = "修改(&M)";
            this.btnCusModify.UseVisualStyleBackColor = true;
            this.btnCusModify.Click += new System.EventHandler(this.btnCusModify_Click);
            this.btnCusModify.Enabled = false;
            // 
            // btnCusDel
            // 
            this.btnCusDel.Location = new System.Drawing.Point(206, 172);
            this.btnCusDel.Name = "btnCusDel";
            this.btnCusDel.Size = new System.Drawing.Size(92, 25);
            this.btnCusDel.TabIndex = 70;
            this.btnCusDel.Text = "删除(&D)";
            this.btnCusDel.UseVisualStyleBackColor = true;
            this.btnCusDel.Click += new System.EventHandler(this.btnCusDel_Click);
            // 
            // btnCusCancel
            // 
            this.btnCusCancel.Location = new System.Drawing.Point(303, 172);
            this.btnCusCancel.Name = "btnCusCancel";
            this.btnCusCancel.Size = new System.Drawing.Size(92, 25);
            this.btnCusCancel.TabIndex = 71;
            this.btnCusCancel.Text = "取消(&C)";
            this.btnCusCancel.UseVisualStyleBackColor = true;
            this.btnCusCancel.Click += new System.EventHandler(this.btnCusCancel_Click);
            // 
            // cus_btnSerialPos
            // 
            this.cus_btnSerialPos.Location = new System.Drawing.Point(400, 172);
            this.cus_btnSerialPos.Name = "cus_btnSerialPos";
            this.cus_btnSerialPos.Size = new System.Drawing.Size(92, 25);
            this.cus_btnSerialPos.TabIndex = 72;
            this.cus_btnSerialPos.Text = "按编号定位";
            this.cus_btnSerialPos.UseVisualStyleBackColor = true;
            this.cus_btnSerialPos.Click += new System.EventHandler(this.cus_btnSerialPos_Click);
            // 
            // cus_btnAccPos
            // 
            this.cus_btnAccPos.Location = new System.Drawing.Point(497, 172);
            this.cus_btnAccPos.Name = "cus_btnAccPos";
            this.cus_btnAccPos.Size = new System.Drawing.Size(92, 25);
            this.cus_btnAccPos.TabIndex = 73;
            this.cus_btnAccPos.Text = "按账号定位";
            this.cus_btnAccPos.UseVisualStyleBackColor = true;
            this.cus_btnAccPos.Click += new System.EventHandler(this.cus_btnAccPos_Click);
            // 
            // amtCenterPan
            // 
            this.amtCenterPan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.amtCenterPan.Name = "amtCenterPan";
            this.amtCenterPan.TabIndex = 74;
            this.amtCenterPan.Controls.Add(this.dgAmtInput);
            // 
            // dgAmtInput
            // 
            this.dgAmtInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAmtInput.Name = "dgAmtInput";
            this.dgAmtInput.TabIndex = 75;
            this.dgAmtInput.AllowUserToAddRows = false;
            this.dgAmtInput.AllowUserToDeleteRows = false;
            this.dgAmtInput.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgAmtInput.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAmtInput.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.custID,
            this.custNameA,
            this.custAccount,
            this.bankFlag,
            this.AmtMoeny,
            this.AmtNotes,
            this.AmtBackMark});
            this.dgAmtInput.ContextMenuStrip = this.contextMenuStrip;
            this.dgAmtInput.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAmtInput_CellValueChanged);
            this.dgAmtInput.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgAmtInput_EditingControlShowing);
            this.dgAmtInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgAmtInput_KeyDown);
            this.dgAmtInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgAmtInput_KeyPress);
            this.dgAmtInput.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgAmtInput_RowPostPaint);
            this.dgAmtInput.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgAmtInput_SortCompare);
            // 
            // amtSumPanel
            // 
            this.amtSumPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.amtSumPanel.Name = "amtSumPanel";
            this.amtSumPanel.TabIndex = 76;
            this.amtSumPanel.Width = 230;
            this.amtSumPanel.Controls.Add(this.gbOAmtTips);
            // 
            // gbOAmtTips
            // 
            this.gbOAmtTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbOAmtTips.Name = "gbOAmtTips";
            this.gbOAmtTips.TabIndex = 77;
            this.gbOAmtTips.Text = "提示";
            this.gbOAmtTips.Controls.Add(this.rtbAmtOTips);
            // 
            // rtbAmtOTips
            // 
            this.rtbAmtOTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbAmtOTips.Name = "rtbAmtOTips";
            this.rtbAmtOTips.TabIndex = 78;
            this.rtbAmtOTips.ReadOnly = true;
            this.rtbAmtOTips.BackColor = System.Drawing.SystemColors.Info;
            this.rtbAmtOTips.Text = "1.金额必须小于1亿，为空的记录不生成送银行文件；\n2.在列表上点右键可增加一行或删除当前行；\n3.Ctrl+C、Ctrl+V复制粘贴选中单元格的金额、备注或补充附言；\n4.文件菜单可新建、打开、保存金额录入文件(*.bin)。";
            // 
            // amtUpPanel
            // 
            this.amtUpPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.amtUpPanel.Name = "amtUpPanel";
            this.amtUpPanel.TabIndex = 79;
            this.amtUpPanel.Height = 30;
            this.amtUpPanel.Controls.Add(this.label14);
            this.amtUpPanel.Controls.Add(this.lblAmountAgentNo);
            this.amtUpPanel.Controls.Add(this.label16);
            this.amtUpPanel.Controls.Add(this.lblAmountAgentTp);
            this.amtUpPanel.Controls.Add(this.label10);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 17);
            this.label14.TabIndex = 80;
            this.label14.Text = "代理业务编号：";
            this.label14.AutoSize = true;
            // 
            // lblAmountAgentNo
            // 
            this.lblAmountAgentNo.Location = new System.Drawing.Point(110, 7);
            this.lblAmountAgentNo.Name = "lblAmountAgentNo";
            this.lblAmountAgentNo.Size = new System.Drawing.Size(200, 17);
            this.lblAmountAgentNo.TabIndex = 81;
            this.lblAmountAgentNo.Text = "";
            this.lblAmountAgentNo.AutoSize = true;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(320, 7);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 17);
            this.label16.TabIndex = 82;
            this.label16.Text = "代理业务种类：";
            this.label16.AutoSize = true;
            // 
            // lblAmountAgentTp
            // 
            this.lblAmountAgentTp.Location = new System.Drawing.Point(420, 7);
            this.lblAmountAgentTp.Name = "lblAmountAgentTp";
            this.lblAmountAgentTp.Size = new System.Drawing.Size(60, 17);
            this.lblAmountAgentTp.TabIndex = 83;
            this.lblAmountAgentTp.Text = "";
            this.lblAmountAgentTp.AutoSize = true;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(500, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 17);
            this.label10.TabIndex = 84;
            this.label10.Text = "待传输金额信息";
            this.label10.AutoSize = true;
            // 
            // amtDownPanel
            // 
            this.amtDownPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.amtDownPanel.Name = "amtDownPanel";
            this.amtDownPanel.TabIndex = 85;
            this.amtDownPanel.Height = 70;
            this.amtDownPanel.Controls.Add(this.label23);
            this.amtDownPanel.Controls.Add(this.combCheckName);
            this.amtDownPanel.Controls.Add(this.label24);
            this.amtDownPanel.Controls.Add(this.combSendMethod);
            this.amtDownPanel.Controls.Add(this.label18);
            this.amtDownPanel.Controls.Add(this.cboStipend);
            this.amtDownPanel.Controls.Add(this.labelIntSummary);
            this.amtDownPanel.Controls.Add(this.txtIntSummary);
            this.amtDownPanel.Controls.Add(this.btnGenAmtFile);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 11);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(70, 17);
            this.label23.TabIndex = 86;
            this.label23.Text = "户名核对";
            this.label23.AutoSize = true;
            // 
            // combCheckName
            // 
            this.combCheckName.Location = new System.Drawing.Point(80, 8);
            this.combCheckName.Name = "combCheckName";
            this.combCheckName.Size = new System.Drawing.Size(110, 21);
            this.combCheckName.TabIndex = 87;
            this.combCheckName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combCheckName.Items.AddRange(new object[] {
            "核对户名",
            "不核对户名"});
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(210, 11);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 17);
            this.label24.TabIndex = 88;
            this.label24.Text = "送银行方式";
            this.label24.AutoSize = true;
            // 
            // combSendMethod
            // 
            this.combSendMethod.Location = new System.Drawing.Point(290, 8);
            this.combSendMethod.Name = "combSendMethod";
            this.combSendMethod.Size = new System.Drawing.Size(110, 21);
            this.combSendMethod.TabIndex = 89;
            this.combSendMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combSendMethod.Items.AddRange(new object[] {
            "签名(*.sgn)",
            "压缩(*.zip)"});
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(420, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 17);
            this.label18.TabIndex = 90;
            this.label18.Text = "代发工资";
            this.label18.AutoSize = true;
            // 
            // cboStipend
            // 
            this.cboStipend.Location = new System.Drawing.Point(490, 8);
            this.cboStipend.Name = "cboStipend";
            this.cboStipend.Size = new System.Drawing.Size(60, 21);
            this.cboStipend.TabIndex = 91;
            this.cboStipend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStipend.Items.AddRange(new object[] {
            "否",
            "是"});
            // 
            // labelIntSummary
            // 
            this.labelIntSummary.Location = new System.Drawing.Point(10, 41);
            this.labelIntSummary.Name = "labelIntSummary";
            this.labelIntSummary.Size = new System.Drawing.Size(70, 17);
            this.labelIntSummary.TabIndex = 92;
            this.labelIntSummary.Text = "摘要";
            this.labelIntSummary.AutoSize = true;
            this.labelIntSummary.Enabled = false;
            // 
            // txtIntSummary
            // 
            this.txtIntSummary.Location = new System.Drawing.Point(80, 38);
            this.txtIntSummary.Name = "txtIntSummary";
            this.txtIntSummary.Size = new System.Drawing.Size(320, 21);
            this.txtIntSummary.TabIndex = 93;
            this.txtIntSummary.Enabled = false;
            this.txtIntSummary.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // btnGenAmtFile
            // 
            this.btnGenAmtFile.Location = new System.Drawing.Point(600, 8);
            this.btnGenAmtFile.Name = "btnGenAmtFile";
            this.btnGenAmtFile.Size = new System.Drawing.Size(140, 52);
            this.btnGenAmtFile.TabIndex = 94;
            this.btnGenAmtFile.Text = "生成送银行文件(&G)";
            this.btnGenAmtFile.UseVisualStyleBackColor = true;
            this.btnGenAmtFile.Click += new System.EventHandler(this.btnGenAmtFile_Click);
            // 
            // printerView1
            // 
            this.printerView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printerView1.Name = "printerView1";
            this.printerView1.TabIndex = 95;
            // 
            // UnitNum
            // 
            this.UnitNum.HeaderText = "编号";
            this.UnitNum.Name = "UnitNum";
            this.UnitNum.Width = 80;
            this.UnitNum.ReadOnly = true;
            // 
            // UnitName
            // 
            this.UnitName.HeaderText = "单位名称";
            this.UnitName.Name = "UnitName";
            this.UnitName.Width = 160;
            this.UnitName.ReadOnly = true;
            // 
            // UnitProxyAccount
            // 
            this.UnitProxyAccount.HeaderText = "代理业务账户账号";
            this.UnitProxyAccount.Name = "UnitProxyAccount";
            this.UnitProxyAccount.Width = 160;
            this.UnitProxyAccount.ReadOnly = true;
            // 
            // UnitProxyNum
            // 
            this.UnitProxyNum.HeaderText = "代理业务编号";
            this.UnitProxyNum.Name = "UnitProxyNum";
            this.UnitProxyNum.Width = 100;
            this.UnitProxyNum.ReadOnly = true;
            // 
            // UnitProxyType
            // 
            this.UnitProxyType.HeaderText = "代理业务种类";
            this.UnitProxyType.Name = "UnitProxyType";
            this.UnitProxyType.Width = 90;
            this.UnitProxyType.ReadOnly = true;
            // 
            // UnitProxyFlag
            // 
            this.UnitProxyFlag.HeaderText = "借贷标志";
            this.UnitProxyFlag.Name = "UnitProxyFlag";
            this.UnitProxyFlag.Width = 70;
            this.UnitProxyFlag.ReadOnly = true;
            // 
            // UnitProxyAccountName
            // 
            this.UnitProxyAccountName.HeaderText = "代理业务账户名称";
            this.UnitProxyAccountName.Name = "UnitProxyAccountName";
            this.UnitProxyAccountName.Width = 160;
            this.UnitProxyAccountName.ReadOnly = true;
            // 
            // UnitBankNumber
            // 
            this.UnitBankNumber.HeaderText = "本行行号";
            this.UnitBankNumber.Name = "UnitBankNumber";
            this.UnitBankNumber.Width = 100;
            this.UnitBankNumber.ReadOnly = true;
            // 
            // UnitAccountCurrency
            // 
            this.UnitAccountCurrency.HeaderText = "币种";
            this.UnitAccountCurrency.Name = "UnitAccountCurrency";
            this.UnitAccountCurrency.Width = 80;
            this.UnitAccountCurrency.ReadOnly = true;
            // 
            // SelectBox
            // 
            this.SelectBox.HeaderText = "选择";
            this.SelectBox.Name = "SelectBox";
            this.SelectBox.Width = 40;
            // 
            // CustNum
            // 
            this.CustNum.HeaderText = "编号";
            this.CustNum.Name = "CustNum";
            this.CustNum.Width = 80;
            this.CustNum.ReadOnly = true;
            // 
            // CustName
            // 
            this.CustName.HeaderText = "姓名";
            this.CustName.Name = "CustName";
            this.CustName.Width = 100;
            this.CustName.ReadOnly = true;
            // 
            // CustAcc
            // 
            this.CustAcc.HeaderText = "银行账号/卡号";
            this.CustAcc.Name = "CustAcc";
            this.CustAcc.Width = 160;
            this.CustAcc.ReadOnly = true;
            // 
            // CustBankF
            // 
            this.CustBankF.HeaderText = "行别";
            this.CustBankF.Name = "CustBankF";
            this.CustBankF.Width = 50;
            this.CustBankF.ReadOnly = true;
            // 
            // CustBankNum
            // 
            this.CustBankNum.HeaderText = "跨行行号";
            this.CustBankNum.Name = "CustBankNum";
            this.CustBankNum.Width = 100;
            this.CustBankNum.ReadOnly = true;
            // 
            // CustBusiTp
            // 
            this.CustBusiTp.HeaderText = "业务种类";
            this.CustBusiTp.Name = "CustBusiTp";
            this.CustBusiTp.Width = 100;
            this.CustBusiTp.ReadOnly = true;
            // 
            // CustPrtcl
            // 
            this.CustPrtcl.HeaderText = "协议书号";
            this.CustPrtcl.Name = "CustPrtcl";
            this.CustPrtcl.Width = 120;
            this.CustPrtcl.ReadOnly = true;
            // 
            // CustAccAddr
            // 
            this.CustAccAddr.HeaderText = "账户地址";
            this.CustAccAddr.Name = "CustAccAddr";
            this.CustAccAddr.Width = 160;
            this.CustAccAddr.ReadOnly = true;
            // 
            // custID
            // 
            this.custID.HeaderText = "编号";
            this.custID.Name = "custID";
            this.custID.Width = 80;
            this.custID.ReadOnly = true;
            // 
            // custNameA
            // 
            this.custNameA.HeaderText = "户名";
            this.custNameA.Name = "custNameA";
            this.custNameA.Width = 100;
            this.custNameA.ReadOnly = true;
            // 
            // custAccount
            // 
            this.custAccount.HeaderText = "账号/卡号";
            this.custAccount.Name = "custAccount";
            this.custAccount.Width = 160;
            this.custAccount.ReadOnly = true;
            // 
            // bankFlag
            // 
            this.bankFlag.HeaderText = "行别";
            this.bankFlag.Name = "bankFlag";
            this.bankFlag.Width = 50;
            this.bankFlag.ReadOnly = true;
            // 
            // AmtMoeny
            // 
            this.AmtMoeny.HeaderText = "金额";
            this.AmtMoeny.Name = "AmtMoeny";
            this.AmtMoeny.Width = 120;
            // 
            // AmtNotes
            // 
            this.AmtNotes.HeaderText = "备注";
            this.AmtNotes.Name = "AmtNotes";
            this.AmtNotes.Width = 180;
            // 
            // AmtBackMark
            // 
            this.AmtBackMark.HeaderText = "补充附言";
            this.AmtBackMark.Name = "AmtBackMark";
            this.AmtBackMark.Width = 180;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.file_toolStripMenuItem,
            this.transfer_toolStripMenuItem,
            this.sign_toolStripMenuItem,
            this.maintain_toolStripMenuItem,
            this.储蓄批量开户ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.mnuSpecialItemTrustee,
            this.mnuGobalCash,
            this.help_toolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.retfile_toolStripMenuItem});
            this.toolStrip2.Location = new System.Drawing.Point(3, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(120, 25);
            this.toolStrip2.TabIndex = 1;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mu_addMoney,
            this.mu_DeleteMoney});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(150, 48);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // amtSaveFileDlg
            // 
            this.amtSaveFileDlg.RestoreDirectory = true;
            // 
            // dlgSave
            // 
            this.dlgSave.RestoreDirectory = true;
            // 
            // pnt_printPreDlg
            // 
            this.pnt_printPreDlg.Name = "pnt_printPreDlg";
            this.pnt_printPreDlg.Visible = false;
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.tabControl1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1000, 630);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1000, 680);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip2);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.toolStripContainer1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ICBC批量代理业务数据传输系统客户端";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.unit_splitContainer.Panel1.ResumeLayout(false);
            this.unit_splitContainer.Panel2.ResumeLayout(false);
            this.cus_splitContainer.Panel1.ResumeLayout(false);
            this.cus_splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCorporInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAmtInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unit_splitContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cus_splitContainer)).EndInit();
            this.amtDownPanel.ResumeLayout(false);
            this.amtDownPanel.PerformLayout();
            this.amtUpPanel.ResumeLayout(false);
            this.amtUpPanel.PerformLayout();
            this.gbOAmtTips.ResumeLayout(false);
            this.gbOAmtTips.PerformLayout();
            this.amtSumPanel.ResumeLayout(false);
            this.amtSumPanel.PerformLayout();
            this.amtCenterPan.ResumeLayout(false);
            this.amtCenterPan.PerformLayout();
            this.gpOBDEVAN.ResumeLayout(false);
            this.gpOBDEVAN.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.cus_downPanel.ResumeLayout(false);
            this.cus_downPanel.PerformLayout();
            this.cus_sumPanel.ResumeLayout(false);
            this.cus_sumPanel.PerformLayout();
            this.cus_centerPanel.ResumeLayout(false);
            this.cus_centerPanel.PerformLayout();
            this.cus_upPanel.ResumeLayout(false);
            this.cus_upPanel.PerformLayout();
            this.cus_splitContainer.ResumeLayout(false);
            this.cus_splitContainer.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.unit_downPanel.ResumeLayout(false);
            this.unit_downPanel.PerformLayout();
            this.unit_centerPanel.ResumeLayout(false);
            this.unit_centerPanel.PerformLayout();
            this.unit_splitContainer.ResumeLayout(false);
            this.unit_splitContainer.PerformLayout();
            this.tpagePrint.ResumeLayout(false);
            this.tpagePrint.PerformLayout();
            this.tpageAmt.ResumeLayout(false);
            this.tpageAmt.PerformLayout();
            this.tpageCustom.ResumeLayout(false);
            this.tpageCustom.PerformLayout();
            this.tpageUnit.ResumeLayout(false);
            this.tpageUnit.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.contextMenuStrip.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
