/*
 * Holds the id, type, target and target mode of one OpenXML relationship. The parameterless
 * constructor leaves all four null, and the other sets them in the order given.
 */
namespace Obdevan.Gab.Common.Excel.Cells.OpenXML.DataInfo
{
	/// <summary>
	/// OpenXML关系信息
	/// </summary>
	internal class Relationship
	{
		internal string Id;
		internal string RelationshipType;
		internal string Target;
		internal string TargetMode;

		internal Relationship()
		{
			this.Id = null;
			this.RelationshipType = null;
			this.Target = null;
			this.TargetMode = null;
		}

		internal Relationship(string id, string type, string target, string targetMode)
		{
			this.Id = id;
			this.RelationshipType = type;
			this.Target = target;
			this.TargetMode = targetMode;
		}
	}
}
