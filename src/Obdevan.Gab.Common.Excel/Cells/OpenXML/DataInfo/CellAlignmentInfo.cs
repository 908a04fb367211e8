/*
 * Builds alignment settings for an OpenXML cell format from a Style. It returns null when every
 * alignment value is at its default, so callers must handle null. Rotation is the only value that
 * is remapped; the other values are copied as they are.
 */
namespace Obdevan.Gab.Common.Excel.Cells.OpenXML.DataInfo
{
	/// <summary>
	/// 对齐信息，如对齐方式、缩进等
	/// </summary>
	internal class CellAlignmentInfo
	{
		/// <summary>
		/// 水平对齐方式
		/// </summary>
		internal string HorizontalAlign;
		
		/// <summary>
		/// 垂直对齐方式
		/// </summary>
		internal string VerticalAlign;
		
		/// <summary>
		/// 旋转角度
		/// </summary>
		internal int Rotation;
		
		/// <summary>
		/// 换行格式
		/// </summary>
		internal bool WrapText;
		
		/// <summary>
		/// 缩进等级
		/// </summary>
		internal int IndentLevel;
		
		/// <summary>
		/// 收缩文字
		/// </summary>
		internal bool ShrinkToFit;

		internal CellAlignmentInfo()
		{
		}
		
		/// <summary>
		/// 根据Cells样式信息生成OpenXML样式信息
		/// </summary>
		/// <param name="aCellsStyle">Cells样式</param>
		/// <returns>OpenXMLExcel对齐信息</returns>
		internal static CellAlignmentInfo FromStyle(Style aCellsStyle)
		{
			if (aCellsStyle.HorizontalAlignment == TextAlignmentType.General && 
				aCellsStyle.VerticalAlignment == TextAlignmentType.Bottom &&
				aCellsStyle.Rotation == 0 && 
				aCellsStyle.IsTextWrapped == false &&
				aCellsStyle.IndentLevel <= 0 && 
				aCellsStyle.ShrinkToFit == false)
			{
				return null;
			}
			else
			{
				CellAlignmentInfo vInfo = new CellAlignmentInfo();
				vInfo.HorizontalAlign = AlignmentConverter.HorizontalAlignment2String(aCellsStyle.HorizontalAlignment);
				vInfo.VerticalAlign = AlignmentConverter.VerticalAlignment2String(aCellsStyle.VerticalAlignment);

				int vValue = aCellsStyle.Rotation;
				if (vValue >= 0)
				{
					vInfo.Rotation = vValue;
				}
				else
				{
					// A negative angle is stored above 90: -45 becomes 90 + 45 = 135, and -90
					// becomes 180.
					vInfo.Rotation = 90 - vValue;
				}

				vInfo.WrapText = aCellsStyle.IsTextWrapped;
				vInfo.IndentLevel = aCellsStyle.IndentLevel;
				vInfo.ShrinkToFit = aCellsStyle.ShrinkToFit;

				return vInfo;
			}
		}
	}
}
