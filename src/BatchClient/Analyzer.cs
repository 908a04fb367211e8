/*
 * Keeps the UnitInfo it was built with and exposes it read-only, tests whether a file name's
 * extension is in a semicolon-separated list of extensions, and throws AnalysisException through
 * its helper methods.
 */
using System;
using ZenveRex;
using Obdevan.Gab.Common.RecordUtilities;

namespace BatchClient
{
    public class Analyzer
    {
        private readonly UnitInfo currentUnit;

        public Analyzer(UnitInfo uinfo)
        {
            currentUnit = uinfo;
        }

        /// <summary>
        /// 当前备选项
        /// </summary>
        public UnitInfo CurrentUnit
        {
            get
            {
                return currentUnit;
            }
        }

		/// <summary>
		/// 是否是返回文件类型
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		public bool IsReturnFileType(string fileName)
		{
			return IsFileTypeMatch(fileName, "txt");
		}

        public bool IsFileTypeMatch(string fileName, string filters)
		{
			string ext = BatchClient.Controller.FileController.ParseExtension(fileName, false);
			char[] seperator=new char[]{';'};
			string[] fileFilters = filters.Split(seperator, StringSplitOptions.RemoveEmptyEntries);
			// Only the parsed extension is lowercased, so a filter written as "TXT" never matches;
			// empty entries from input such as "txt;;csv" are dropped.
			return System.Array.IndexOf<string>(fileFilters, ext.ToLower()) >= 0;
		}

        /// <summary>
        /// Both overloads always throw AnalysisException, so a call to either never returns
        /// normally.
        /// </summary>
        protected void ThrowException(string value, string cause)
        {
            throw new AnalysisException(cause);
        }

        protected void ThrowException(string msg)
        {
            throw new AnalysisException(msg);
        }
    }
}
