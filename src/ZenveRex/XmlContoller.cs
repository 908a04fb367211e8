/*
 * Wraps one in-memory XmlDocument and a file path so that subclasses can query nodes by XPath
 * relative to the root element, check for required attributes, add new elements and save the
 * document back to disk. The query and append helpers dereference DocumentElement, so the document
 * needs a root element before they are called. Missing attributes are turned into
 * DBDestroyedException through CheckAttributeExist or DealNullReferenceException.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;

namespace ZenveRex
{
	/// <summary>
	/// XML文件建立,修改控制类.
	/// </summary>
	public class XmlContoller
	{
		protected static readonly string dbFileNotExistedMsg = "数据库文件已不存在";
		/// <summary>
		/// The {0} slot is filled with the caught exception's message in
		/// DealNullReferenceException.
		/// </summary>
		private static readonly string dbFileAtrributeNotOKMsg = "数据库文件属性不全:{0}";
		/// <summary>
		/// XML文档名
		/// </summary>
		private string fileName;
		public string FileName
		{
			get
			{
				return fileName;
			}
			set
			{
				fileName = value;
			}
		}

		/// <summary>
		/// XML文档
		/// </summary>
		private System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
		protected System.Xml.XmlDocument Document
		{
			get
			{
				return xmlDocument;
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		protected XmlContoller(string pFile)
		{
			// The public parameterless constructor skips this check and leaves fileName null until
			// FileName is set.
			if(pFile == null)
			{
				throw new ZenveRex.DBParameterNullException();
			}
			fileName = pFile;
		}
		public XmlContoller()
		{
		}
		/// <summary>
		/// 判断一个路径是否存在.
		/// </summary>
		/// <param name="pPath">路径</param>
		protected bool ExistPath(string pPath)
		{
			// The path is evaluated against the root element, so "item" matches the root's direct
			// children named item.
			return (xmlDocument.DocumentElement.SelectSingleNode(pPath) != null);
		}
		
		protected bool ExistEnoughDetails(string path, int total)
		{
			System.Xml.XmlNodeList xl = Document.DocumentElement.SelectNodes(path);
			// For example, total 3 with two matching nodes gives false, and total 0 is always
			// true.
			if(xl != null && xl.Count >= total)
				return true;
			else
				return false;
		}

		/// <summary>
		/// 判断一个节点是否有属性
		/// </summary>
		protected bool ExistAttribute(XmlNode pNode, string pAttribute)
		{
			return (pNode.Attributes[pAttribute] != null);
		}

		/// <summary>
		/// 检查属性是否存在
		/// </summary>
		/// <param name="pXmlNode">节点</param>
		/// <param name="pAttribute">属性</param>
		protected void CheckAttributeExist(XmlNode pXmlNode, string pAttribute, string pErrMsg)
		{
			if(!ExistAttribute(pXmlNode, pAttribute))
			{
				throw new ZenveRex.DBDestroyedException(pErrMsg);
			}
		}
		
		/// <summary>
		/// 返回对相应节点的引用
		/// </summary>
		/// <param name="pPath">节点路径</param>
		/// <returns>节点引用</returns>
		protected XmlNode GetNode(string pPath)
		{
			return xmlDocument.DocumentElement.SelectSingleNode(pPath);
		}
		
		/// <summary>
		/// 建立子节点
		/// </summary>
		/// <param name="pName">子节点名</param>
		protected XmlElement CreateElement(string pName)
		{
			return xmlDocument.CreateElement(pName);
		}

		/// <summary>
		/// 附加一个子节点
		/// </summary>
		/// <param name="pElement">子节点</param>
		protected void AppendElement(XmlElement pElement)
		{
			xmlDocument.DocumentElement.AppendChild((XmlNode)pElement);
		}
		
		/// <summary>
		/// 写入文件，若文件只读则改变文件属性后重试
		/// </summary>
		protected void Write()
		{
			// A null file name raises ArgumentNullException here, which the next handler swallows,
			// so nothing is saved.
			try
			{
				// The "unicode" encoding name selects UTF-16.
				XmlTextWriter xtw = new XmlTextWriter(fileName, Encoding.GetEncoding("unicode"));
				xtw.Formatting = Formatting.Indented;
				xmlDocument.WriteContentTo(xtw);
				xtw.Close();
			}
			catch(ArgumentNullException)
			{
			}
			catch(UnauthorizedAccessException)	//如不可读写.
			{
				FileInfo fi= new FileInfo(fileName);
				// The ReadOnly flag is detected from the text of the attributes enum; after it is
				// cleared the write is retried, and a second failure without ReadOnly ends
				// silently.
				if(fi.Attributes.ToString("G").IndexOf("ReadOnly")!=-1)//若具有ReadOnly属性
				{
					fi.Attributes = FileAttributes.Normal;  // 则设置其为正常
					Write();
				}
			}
		}		
		
		/// <summary>
		/// 获取节点属性值
		/// </summary>
		/// <param name="pXnode">节点</param>
		/// <param name="pAttribute">属性</param>
		protected string GetNodeAttribute(XmlNode pXnode, string pAttribute)
		{
			// A missing attribute yields string.Empty rather than null.
			return pXnode.Attributes[pAttribute]!=null ? pXnode.Attributes[pAttribute].Value:string.Empty;
		}
		
		/// <summary>
		/// 处理引用为空的属性
		/// </summary>
		/// <param name="exception">引用为空异常</param>
		protected void DealNullReferenceException(System.NullReferenceException exception)
		{
			string errMsg = string.Format(dbFileAtrributeNotOKMsg, exception.Message);
			throw new ZenveRex.DBDestroyedException(errMsg);
		}
	}
}
