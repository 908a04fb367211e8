/*
 * Holds one external-link record: a link kind, an encoded path string, a list of sheet names and
 * an entry list. SetPath stores a path through EncodePath, which upper-cases it and replaces
 * drive, root, parent and separator parts with control characters. GetDecodedPath turns it back
 * through DecodePath. For external-workbook kinds the string can instead be built by JoinPathParts
 * and split again by SplitPath.
 */
using System;
using System.Collections;
using System.Text;

namespace Obdevan.Gab.Common.Excel.Cells
{
	/// <summary>
	/// 专用路径类
	/// </summary>
	internal class ExternalReference
	{
		private string str;
		internal ExternalReference()
		{
            ss = new ArrayList();
        }
		internal ExternalReference(SearchableStringType type)
		{
			this.type=type;
			ss=new ArrayList();
		}
		/// <summary>
		/// Each call copies the sheet names into a new array one slot longer, so the cost grows
		/// with the number of names already held. The first call creates a one-element array.
		/// </summary>
		internal void AddSheetName(string value)
		{
			string []temp;
			int i;
			if(this.ss1==null)
				this.ss1=new string[]{value};
			else
			{
				temp=new string[ss1.Length+1];
				for(i=0;i<ss1.Length;i++)
					temp[i]=ss1[i];
				temp[temp.Length-1]=value;
				this.ss1=temp;
			}
		}
		internal string GetDecodedPath()
		{
			if(str!=null && str!="")
				return DecodePath(str);
			return null;
		}

		/// <summary>
		/// Reverses JoinPathParts: the text before the first 0x03 is the file and the text after it
		/// is the path. For any other kind both outputs stay empty.
		/// </summary>
		internal void SplitPath(out string path,out string file)
		{
			path=file="";
			if(type==SearchableStringType.ExternWorkBook || type==SearchableStringType.ExternWorkBookExternNames)
			{
				string[] parts=this.str.Split('\x3');
				path=parts[1];
				file=parts[0];
			}
				
		
		}

		internal void JoinPathParts(string path,string file)
		{
			this.str=file+'\x3'+path;
		}

		/// <summary>
		/// A null or empty path clears the stored string instead of encoding it, so GetDecodedPath
		/// then returns null. The sheet list is replaced whole.
		/// </summary>
		internal void SetPath(string path,string[] list,SearchPathType type)
		{
			if(path==null || path=="")
				str=null;
			else
				str=EncodePath(path,type);
			this.ss1=list;
		}

		/// <summary>
		/// Example: C:\DIR\A.XLS becomes 0x01, the Volume char and 'C', then DIR, the separator
		/// char and A.XLS; pos 3 skips the colon and the backslash after the drive.
		/// </summary>
		internal static string EncodePath(string str,SearchPathType type)
		{
			// Under SupFileBuild, a bare file name with no backslash is kept exactly as given,
			// with no 0x01 lead and no upper-casing.
			if(type==SearchPathType.SupFileBuild && str.IndexOf('\\')==-1)
				return str;
			char[] objStr=str.ToUpper().ToCharArray();
			StringBuilder sb=new StringBuilder();
			sb.Append('\x01');
			int pos=0;
			bool absolute=false;
			if(objStr.Length>=2)
			{
				if(objStr[0]=='\\')
				{
					if(objStr[1]=='\\')
					{
						absolute=true;
						sb.Append(ToPathChar(SearchPathType.Volume));
						sb.Append('@');
						pos=2;
					}
					else
					{
						sb.Append(ToPathChar(SearchPathType.RootDirectory));
						pos=1;
					}
				}
				else if(objStr[0]=='.' && objStr[1]=='.')
				{
					sb.Append(ToPathChar(SearchPathType.ParentDirectory));
					pos=3;
				}
				else if(objStr[1]==':')
				{
					absolute=true;
					sb.Append(ToPathChar(SearchPathType.Volume));
					sb.Append(objStr[0]);
					pos=3;
				}
			}
			if(!absolute)
			{
				switch(type)
				{
					case SearchPathType.SupBookSelfRef:
					case SearchPathType.SupBookAddInFun:
					case SearchPathType.SupBookGlobal:
						// The kind char goes directly after the 0x01 lead, ahead of any root or
						// parent marker already appended.
						if(sb.Length>=2)
							sb.Insert(1,ToPathChar(type));
						else
							sb.Append(ToPathChar(type));
						break;
					default:
						break;
				}
			}

			for(;pos<objStr.Length;pos+=1)
			{
				if(objStr[pos]=='\\')
					sb.Append(ToPathChar(SearchPathType.DirectorySeparator));
				else
					sb.Append(objStr[pos]);
			}
			return sb.ToString();
		}
		
		internal static string DecodePath(string path)
		{
			if(path==null || path=="")
				return "";
			char []c=path.ToCharArray();
			StringBuilder sb=new StringBuilder();
            // The lead char picks the handling: 0x00 or 0x02 yields an empty string, a string
            // without a 0x01 lead comes back unchanged, and only 0x01-led strings are decoded.
            switch (c[0])
            {
                case (char)0x00:
                case (char)0x02:
                    return "";

                case (char)0x01:
                    break;

				default:
					return path;
            }
			int i=1;
			while(i<c.Length)
			{
				switch(c[i])
				{
					case (char)0x05:
					case (char)0x06:
					case (char)0x07:
					case (char)0x08:
						break;
					// A 0x01 consumes the following char as well: '@' gives a leading double
					// backslash, and any other char gives that drive letter followed by a colon
					// and a backslash.
					case (char)0x01:
						if(c[i+1]=='@')
							sb.Append("\\\\");
						else
						{
							sb.Append(c[i+1]);
							sb.Append(":\\");
						}
						i+=1;
						break;
					case (char)0x02:
						sb.Append("\\");
						break;
					case (char)0x03:
						sb.Append("\\");
						break;
					case (char)0x04:
						sb.Append("../");
						break;
					default:
						sb.Append(c[i]);
						break;
				} 
				i++;
			}

			return sb.ToString();
		}

		internal SearchableStringType Kind
		{
			get
			{
				return type;
			}
			set
			{
				type=value;
			}
		}
        
		/// <summary>
		/// The enum member's numeric value becomes the char code, which is how EncodePath embeds
		/// kinds and markers inside the path string.
		/// </summary>
		internal static char ToPathChar(SearchPathType type)
		{
			return (char)(int)type;
		}

		internal bool IsInternalLink
		{
			get
			{
				return type==SearchableStringType.SelfWorkBook;
			}
			// Assigning either true or false sets the kind to SelfWorkBook.
			set
			{
				type=SearchableStringType.SelfWorkBook;
			}
		}

		internal bool IsAddInLink
		{
			get
			{
				return type==SearchableStringType.AddInFun;
			}
		}

		internal bool IsDdeLink
		{
			get
			{
				return type==SearchableStringType.DdeLink;
			}
		}
        
        private ArrayList ss;
        internal ArrayList Entries
        {
			get
			{
	            return ss;
			}
        }

        private string[] ss1;
        internal string[] SheetNames
        {
			get
			{
                return ss1;
			}
			set
			{
				ss1=value;
			}
		}

        private SearchableStringType type;

        internal string EncodedPath
        {
            get
            {
                return str;
            }
            set
            {
                str = value;
            }
        }
	}
}
