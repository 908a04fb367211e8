namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Printer
{
    /// <summary>
    /// 安心账户送银行文件的打印明细（列名为打印配置中明细字段的名称）
    /// </summary>
    public class SendPrinterDataSet : global::System.Data.DataSet {

        public SendPrinterDataSet() {
            this.DataSetName = "SendPrinterDataSet";
        }

        /// <summary>
        /// 安心账户托管（专项资金）子账户批量开户送银行明细
        /// </summary>
        public class SpecialFundOpeningAccountDataTable : global::System.Data.DataTable {

            public SpecialFundOpeningAccountDataTable() {
                this.TableName = "SpecialFundOpeningAccount";
                foreach (string column in new string[] {
                        "COUNTER", "ACCNAME", "AMOUNT", "SPVACCNO", "SPVPRNO", "CONTRACTID",
                        "SCACCNO", "CURRTYPE", "INTACCTP", "INTACCNO", "FCACCTYPE", "FIXCRACC",
                        "FDACCTYPE", "FIXDRACC", "NOTES"}) {
                    this.Columns.Add(new global::System.Data.DataColumn(column, typeof(string), null, global::System.Data.MappingType.Element));
                }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new SpecialFundOpeningAccountDataTable();
            }
        }

        /// <summary>
        /// 安心账户托管资金批量账务处理送银行明细
        /// </summary>
        public class AccountingManagementDataTable : global::System.Data.DataTable {

            public AccountingManagementDataTable() {
                this.TableName = "AccountingManagement";
                foreach (string column in new string[] {
                        "COUNTER", "ACCNO", "ACCNAME", "AMOUNT", "AMTTYPE", "RACCNAME",
                        "RACCNO", "RACCTYPE", "DOTTYPE", "DOTNO", "SUMMARY", "RBANKNO",
                        "RELOF", "POSCRIPT", "REMARK"}) {
                    this.Columns.Add(new global::System.Data.DataColumn(column, typeof(string), null, global::System.Data.MappingType.Element));
                }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new AccountingManagementDataTable();
            }
        }

        /// <summary>
        /// 安心账户附加控制信息批量维护送银行明细
        /// </summary>
        public class ACIFundBathMaintainDataTable : global::System.Data.DataTable {

            public ACIFundBathMaintainDataTable() {
                this.TableName = "ACIFundBathMaintain";
                foreach (string column in new string[] {
                        "COUNTER", "PRONO", "ACCNO", "CURRTYPE", "OPERTYPE", "SETTYPE",
                        "CTLTYPE", "PRFLAG", "REPACCLOF", "REPACCTYPE", "RECIPACC", "RECIPNAM",
                        "RECIPBKN", "RECIPBNA", "TOTBAL", "NOTES"}) {
                    this.Columns.Add(new global::System.Data.DataColumn(column, typeof(string), null, global::System.Data.MappingType.Element));
                }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ACIFundBathMaintainDataTable();
            }
        }
    }
}
