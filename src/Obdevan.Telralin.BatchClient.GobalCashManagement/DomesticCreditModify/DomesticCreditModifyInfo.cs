/*
 * Holds one record of 32 string values: four header values (GroupClientNum,
 * OpenCertificateBankName, OpenCertificateBankNum, CreditOperaNum), then seven numbered groups of
 * four values each, ModifyNum, ModifyOriginContent, ModifyContent and ModifyDescription. Each
 * value sits in a private field behind a plain get/set property with no checks, so null, empty or
 * any other text is stored and returned as given. An instance is either built empty and filled
 * through the setters, or built in one call through the 32-argument constructor, whose parameters
 * follow the field order. No state is shared between instances and no call order is required.
 */
using System;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditModify
{
    /// <summary>
    /// 国内信用证修改书数据库结果集
    /// </summary>
    public class DomesticCreditModifyInfo
    {
        /// <summary>
        /// Header fields, one value each per record, set through the constructor or through the
        /// setters below.
        /// </summary>
        private string groupClientNum ;
        private string openCertificateBankName;
        private string openCertificateBankNum;
        private string creditOperaNum;
        /// <summary>
        /// First of seven groups with the same four-field layout: group n uses modifyNumn,
        /// modifyOriginContentn, modifyContentn and modifyDescriptionn. Adding an eighth group
        /// would need a field, a property and a constructor parameter for each of the four.
        /// </summary>
        private string modifyNum1 ;
        private string modifyOriginContent1;
        private string modifyContent1;
        private string modifyDescription1;
        private string modifyNum2;
        private string modifyOriginContent2;
        private string modifyContent2;
        private string modifyDescription2;
        /// <summary>
        /// Group 3 fields; as in every group, the four values are independent strings and no link
        /// between them is enforced.
        /// </summary>
        private string modifyNum3;
        private string modifyOriginContent3;
        private string modifyContent3;
        private string modifyDescription3;
        private string modifyNum4;
        private string modifyOriginContent4;
        private string modifyContent4;
        private string modifyDescription4;
        private string modifyNum5;
        private string modifyOriginContent5;
        private string modifyContent5;
        private string modifyDescription5;
        private string modifyNum6;
        private string modifyOriginContent6;
        private string modifyContent6;
        private string modifyDescription6;
        /// <summary>
        /// Group 7 is the last; there is no collection of groups, so code that walks them must name
        /// all seven numbered properties.
        /// </summary>
        private string modifyNum7;
        private string modifyOriginContent7;
        private string modifyContent7;
        private string modifyDescription7;

        /// <summary>
        /// Every property below is a pass-through with no validation, trimming or default; a getter
        /// returns null until its setter or the full constructor has assigned a value.
        /// </summary>
        public string GroupClientNum
        {
            get { return groupClientNum; }
            set { groupClientNum = value; }
        }

        public string OpenCertificateBankName
        {
            get { return openCertificateBankName; }
            set { openCertificateBankName = value; }
        }

        public string OpenCertificateBankNum
        {
            get { return openCertificateBankNum; }
            set { openCertificateBankNum = value; }
        }
        public string CreditOperaNum
        {
            get { return creditOperaNum; }
            set { creditOperaNum = value; }
        }

        /// <summary>
        /// Properties for group 1; groups 2 to 7 repeat this block with only the trailing digit
        /// changed.
        /// </summary>
        public string ModifyNum1
        {
            get { return modifyNum1; }
            set { modifyNum1 = value; }
        }

        public string ModifyOriginContent1
        {
            get { return modifyOriginContent1; }
            set { modifyOriginContent1 = value; }
        }

        public string ModifyContent1
        {
            get { return modifyContent1; }
            set { modifyContent1 = value; }
        }

        public string ModifyDescription1
        {
            get { return modifyDescription1; }
            set { modifyDescription1 = value; }
        }

        /// <summary>
        /// Each property must name the field with its own digit; because all fields are strings, a
        /// wrong digit would still compile and would read or write another group's value.
        /// </summary>
        public string ModifyNum2
        {
            get { return modifyNum2; }
            set { modifyNum2 = value; }
        }

        public string ModifyOriginContent2
        {
            get { return modifyOriginContent2; }
            set { modifyOriginContent2 = value; }
        }

        public string ModifyContent2
        {
            get { return modifyContent2; }
            set { modifyContent2 = value; }
        }

        public string ModifyDescription2
        {
            get { return modifyDescription2; }
            set { modifyDescription2 = value; }
        }

        public string ModifyNum3
        {
            get { return modifyNum3; }
            set { modifyNum3 = value; }
        }
        /// <summary>
        /// Group 3 properties, each reading and writing only its own field.
        /// </summary>
        public string ModifyOriginContent3
        {
            get { return modifyOriginContent3; }
            set { modifyOriginContent3 = value; }
        }

        public string ModifyContent3
        {
            get { return modifyContent3; }
            set { modifyContent3 = value; }
        }

        public string ModifyDescription3
        {
            get { return modifyDescription3; }
            set { modifyDescription3 = value; }
        }

        public string ModifyNum4
        {
            get { return modifyNum4; }
            set { modifyNum4 = value; }
        }

        public string ModifyOriginContent4
        {
            get { return modifyOriginContent4; }
            set { modifyOriginContent4 = value; }
        }

        public string ModifyContent4
        {
            get { return modifyContent4; }
            set { modifyContent4 = value; }
        }

        public string ModifyDescription4
        {
            get { return modifyDescription4; }
            set { modifyDescription4 = value; }
        }

        public string ModifyNum5
        {
            get { return modifyNum5; }
            set { modifyNum5 = value; }
        }

        public string ModifyOriginContent5
        {
            get { return modifyOriginContent5; }
            set { modifyOriginContent5 = value; }
        }

        public string ModifyContent5
        {
            get { return modifyContent5; }
            set { modifyContent5 = value; }
        }

        public string ModifyDescription5
        {
            get { return modifyDescription5; }
            set { modifyDescription5 = value; }
        }

        /// <summary>
        /// Group 6 properties; reading any of them never changes state, so they can be called in
        /// any order.
        /// </summary>
        public string ModifyNum6
        {
            get { return modifyNum6; }
            set { modifyNum6 = value; }
        }

        public string ModifyOriginContent6
        {
            get { return modifyOriginContent6; }
            set { modifyOriginContent6 = value; }
        }

        public string ModifyContent6
        {
            get { return modifyContent6; }
            set { modifyContent6 = value; }
        }

        public string ModifyDescription6
        {
            get { return modifyDescription6; }
            set { modifyDescription6 = value; }
        }

        public string ModifyNum7
        {
            get { return modifyNum7; }
            set { modifyNum7 = value; }
        }

        public string ModifyOriginContent7
        {
            get { return modifyOriginContent7; }
            set { modifyOriginContent7 = value; }
        }

        public string ModifyContent7
        {
            get { return modifyContent7; }
            set { modifyContent7 = value; }
        }

        public string ModifyDescription7
        {
            get { return modifyDescription7; }
            set { modifyDescription7 = value; }
        }

        /// <summary>
        /// Leaves every field null, for callers that fill the object through the setters; groups a
        /// caller never sets stay null.
        /// </summary>
        public DomesticCreditModifyInfo()
        {
        }

        /// <summary>
        /// 实例化函数
        /// </summary>
        public DomesticCreditModifyInfo(String pGroupClientNum,
            String pOpenCertificateBankName ,
            String pOpenCertificateBankNum ,
            String pCreditOperaNum ,
            String pModifyNum1 ,
            String pModifyOriginContent1,
            String pModifyContent1,
            String pModifyDescription1,
            String pModifyNum2,
            String pModifyOriginContent2,
            String pModifyContent2,
            String pModifyDescription2,
            String pModifyNum3,
            String pModifyOriginContent3,
            String pModifyContent3,
            String pModifyDescription3,
            String pModifyNum4,
            String pModifyOriginContent4,
            String pModifyContent4,
            String pModifyDescription4,
            String pModifyNum5,
            String pModifyOriginContent5,
            String pModifyContent5,
            String pModifyDescription5,
            String pModifyNum6,
            String pModifyOriginContent6,
            String pModifyContent6,
            String pModifyDescription6,
            String pModifyNum7,
            String pModifyOriginContent7,
            String pModifyContent7,
            String pModifyDescription7) 
        {
             // Assigns the 32 arguments in declaration order: the four header values first, then
             // each group's number, origin content, content and description. Arguments are
             // positional and all strings, so swapping two at the call site compiles and stores
             // values in the wrong fields.
             groupClientNum= pGroupClientNum ;
             openCertificateBankName= pOpenCertificateBankName ;
             openCertificateBankNum = pOpenCertificateBankNum ;
             creditOperaNum= pCreditOperaNum ;
             // Group 1 starts here; each later group takes the next four parameters, e.g. group 3
             // takes parameters 13 to 16, pModifyNum3 through pModifyDescription3.
             modifyNum1= pModifyNum1 ;
             modifyOriginContent1= pModifyOriginContent1 ;
             modifyContent1= pModifyContent1 ;
             modifyDescription1= pModifyDescription1 ;
             modifyNum2= pModifyNum2 ;
             modifyOriginContent2= pModifyOriginContent2 ;
             modifyContent2= pModifyContent2 ;
             modifyDescription2= pModifyDescription2 ;
             modifyNum3= pModifyNum3 ;
             modifyOriginContent3= pModifyOriginContent3 ;
             modifyContent3= pModifyContent3 ;
             modifyDescription3= pModifyDescription3 ;
             // Group 4 takes parameters 17 to 20; in general group n takes positions 4n+1 to 4n+4.
             modifyNum4= pModifyNum4 ;
             modifyOriginContent4= pModifyOriginContent4 ;
             modifyContent4= pModifyContent4 ;
             modifyDescription4= pModifyDescription4 ;
             modifyNum5= pModifyNum5 ;
             modifyOriginContent5= pModifyOriginContent5 ;
             modifyContent5= pModifyContent5 ;
             modifyDescription5= pModifyDescription5 ;
             modifyNum6= pModifyNum6 ;
             modifyOriginContent6= pModifyOriginContent6 ;
             modifyContent6= pModifyContent6 ;
             modifyDescription6= pModifyDescription6 ;
             // Group 7 takes the last four parameters, 29 to 32; no argument is checked, so nulls
             // pass straight into the fields.
             modifyNum7= pModifyNum7 ;
             modifyOriginContent7= pModifyOriginContent7 ;
             modifyContent7= pModifyContent7 ;
             // This last assignment completes the mapping; the constructor does nothing else, so
             // the object holds exactly the values passed in.
             modifyDescription7= pModifyDescription7 ;
        }
    }
}
