namespace Stockpile.Common.Import {
    
    
    /// <summary>
    ///导入检查的错误明细，与Obdevan.Telralin.BatchClient.GobalCashManagement.GobalVariable同一形式：
    ///出错的行号及错误原因（ResultForm显示并保存）
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ErrorDataSet : global::System.Data.DataSet {
        
        public class ErrorDataTable : global::Obdevan.Telralin.BatchClient.GobalCashManagement.GobalVariable.ErrorDataTable {
        }
    }
}
