/*
 * Collects one worksheet's data for OpenXML handling. The four lists are created with each
 * instance, so they are empty rather than null, and ArrayList does not check the type of the items
 * added to them.
 */
using System.Collections;

namespace Obdevan.Gab.Common.Excel.Cells.OpenXML.DataInfo
{
	/// <summary>
	/// 工作表数据信息。
	/// </summary>
	internal class SheetXmlInfo
	{
		/// <summary>
		/// 工作表名称
		/// </summary>
		internal string SheetName;

		internal string FormulaText;

		internal string Reference;

		internal string Prefix;

		/// <summary>
		/// 是否隐藏
		/// </summary>
		internal bool IsHidden;

		/// <summary>
		/// 是否锁定
		/// </summary>
		internal bool IsLocked;

		internal ArrayList Rows = new ArrayList();

		internal ArrayList Columns = new ArrayList();

		internal ArrayList Merges = new ArrayList();

		internal ArrayList Hyperlinks = new ArrayList();

		public SheetXmlInfo()
		{
		}
	}
}
