/*
 * Handles the main form's business menu items and buttons. Most handlers do one of three things:
 * save a named import template through SaveTemplate, open a business dialog modally with the main
 * form as owner, or ask FundsTrusteeshipViewManager to show the form for a business type. Every
 * return write-back dialog here is built with Program.AppOBDEVANReturnErrorCode. The Archive
 * region copies .xls templates itself instead of calling SaveTemplate. SetAmountTable loads an
 * amount table into dgAmtInput, GetAmountTable reads the grid back into a new table, and
 * CheckAccountValid checks an account number before it is accepted.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using Obdevan.Gab.Common.Forms;
using Obdevan.Gab.BatchClient.Business.FundsTrusteeship;
using BatchClient;
using Stockpile.CurrentOpen;
using Stockpile.SSJM;
using Stockpile.QYKJHH;
using Stockpile.SZRMB;
using Stockpile.Open;
using Stockpile.CircleDeposit;
using Stockpile.BatchRemit;
using Stockpile.CancelCard;
using Stockpile.DGSFFR;
using Stockpile.BatchInfoSupplement;
using Stockpile.Batch;

namespace BatchClient
{
    public partial class MainForm : ImeForm
    {
        private void mnuCashierCheque_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog as soon as ShowDialog returns, and passing this
            // makes the main form the owner, so the main form stays blocked while the dialog is
            // open; every dialog handler in this file follows this pattern.
            using (Obdevan.Telralin.BatchClient.GobalCashManagement.CashierCheque.CashierCheque receiving = new Obdevan.Telralin.BatchClient.GobalCashManagement.CashierCheque.CashierCheque())
            {
                receiving.ShowDialog(this);
            }
        }

        private void mnuForeignBillOpen_Click(object sender, EventArgs e)
        {
            using (Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillOpenRequest.ForeignBillOpen fbo = new Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillOpenRequest.ForeignBillOpen())
            {
                fbo.ShowDialog(this);
            }
        }

        private void mnuForeignBillStopPayment_Click(object sender, EventArgs e)
        {
            using (Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillStopPayment.ForeignBillStopPayment fbs = new Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillStopPayment.ForeignBillStopPayment())
            {
                fbs.ShowDialog(this);
            }
        }

        private void mnuDomesticCreditOpen_Click(object sender, EventArgs e)
        {
            using (Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditOpen.DomesticCreditOpen dco = new Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditOpen.DomesticCreditOpen())
            {
                dco.ShowDialog(this);
            }
        }

        private void mnuDomesticModify_Click(object sender, EventArgs e)
        {
            using (Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditModify.DomesticCreditModify dcm = new Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditModify.DomesticCreditModify())
            {
                dcm.ShowDialog(this);
            }
        }

        private void mnuInterCreditOpen_Click(object sender, EventArgs e)
        {
            using (Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditOpen.InternationalCreditOpen ico = new Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditOpen.InternationalCreditOpen())
            {
                ico.ShowDialog(this);
            }

        }

        private void mnuInterCreditModify_Click(object sender, EventArgs e)
        {
            using (Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditModify.InternationalCreditModify icm = new Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditModify.InternationalCreditModify())
            {
                icm.ShowDialog(this);
            }
        }

        private void mnuInterCreditPayRemit_Click(object sender, EventArgs e)
        {
            using (Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditPayRemit.InternationalCreditPayRemit icp = new Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditPayRemit.InternationalCreditPayRemit())
            {
                icp.ShowDialog(this);
            }

        }

        private void mnuInterCreditProtest_Click(object sender, EventArgs e)
        {
            using (Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditProtest.InternationalCreditProtest icp = new Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditProtest.InternationalCreditProtest())
            {
                icp.ShowDialog(this);
            }
            }


        /// <summary>
        /// 监视替换字符
        /// </summary>
        private void OnTextChanged(object sender, EventArgs e)
        {
            // The as cast yields null for a sender that is not a TextBox, so the handler can be
            // wired to any control and simply ignores the others.
            TextBox textbox = sender as TextBox;
            if (textbox != null && !string.IsNullOrEmpty(textbox.Text))
            {
                // Each tab becomes exactly one space, so the text keeps its length; "a\tb" becomes
                // "a b".
                textbox.Text = textbox.Text.Replace('\t', ' ');
            }
        }

        private void mnuSpecialItemTrustee_Click(object sender, EventArgs e)
        {
        }

        private void mnuCustodyGathering_Click(object sender, EventArgs e)
        {
            // The three custody handlers differ only in the FundsTrusteeshipBusinessType value
            // they pass, and the view manager picks and shows the matching form.
            FundsTrusteeshipViewManager.AciveForm(FundsTrusteeshipBusinessType.AccountingGathering);
        }

        private void mnuCustodyPayment_Click(object sender, EventArgs e)
        {
            FundsTrusteeshipViewManager.AciveForm(FundsTrusteeshipBusinessType.AccountingPayment);
        }

        private void mnuCustodyWithDraw_Click(object sender, EventArgs e)
        {
            FundsTrusteeshipViewManager.AciveForm(FundsTrusteeshipBusinessType.AccountingWithDraw);
        }

        private void mnuDownloadStockpileOpenTemplate_Click(object sender, EventArgs e)
        {
            // The template name is the only thing that tells one template download from another,
            // and every SaveTemplate call in this file passes null as the second argument.
            this.SaveTemplate("积存金批量开户批量导入模板", null);
        }

        private void mnuDownloadStockpileBatchTemplate_Click(object sender, EventArgs e)
        {
            this.SaveTemplate("积存金批量业务批量导入模板", null);
        }

        private void mnuStockpileOpenTransfer_Click(object sender, EventArgs e)
        {
            using (StockpileOpenTransferForm dialog = new StockpileOpenTransferForm())
            {
                dialog.ShowDialog(this);
            }
        }

        private void mnuStockpileOpenInput_Click(object sender, EventArgs e)
        {
            using (StockpileOpenView view = new StockpileOpenView())
            {
                view.ShowDialog(this);
            }
        }

        private void mnuStockpileOpenWriteBack_Click(object sender, EventArgs e)
        {
            // Each write-back dialog is given Program.AppOBDEVANReturnErrorCode when it is built.
            using (StockpileOpenReturnDealForm dialog = new StockpileOpenReturnDealForm(Program.AppOBDEVANReturnErrorCode))
            {
                dialog.ShowDialog(this);
            }
        }
        private void mnuStockpileBatchTransfer_Click(object sender, EventArgs e)
        {
            using (StockpileBatchTransferForm dialog = new StockpileBatchTransferForm())
            {
                dialog.ShowDialog(this);
            }
        }

        private void mnuStockpileBatchInput_Click(object sender, EventArgs e)
        {
            using (StockpileBatchView view = new StockpileBatchView())
            {
                view.ShowDialog(this);
            }
        }

        private void mnuStockpileBatchWriteBack_Click(object sender, EventArgs e)
        {
            using (StockpileBatchReturnDealForm dialog = new StockpileBatchReturnDealForm(Program.AppOBDEVANReturnErrorCode))
            {
                dialog.ShowDialog(this);
            }
        }

        private void mnuDownloadCircleDepositTemplate_Click(object sender, EventArgs e)
        {
            // Circle deposit has a template, a transfer and a write-back entry, but no separate
            // input view like the stockpile menus.
            this.SaveTemplate("批量圈存批量转换模板", null);
        }

        private void mnuCircleDepositTransfer_Click(object sender, EventArgs e)
        {
            using (CircleDepositTransferForm dialog = new CircleDepositTransferForm())
            {
                dialog.ShowDialog(this);
            }
        }

        private void mnuCircleDepositWriteBack_Click(object sender, EventArgs e)
        {
            using (CircleDepositReturnDealForm dialog = new CircleDepositReturnDealForm(Program.AppOBDEVANReturnErrorCode))
            {
                dialog.ShowDialog(this);
            }
        }

        private void mnuDownloadBatchRemitTemplate_Click(object sender, EventArgs e)
        {
            this.SaveTemplate("批量开汇款套餐批量转换模板", null);
        }

        private void mnuBatchRemitTransfer_Click(object sender, EventArgs e)
        {
            using (BatchRemitTransferForm dialog = new BatchRemitTransferForm())
            {
                dialog.ShowDialog(this);
            }
        }

        private void mnuBatchRemitWriteBack_Click(object sender, EventArgs e)
        {
            using (BatchRemitReturnDealForm dialog = new BatchRemitReturnDealForm(Program.AppOBDEVANReturnErrorCode))
            {
                dialog.ShowDialog(this);
            }
        }

        private void mnuDownloadCancelCardTemplate_Click(object sender, EventArgs e)
        {
            this.SaveTemplate("军保卡销卡批量转换模板", null);
        }

        private void mnuCancelCardTransfer_Click(object sender, EventArgs e)
        {
            using (CancelCardTransferForm dialog = new CancelCardTransferForm())
            {
                dialog.ShowDialog(this);
            }
        }

        private void mnuCancelCardWriteBack_Click(object sender, EventArgs e)
        {
            using (CancelCardReturnDealForm dialog = new CancelCardReturnDealForm(Program.AppOBDEVANReturnErrorCode))
            {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// 下载代理退役军人保险金及军人职业年金业务专用模板
        /// </summary>
        private void btnDownloadIOForAmyOnlyTemplate_Click(object sender, EventArgs e)
        {
            this.SaveTemplate("代理退役军人保险金及军人职业年金业务专用模板", null);
        }


        /// <summary>
        /// Batch info supplement uses Chinese-named menu handlers and follows the same template,
        /// transfer and write-back sequence as the other batch businesses.
        /// </summary>
        private void 下载批量补录批量转换模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveTemplate("批量补录客户信息批量转换模板", null);
        }

        private void 批量转换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (BatchInfoSupplementTransferForm dialog = new BatchInfoSupplementTransferForm())
            {
                dialog.ShowDialog(this);
            }
        }

        private void 返传文件回写ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (BatchInfoSupplementReturnDealForm dialog = new BatchInfoSupplementReturnDealForm(Program.AppOBDEVANReturnErrorCode))
            {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// 【对公收费分润】模板下载
        /// </summary>
        private void tsmDownloadDGSFFRTemplate_Click(object sender, EventArgs e)
        {
            this.SaveTemplate("对公收费分润业务批量导入模板", null);
        }

        private void tsmDGSFFRBatchTransfer_Click(object sender, EventArgs e)
        {
            using (DGSFFRTransferForm dialog = new DGSFFRTransferForm())
            {
                dialog.ShowDialog(this);
            }
        }

        private void tsmUpdateDGSFFRStatus_Click(object sender, EventArgs e)
        {
            using (DGSFFRReturnDealForm dialog = new DGSFFRReturnDealForm(Program.AppOBDEVANReturnErrorCode))
            {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// 【存款类主菜单】批量返传回写
        /// </summary>
        private void tsmiSavingBatchWriteBack_Click(object sender, EventArgs e)
        {
            // The savings write-back dialog comes from the SavingAccount namespace but is built
            // the same way as the other write-back dialogs, with the shared return error code.
            using (Obdevan.Telralin.BatchClient.SavingAccount.Forms.SavingBatchReturnDealForm dialog = new Obdevan.Telralin.BatchClient.SavingAccount.Forms.SavingBatchReturnDealForm(Program.AppOBDEVANReturnErrorCode))
            {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// 个性化信息代收付业务模板
        /// </summary>
        private void btnPersonalInfoTemplate_Click(object sender, EventArgs e)
        {
            this.SaveTemplate("带个性化信息代收付模板", null);
        }

        /// <summary>
        /// 批量代发管理
        /// </summary>
        private void btnDownSimpIOTemplate_Click(object sender, EventArgs e)
        {
            this.SaveTemplate("批量代发业务简化模板", null);
        }

        /// <summary>
        /// 代收付通用模板下载
        /// </summary>
        private void btnAgentCollectionTemplate_Click(object sender, EventArgs e)
        {
            this.SaveTemplate("代收付通用模板", null);
        }


        private void txtAgentTp_TextChanged(object sender, EventArgs e)
        {
            // The value is trimmed before the comparison, so " 080 " also shows the tips, while
            // any other text, including empty text, hides them.
            if ("080".Equals(txtAgentTp.Text.Trim()))
            {
                this.rtxTips.Visible = true;
            }
            else
            {
                this.rtxTips.Visible = false;
            }
        }
        private void tsm_co_Dnld_Click(object sender, EventArgs e)
        {
            this.SaveTemplate("批量开活期及活期专户模板", null);
        }

        private void tsm_co_Transfer_Click(object sender, EventArgs e)
        {
            using (CurrentOpenTransferForm dialog = new CurrentOpenTransferForm())
            {
                dialog.ShowDialog(this);
            }
        }

        private void tsm_co_WrBk_Click(object sender, EventArgs e)
        {
            using (CurrentOpenReturnDealForm dialog = new CurrentOpenReturnDealForm(Program.AppOBDEVANReturnErrorCode))
            {
                dialog.ShowDialog(this);
            }
        }

        #region Archive

        private void inDwldTmpl_Click(object sender, EventArgs e)
        {
            // Each Archive download handler builds its own save dialog with a default file name
            // but no extension.
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            // Whichever filter the user picks, the file copied is always the .xls template; only
            // the target path changes.
            dialog.Filter = @"EXCEL文件(*.xls,*.xlsx)|*.xls;*.xlsx|WPS表格(*.et)|*.et";
            dialog.FileName = @"安心账户托管资金批量账务转入处理导入模板";
            // If the user cancels, nothing is copied and no message appears.
            if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    String fileName = String.Empty;
                    fileName = @"Template\安心账户托管资金批量账务转入处理导入模板.xls";

                    // The source is the Template folder under the application's startup directory.
                    // Overwrite is true, so an existing file at the chosen path is replaced. A
                    // missing template or a locked target throws here and ends up as the warning
                    // below.
                    File.Copy(Path.Combine(Application.StartupPath, fileName), dialog.FileName, true);

                    Obdevan.Gab.Common.Forms.SimpleMessageBox.Info("保存成功。");
                }
                catch (Exception ex)
                {
                    // Only the exception message is shown; the exception is not rethrown, so the
                    // menu stays usable after a failed copy.
                    Obdevan.Gab.Common.Forms.SimpleMessageBox.Warn(ex.Message);
                }
            }
        }

        private void inTransfer_Click(object sender, EventArgs e)
        {
            // Each Archive transfer handler opens the FundsTrusteeship form that matches the
            // template saved by the download handler next to it.
            using (Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement.Gathering.GatheringTransferForm form = new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement.Gathering.GatheringTransferForm())
            {
                form.ShowDialog(this);
            }
        }

        private void outDwldTmpl_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Filter = @"EXCEL文件(*.xls,*.xlsx)|*.xls;*.xlsx|WPS表格(*.et)|*.et";
            dialog.FileName = @"安心账户托管资金批量账务转出处理导入模板";
            if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    String fileName = String.Empty;
                    fileName = @"Template\安心账户托管资金批量账务转出处理导入模板.xls";

                    File.Copy(Path.Combine(Application.StartupPath, fileName), dialog.FileName, true);

                    Obdevan.Gab.Common.Forms.SimpleMessageBox.Info("保存成功。");
                }
                catch (Exception ex)
                {
                    Obdevan.Gab.Common.Forms.SimpleMessageBox.Warn(ex.Message);
                }
            }
        }

        private void outTransfer_Click(object sender, EventArgs e)
        {
            using (Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement.Payment.PaymentTransferForm form = new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement.Payment.PaymentTransferForm())
            {
                form.ShowDialog(this);
            }
        }

        private void wdDnldTmpl_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Filter = @"EXCEL文件(*.xls,*.xlsx)|*.xls;*.xlsx|WPS表格(*.et)|*.et";
            dialog.FileName = @"安心账户托管资金批量账务退回处理导入模板";
            if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    String fileName = String.Empty;
                    fileName = @"Template\安心账户托管资金批量账务退回处理导入模板.xls";

                    File.Copy(Path.Combine(Application.StartupPath, fileName), dialog.FileName, true);

                    Obdevan.Gab.Common.Forms.SimpleMessageBox.Info("保存成功。");
                }
                catch (Exception ex)
                {
                    Obdevan.Gab.Common.Forms.SimpleMessageBox.Warn(ex.Message);
                }
            }
        }

        private void wdTransfer_Click(object sender, EventArgs e)
        {
            using (Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement.WithDraw.WithDrawTransferForm form = new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement.WithDraw.WithDrawTransferForm())
            {
                form.ShowDialog(this);
            }
        }

        private void sDnldTmpl_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Filter = @"EXCEL文件(*.xls,*.xlsx)|*.xls;*.xlsx|WPS表格(*.et)|*.et";
            dialog.FileName = @"安心账户托管（专项资金）子账户批量开户导入模板";
            if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // This path is built by string concatenation with a leading backslash instead
                    // of Path.Combine; it points to the same Template folder under the startup
                    // directory.
                    File.Copy(Application.StartupPath + @"\Template\安心账户托管（专项资金）子账户批量开户导入模板.xls", dialog.FileName, true);

                    Obdevan.Gab.Common.Forms.SimpleMessageBox.Info("保存成功。");
                }
                catch (Exception ex)
                {
                    Obdevan.Gab.Common.Forms.SimpleMessageBox.Warn(ex.Message);
                }
            }
        }

        private void sTransfer_Click(object sender, EventArgs e)
        {
            using (Obdevan.Gab.BatchClient.Business.FundsTrusteeship.SpecialFundOpeningAccount.SpecialFundOpengingACTransferForm form = new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.SpecialFundOpeningAccount.SpecialFundOpengingACTransferForm())
            {
                form.ShowDialog(this);
            }
        }

        private void axPrint_Click(object sender, EventArgs e)
        {
            // FilePrint is opened modally like the transfer dialogs and disposed when it closes.
            using (FilePrint dialog = new FilePrint())
            {
                dialog.ShowDialog(this);
            }
        }

        private void AXZHZZHPLXH_Dwld_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Filter = @"EXCEL文件(*.xls,*.xlsx)|*.xls;*.xlsx|WPS表格(*.et)|*.et";
            dialog.FileName = @"安心账户托管子账户批量销户模板";
            if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    File.Copy(Application.StartupPath + @"\Template\安心账户托管子账户批量销户模板.xls", dialog.FileName, true);

                    Obdevan.Gab.Common.Forms.SimpleMessageBox.Info("保存成功。");
                }
                catch (Exception ex)
                {
                    Obdevan.Gab.Common.Forms.SimpleMessageBox.Warn(ex.Message);
                }
            }
        }
        #endregion


        /// <summary>
        /// 【税收居民身份信息补录】模板下载
        /// </summary>
        private void tsmDownloadSSJMTemplate_Click(object sender, EventArgs e)
        {
            this.SaveTemplate("税收居民身份信息补录导入模板", null);
        }

        private void tsmSSJMBatchTransfer_Click(object sender, EventArgs e)
        {
            using (SSJMTransferForm dialog = new SSJMTransferForm())
            {
                dialog.ShowDialog(this);
            }
        }

        private void tsmUpdateSSJMStatus_Click(object sender, EventArgs e)
        {
            using (SSJMReturnDealForm dialog = new SSJMReturnDealForm(Program.AppOBDEVANReturnErrorCode))
            {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// 企业跨境汇款业务模板下载
        /// </summary>
        private void tsmDownloadQYKJHHTemplate_Click(object sender, EventArgs e)
        {
            this.SaveTemplate("企业跨境汇款业务导入模板", null);
        }

        private void tsmQYKJHHBatchTransfer_Click(object sender, EventArgs e)
        {
            // Cross-border remittance has only a template download and a transfer entry here; no
            // write-back dialog is opened for it in this file.
            using (QYKJHHTransferForm dialog = new QYKJHHTransferForm())
            {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// 安心账户附加控制信息批量维护模板下载
        /// </summary>
        private void aciDwldTmpl_Click(object sender, EventArgs e)
        {
            // This download sits outside the Archive region but uses the same inline copy,
            // overwrite and message pattern instead of SaveTemplate.
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Filter = @"EXCEL文件(*.xls,*.xlsx)|*.xls;*.xlsx|WPS表格(*.et)|*.et";
            dialog.FileName = @"安心账户附加控制信息批量维护导入模板";
            if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    String fileName = String.Empty;
                    fileName = @"Template\安心账户附加控制信息批量维护导入模板.xls";

                    File.Copy(Path.Combine(Application.StartupPath, fileName), dialog.FileName, true);

                    Obdevan.Gab.Common.Forms.SimpleMessageBox.Info("保存成功。");
                }
                catch (Exception ex)
                {
                    Obdevan.Gab.Common.Forms.SimpleMessageBox.Warn(ex.Message);
                }
            }
        }

        private void aciTransfer_Click(object sender, EventArgs e)
        {
            // ACIMaintainTransferForm processes the file produced from the template saved by
            // aciDwldTmpl_Click.
            using (Obdevan.Gab.BatchClient.Business.FundsTrusteeship.ACIFundBathMaintain.ACIMaintainTransferForm form = new Obdevan.Gab.BatchClient.Business.FundsTrusteeship.ACIFundBathMaintain.ACIMaintainTransferForm())
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// 【个人钱包】模板下载
        /// </summary>
        private void tsmDownloadPWTemplate_Click(object sender, EventArgs e)
        {
            this.SaveTemplate("个人钱包批量业务模板", null);
        }
        /// <summary>
        /// 【个人钱包】请求文件批量转换服务
        /// </summary>
        private void tsmSZRMBTransfer_Click(object sender, EventArgs e)
        {
            using (SZRMBTransferForm dialog = new SZRMBTransferForm())
            {
                dialog.ShowDialog(this);
            }
        }
        /// <summary>
        /// 【个人钱包】返回文件批量导出及业务属性更新服务
        /// </summary>
        private void tsmUpdateSZRMBStatus_Click(object sender, EventArgs e)
        {
            using (SZRMBReturnDealForm dialog = new SZRMBReturnDealForm(Program.AppOBDEVANReturnErrorCode))
            {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows an amount table for agentNo in dgAmtInput. It first looks up the unit for the
        /// labels and amtUnitAcct, then replaces the grid rows with one row per record.
        /// GetAmountTable reads these same columns back.
        /// </summary>
        private void SetAmountTable(string agentNo, BatchClient.TableData.AmountTable amt)
        {
            String unitAgentTp = String.Empty;

            ZenveRex.UnitInfo unitInfo = Program.AppDBC.FindUnitBaseInfo(agentNo);

            if (unitInfo != null)
            {
                unitAgentTp = unitInfo.AgentTp;
                // amtUnitAcct is set only when the unit is found; after a failed lookup it keeps
                // the value from the previous load.
                this.amtUnitAcct = unitInfo.UnitAccount;
            }
            else
            {
                // An unknown agent number only produces a warning. The labels are still filled
                // with an empty agent type, and the records are still loaded.
                ClientMessageBox.Warn(this, String.Format(AgentNoIsNotExist, agentNo));
            }

            this.lblAmountAgentNo.Text = agentNo;
            this.lblAmountAgentTp.Text = unitAgentTp;
            this.lblAmountAgentNo.Visible = true;
            this.lblAmountAgentTp.Visible = true;

            // The grid is cleared first, so loading a second table replaces the rows instead of
            // appending to them.
            this.dgAmtInput.Rows.Clear();
            foreach (BatchClient.TableData.AmountRecord record in amt)
            {
                // By default the record's own number and name are shown; the number is replaced
                // below when the account maps to a stored customer.
                String amtCustID = record.Num;
                String amtCustName = record.Name;

                // An empty account skips the database entirely. HasCustomerByAccount is checked
                // first, so FindCustomerByAccount is only called when a match exists.
                if (record.Account.Length > 0 && Program.AppDBC.HasCustomerByAccount(agentNo, record.Account))
                {
                    ZenveRex.CustomerInfo cstInfo = Program.AppDBC.FindCustomerByAccount(agentNo, record.Account);
                    // Only the ID is taken from the stored customer; the name shown stays the one
                    // in the record.
                    amtCustID = cstInfo.ID;
                    amtCustName = record.Name;
                }

                // The array order must match the grid column order: ID, name, account, bank flag,
                // amount, notes, back mark.
                String[] row = 
                { 
                    amtCustID, 
                    amtCustName, 
                    record.Account,
                    record.BankFlag,
                    record.Amount.ToString("N2"),
                    record.Notes,
                    record.BackMark
                };
                // Mono raises CellValueChanged for the cells of an added row; a loaded row is no edit.
                this.isAmountCellChangedByCode = true;
                this.dgAmtInput.Rows.Add(row);
                // The flag is cleared right after each Add, so cell changes the user makes later
                // are treated as real edits.
                this.isAmountCellChangedByCode = false;
            }
        }

        /// <summary>
        /// Builds a new AmountTable for agentNo from the grid rows in their displayed order. saving
        /// decides how rows with no amount are handled, and each cell value is trimmed before use.
        /// </summary>
        private BatchClient.TableData.AmountTable GetAmountTable(string agentNo,bool saving)
        {
            BatchClient.TableData.AmountTable amt = new BatchClient.TableData.AmountTable(agentNo);

            for (int i = 0; i < dgAmtInput.Rows.Count; i++)
            {
                DataGridViewRow row = dgAmtInput.Rows[i];

                String numOut = row.Cells["custID"].Value.ToString().Trim();

                // A null cell and a blank cell both count as "no amount".
                String amtText = (row.Cells["AmtMoeny"].Value==null)?String.Empty:row.Cells["AmtMoeny"].Value.ToString().Trim();
                //存款业务确认没有输入金额能够未null，在文件中输出0
                if (String.IsNullOrEmpty(amtText))
                {
                    // When not saving, a row with no amount is left out of the table; when saving,
                    // it is kept with amount 0. Three rows with amounts "10", "" and "5" give two
                    // records when not saving and three when saving, with amounts 10, 0 and 5.
                    if (!saving)
                    {
                        continue;
                    }
                    else
                    {
                        amtText = "0";
                    }
                }
                // Parsing uses the current culture. Text that is not a number throws a
                // FormatException out of this method, and no table is returned.
                decimal amtAmount = decimal.Parse(amtText, System.Globalization.NumberStyles.Number);

                String amtNotes = (row.Cells["AmtNotes"].Value==null)?String.Empty:row.Cells["AmtNotes"].Value.ToString().Trim();

                String amtCustName = (row.Cells["custNameA"].Value==null)?String.Empty:row.Cells["custNameA"].Value.ToString().Trim();
                //户名首位为中文时去除空格
                if (amtCustName.Length > 0)
                {
                    // Only a name that starts with a Chinese character is changed. Both ASCII
                    // spaces and ideographic full-width spaces are removed anywhere in it, so "张
                    // 三" becomes "张三", while a name starting with a Latin letter keeps its spaces.
                    if (Judger.IsChinese(amtCustName[0].ToString()))
                    {
                        amtCustName = amtCustName.Replace(" ", String.Empty);
                        amtCustName = amtCustName.Replace("　", String.Empty);
                    }
                }

                String amtAccount = (row.Cells["custAccount"].Value == null) ? String.Empty : row.Cells["custAccount"].Value.ToString().Trim();
                // The bank flag is true only when the trimmed cell text equals
                // AppConstant.BankFlag.OBDEVAN exactly; a null or empty cell, or any other text,
                // counts as false.
                Boolean amtObdevanFlag = (row.Cells["bankFlag"].Value!=null) && (row.Cells["bankFlag"].Value.ToString().Trim() == BatchClient.Constant.AppConstant.BankFlag.OBDEVAN);

                String amtBackMark = (row.Cells["AmtBackMark"].Value == null) ? String.Empty : row.Cells["AmtBackMark"].Value.ToString().Trim();

                // The fifth constructor argument is always String.Empty, because no grid column
                // supplies that value.
                BatchClient.TableData.AmountRecord r = new BatchClient.TableData.AmountRecord(numOut, amtCustName, amtAccount, amtAmount, String.Empty, amtNotes, amtBackMark, amtObdevanFlag);
                amt.Add(r);
            }

            return amt;
        }

        /// <summary>
        /// Returns false after warning the user, or true. For this bank, an account in the form of
        /// 19 digits, a hyphen and 9 digits is accepted without further checks. Any other account
        /// must pass CheckOBDEVANAccountNum, and unless it is exactly 14 characters long it must
        /// also pass CheckAccount2121. For other banks, only CheckOtherAccountNum applies.
        /// </summary>
        private bool CheckAccountValid(String account,bool isOBDEVAN)
        {
            if (isOBDEVAN)
            {
                // The pattern is anchored at both ends, so only the whole value counts: 19 digits,
                // a hyphen, then 9 digits (29 characters). Such an account returns true without
                // calling any Judger check.
                if (!Regex.IsMatch(account, "^[0-9]{19}-[0-9]{9}$"))
                {
                    if (!Judger.CheckOBDEVANAccountNum(account))
                    {
                        ClientMessageBox.Warn(this, "若不是账户管家账号，输入的本行账号/卡号应该为14-19位的数字！");
                        return false;
                    }
                    else if (account.Length != 14 && !Judger.CheckAccount2121(account))
                    {
                        ClientMessageBox.Warn(this, "输入的账号/卡号有误！");
                        return false;
                    }
                }
            }
            else
            {
                // For another bank's account, neither the regex nor the 14-character rule applies;
                // CheckOtherAccountNum alone decides the result.
                if (!Judger.CheckOtherAccountNum(account))
                {
                    ClientMessageBox.Warn(this, "输入的它行帐号/卡号不合法。");
                    return false;
                }
            }

            return true;
        }
    }
}
