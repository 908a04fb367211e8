namespace Obdevan.Telralin.BatchClient.SavingAccount.Data {
    
    
    /// <summary>
    ///表示类型化数据集。
    /// 存单类账户的表格录入记录：与SaveDataSet同一张Record表（DepositDataGridReader按其读表格）。
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("DepositDataSet")]
    public class DepositDataSet : SaveDataSet {
        
        public DepositDataSet() {
            this.DataSetName = "DepositDataSet";
        }
    }
}
