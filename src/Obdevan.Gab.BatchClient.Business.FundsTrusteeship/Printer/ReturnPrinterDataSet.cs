namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Printer
{
    /// <summary>
    /// 安心账户银行返传文件的打印明细（列名为打印配置中明细字段的名称）
    /// </summary>
    public class ReturnPrinterDataSet : global::System.Data.DataSet {

        public ReturnPrinterDataSet() {
            this.DataSetName = "ReturnPrinterDataSet";
        }

        /// <summary>
        /// 安心账户托管（专项资金）子账户批量开户返传明细；FLAG为1表示处理失败，BACKUP3为处理结果
        /// </summary>
        public class SpecialFundOpeningAccountDataTable : global::System.Data.DataTable {

            public SpecialFundOpeningAccountDataTable() {
                this.TableName = "SpecialFundOpeningAccount";
                foreach (string column in new string[] {
                        "COUNTER", "ACCNAME", "AMOUNT", "SPVACCNO", "SPVPRNO", "CONTRACTID",
                        "SCACCNO", "CURRTYPE", "INTACCTP", "INTACCNO", "FCACCTYPE", "FIXCRACC",
                        "FDACCTYPE", "FIXDRACC", "NOTES", "FLAG", "BACKUP3"}) {
                    this.Columns.Add(new global::System.Data.DataColumn(column, typeof(string), null, global::System.Data.MappingType.Element));
                }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new SpecialFundOpeningAccountDataTable();
            }
        }

        /// <summary>
        /// 安心账户托管资金批量账务处理返传明细；FLAG为1表示处理失败，BACKUP3为处理结果
        /// </summary>
        public class AccountingManagementDataTable : global::System.Data.DataTable {

            public AccountingManagementDataTable() {
                this.TableName = "AccountingManagement";
                foreach (string column in new string[] {
                        "COUNTER", "ACCNO", "ACCNAME", "AMOUNT", "AMTTYPE", "RACCNAME",
                        "RACCNO", "RACCTYPE", "DOTTYPE", "DOTNO", "SUMMARY", "RBANKNO",
                        "RELOF", "POSCRIPT", "REMARK", "FLAG", "BACKUP3"}) {
                    this.Columns.Add(new global::System.Data.DataColumn(column, typeof(string), null, global::System.Data.MappingType.Element));
                }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new AccountingManagementDataTable();
            }
        }

        /// <summary>
        /// 安心账户附加控制信息批量维护返传明细；FLAG为1表示处理失败，BACKUP3为处理结果
        /// </summary>
        public class ACIFundBathMaintainDataTable : global::System.Data.DataTable {

            public ACIFundBathMaintainDataTable() {
                this.TableName = "ACIFundBathMaintain";
                foreach (string column in new string[] {
                        "COUNTER", "PRONO", "ACCNO", "CURRTYPE", "OPERTYPE", "SETTYPE",
                        "CTLTYPE", "PRFLAG", "REPACCLOF", "REPACCTYPE", "RECIPACC", "RECIPNAM",
                        "RECIPBKN", "RECIPBNA", "TOTBAL", "NOTES", "FLAG", "BACKUP3"}) {
                    this.Columns.Add(new global::System.Data.DataColumn(column, typeof(string), null, global::System.Data.MappingType.Element));
                }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ACIFundBathMaintainDataTable();
            }
        }
    }
}
