/*
 * Collects validation errors raised while importing customer records and turns them into two
 * parallel outputs: a ResultDataTable for on-screen reporting and an ordered list of
 * pipe-separated text lines for an error file. Error texts come from a properties file, loaded
 * once into a static SortedList keyed by each enum member's numeric value. Each AddError call
 * appends to both outputs, ExportError writes the text lines in insertion order, and Clear empties
 * both.
 */
using System;
using System.Data;
using System.IO;
using System.Collections;
using static BatchClient.Forms_Sign.PrintRecord;
using ZenveRex;
using BatchClient.Constant;
using BatchClient.Controller;
using Obdevan.Gab.Common.Forms;

namespace BatchClient
{
    /// <summary>
    /// 保存导入客户时发生的错误
    /// </summary>
    class ImportCustomerError
    {
        /// <summary>
        /// 错误代码
        /// </summary>
        public enum Error
        {
            /// <summary>
            /// Each member's integer value, written as a decimal string, is the key looked up in
            /// the description file, so changing a number changes which text is shown.
            /// </summary>
            NO_ERROR = 0,


            NULL_ID = 1,

            INVALID_ID = 2,
            NULL_NAME = 3,
            INVALID_NAME = 4,
            REPEATED_ID = 5,
            REPEATED_ACCOUNT = 6,
            NULL_ACCOUNT = 7,
            INVALID_LENGTH_ACCOUNT = 8,
            INVALID_ACCOUNT = 9,
            NULL_OTHER_BANKNUM = 10,
            INVALID_OTHER_BANKNUM = 11,
            NULL_OTHER_PROTOCOL = 12,
            INVALID_OTHER_PROTOCOL = 13,
            NULL_OTHER_BUSINESSTYPE = 14,
            INVALID_OTHER_BUSINESSTYPE = 15,
            TOO_LARGE_ACCOUNTADDRESS = 16,
            NOTNULL_OTHER_PROTOCOL = 17,
            INVALID_BANKF = 18,
            OTHER_BUSINESSTYPE_LENGTH_NOT5To12 = 19,
            NOT_MATCH_BUSINESSTYPE = 20,
            OBDEVAN_TOO_MANY_INFORMATION = 21,
            BANK_FLAG_ERROR = 22,
            FORMAT_ERROR = 23,
            INVALID_OTHER_PROTOCOL_CN = 24,
        }

        /// <summary>
        /// 从错误描述文件中读取错误的文字描述
        /// </summary>
        /// <returns>错误描述信息</returns>
        private static SortedList errorDescription = GetDesrciption();
        /// <summary>
        /// Runs once through the static field initializer; when the file cannot be read the user is
        /// warned and an empty list is used, so every later lookup falls back to the bare error
        /// number.
        /// </summary>
        private static SortedList GetDesrciption()
        {
            SortedList desSortedList = null;
            desSortedList = PropertiesTool.ReadProperties(AppConstant.IMPORT_CUSTOMER_ERROR_FILE, "=");
            if (desSortedList == null)
            {
                SimpleMessageBox.Warn("读取错误信息文件出错，将无法显示错误错误。");
                desSortedList = new SortedList();
            }
            return desSortedList;
        }


        /// <summary>
        /// 保存数据每行错误信息的链表
        /// </summary>
        /// <remarks>
        /// 注：这里之所以用链表保存每行以文本格式表示的错误信息，是为了保证生成错误信息文件时保持
        /// 数据插入顺序。
        /// </remarks>
        private ArrayList errorList = new ArrayList();


        /// <summary>
        /// 存储报表数据的错误
        /// </summary>
        private ResultDataTable errorTable = new ResultDataTable();
        public ResultDataTable ErrorTable
        {
            get { return errorTable; }
        }

        /// <summary>
        /// 错误的表头
        /// </summary>
        private String errorHeader = "编号|姓名|银行卡号/账号|保证金业务编号|行别|行号|业务种类|协议书号|账号地址|错误原因";

        /// <summary>
        /// 构建对象，仅将错误信息的表头保存在链表的第一行
        /// </summary>
        public ImportCustomerError()
        {
            errorList.Add(errorHeader);
        }

        /// <summary>
        /// 添加错误信息
        /// </summary>
        /// <param name="customer">产生错误的客户信息</param>
        /// <param name="errorID">错误ID</param>
        /// <param name="lineNumber">产生错误的行号</param>
        public void AddError(CustomerInfo customer, Error errorID, int lineNumber,bool isExcel)
        {
            // The table row holds only the line number, the name and the description, while the
            // text line built below carries every customer field.
            String desc = GetErrorDesrciption(errorID,  isExcel);
            DataRow errorRow = this.errorTable.NewRow();
            errorRow[0] = lineNumber;
            errorRow[1] = (customer==null?string.Empty:customer.Name);
            errorRow[2] = desc;
            this.errorTable.Rows.Add(errorRow);//有错误则添加在最末行
            // The exported line follows errorHeader: the customer's fields, with 保证金业务编号 left
            // empty, then the error text.
            string[] data = (customer == null ? new string[AppDBDD.CUST_ATTR_COUNT] : customer.ConvertToString());
            // String.Join writes null elements as empty strings, so a null customer yields a line
            // of empty fields followed by the description; data needs at least three elements or
            // these Join overloads throw.
            this.errorList.Add(String.Join("|", data, 0, 3) + "||" + String.Join("|", data, 3, data.Length - 3) + "|" + desc);
        }

        /// <summary>
        /// 根据错误ID获得相应的错误信息描述
        /// </summary>
        /// <param name="error">错误ID</param>
        /// <returns>错误的文字描述</returns>
        private String GetErrorDesrciption(Error error, bool isExcel)
        {
            // For example, REPEATED_ID becomes the key "5"; if that key is absent the method
            // returns "5" itself.
            String errorID = ((int)error).ToString();
            if (errorDescription != null && errorDescription.IndexOfKey(errorID) >= 0)
            {
                String desrciption = (String)errorDescription[errorID];

                // A '#' in a description splits it: for "A#B" the Excel path returns "AB" and the
                // other path returns only "A", the text before the first '#'.
                if (isExcel)
                {
                    return desrciption.Replace("#", String.Empty);
                }
                else
                {
                    return desrciption.Contains("#") ? desrciption.Substring(0, desrciption.IndexOf('#')) : desrciption;
                }
            }
            return errorID;
        }


        /// <summary>
        /// 导出错误信息，以报文件的格式导出
        /// </summary>
        /// <returns>是否导出成功</returns>
        public bool ExportError(String file)
        {
            StreamWriter stream = null;
            try
            {
                // The file is overwritten rather than appended, using the application encoding.
                stream = new StreamWriter(file, false, AppConstant.AppEncoding);
                foreach (String error in this.errorList)
                {
                    stream.WriteLine(error);
                }
                stream.Close();
                return true;
            }
            catch (Exception e)
            {
                SimpleMessageBox.Warn("保存错误信息出错:" + e.Message);
                // Any failure, whether opening or writing, warns the user with the exception
                // message and passes the writer, null if opening failed, to
                // FileController.CloseStream before reporting false.
                FileController.CloseStream(stream);
                return false;
            }
        }

        /// <summary>
        /// 清除所有的错误信息
        /// </summary>
        public void Clear()
        {
            // This also removes the header the constructor added, so an export after Clear starts
            // directly with error lines.
            this.errorList.Clear();
            this.errorTable.Clear();
        }
    }

}
