/*
 * Turns cell addresses, ranges, defined names and comma-separated lists of them into BIFF8 token
 * bytes, and checks address and string-token syntax. CompileFormula splits its text on commas and
 * passes each part to CompileReference. CompileReference strips a sheet prefix, picks a one-cell,
 * area or name form and fills in rows, columns and the external-sheet index. The address parsers
 * scan letters, digits and '$' in one pass, and Column2Index turns the letters into a zero-based
 * column. Sheets and names are resolved through the Worksheets collection passed in.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using Obdevan.Gab.Common.Excel;
using Obdevan.Gab.Common.Excel.Cells;
using Obdevan.Gab.Common.Excel.Cells.Biff8;

namespace Obdevan.Gab.Common.Excel.Cells
{
	/// <summary>
	/// Compiles cell references and formulas.
	/// </summary>
	internal class FormulaCompiler
	{
		/// <summary>
		/// Validates the specified cell reference.
		/// </summary>
		/// <param name="formula">The cell reference to validate.</param>
		/// <returns>Return true,if the cell reference is valid;otherwise, false.</returns>
		public static bool IsValidCellReference(string formula)
		{
			// Accepts at most one letter run, then at most one digit run that must end the string,
			// with '$' allowed singly and never last. A bare column such as B or a bare row such
			// as 5 also passes. Example: $B$12 gives column 1 and row 11, so the result is true.
			if (formula == null || formula == "")
				return false;
			formula = formula.ToUpper();
			char[] z = formula.ToCharArray();
			int b = 0,e=-1,r=-1;
			for (int i = 0; i < z.Length; i++)
			{
				if (char.IsLetter(z[i]))
				{
					if (e!=-1)
						return false;
					b = i;
					while (i < z.Length)
					{
						if (!char.IsLetter(z[i]))
							break;
						else
							i++;
					}
					if (!Column2Index(formula.Substring(b,i-b), out e))
						return false;
					// Steps back one so the loop's own increment lands on the first char after the
					// letter run.
					if (i != z.Length)
						i--;
				}
				else if (char.IsDigit(z[i]))
				{
					if (r == -1)
					{
						b = i;
						while (i < z.Length)
						{
							if (!char.IsDigit(z[i]))
								break;
							else
								i++;
						}
						// Rows are 1-based in the text and zero-based here, so 1 to 1048576 pass.
						// A digit run beyond the int range makes int.Parse throw
						// OverflowException.
						r = int.Parse(formula.Substring(b,i-b)) - 1;
						if (r >= 0 && r <= 1048575 && i == z.Length)
							continue;
					}
					return false;
				}
				else if (z[i] == '$')
				{
					if (i == z.Length - 1)
						return false;
					if (i!=0 && z[i-1] == '$')
						return false;
				}
				else
					return false;
			}
			return true;
		}

        /// <summary>
        /// Requires byte 0x17, then a length byte, then a flag byte where 0 means one byte per char
        /// and any other value means two. The token must end exactly at the end of data. Example:
        /// three one-byte chars need 3+3 = 6 bytes from startpos. A startpos of -1 stands for
        /// offset 2.
        /// </summary>
        internal static bool IsValidStringToken(byte[] data,int startpos)
        {
            if (startpos == -1)
            {
                startpos = 2;
            }
            if (data[startpos] != 0x17)
                return false;
            int dataSize = data[startpos + 1];
            if (data[startpos + 2] == 0)
                return dataSize+3 == data.Length-startpos;
            else
                return dataSize*2+3 == data.Length-startpos;
        }

		/// <summary>
		/// Reads the letters as base 26 with A = 1, then subtracts one; callers upper-case first
		/// because the arithmetic is relative to 'A'. Example: AB gives 1*26+2 = 28, so index 27.
		/// XFD gives 16384, so 16383, the last index accepted.
		/// </summary>
		private static bool Column2Index(string str,out int idx)
		{
			idx=0;
			if(str==null || str.CompareTo("XFD")>1)
				return false;
			for(int i=0;i<str.Length;i++)
			{
				if(char.IsLetter(str[i]))
				{
					idx = idx * 26 + str[i] - 'A' + 1;
				}
				else
					return false;
			}
			if(idx > 0)
				idx--;
			return idx < 16384 && idx >=0;
		}
        
        /// <summary>
        /// Scans like IsValidCellReference and also reports each part, plus whether a '$' came
        /// directly before it. A missing row or column stays -1 and sets allRow or allCol, so A
        /// alone means all of column A. On false, allRow and allCol keep their incoming values.
        /// </summary>
        internal static bool ParseCellAddress(
            string text,
            out int iRow, 
            out int iCol, 
            ref bool bRowAbsolutely, 
            ref bool bColAbsolutely, 
            ref bool allCol, 
            ref bool allRow)
        {
            iRow = -1;
            iCol = -1;
            bRowAbsolutely = false;
            bColAbsolutely = false;
            if (text == null)
                return false;
            text = text.ToUpper();
			char[] z = text.ToCharArray();
            int b = 0;
            for (int i = 0; i < z.Length; i++)
            {
                if (char.IsLetter(z[i]))
                {
                    if (iCol != -1)
                        return false;
                    b = i;
                    if (i != 0 && z[i-1] == '$')
                        bColAbsolutely = true;
                    for(;i<z.Length;i++)
                    {
                        if (!char.IsLetter(z[i]))
                            break;
                    }
                    if (!Column2Index(text.Substring(b, i - b),out iCol))
                        return false;
                    if (i != z.Length)
                        i--;
                }
                else if (char.IsDigit(z[i]))
                {
                    if (iRow == -1)
                    {
                        b = i;
                        if (i != 0 && z[i-1] == '$')
                            bRowAbsolutely = true;
                        for(;i<z.Length;i++)
                        {
                            if (!char.IsDigit(z[i]))
                                break;
                        }
                        iRow = int.Parse(text.Substring(b, i - b)) - 1;
                        if (iRow >= 0 && iRow <= 1048575 && i == z.Length)
                            continue;
                    }
                    return false;
                }
                else if (z[i] == '$')
                {
                    if (i == z.Length - 1)
                        return false;
                    if (i != 0 && z[i-1] == '$')
                        return false;
                }
                else
                    return false;
            }
            allRow = iRow == -1;
            allCol = iCol == -1;
            return true;
        }
        
		/// <summary>
		/// Each part is compiled with flat set, so even unprefixed cells and ranges get the
		/// external-sheet forms. addName is also set, so a defined name's stored token bytes are
		/// inlined. A 0x10 follows each part from the second on. Example: A1,B2 yields 3+7+7+1 = 18
		/// bytes with a size field of 15.
		/// </summary>
		internal static byte[] CompileFormula(Worksheets sheets, int iCurrSheet, string formula, bool shrdFmla, bool adjustable, out bool success)
		{
			success=true;
			string[] vals = formula.Split(',');
			for(int i=0;i<vals.Length;i++)
				vals[i]=vals[i].Trim();
			if(vals.Length > 0 && vals[0][0]=='=')
				vals[0]=vals[0].Substring(1);
			
			// 12 bytes per part covers the largest reference token of 11 bytes plus one 0x10; a
			// longer name formula grows the buffer. The first byte
			// is the 0x29 header, and bytes 1-2 hold the size that is filled in later.
			byte[]buffer = new byte[12*vals.Length+3];
			buffer[0]=0x29;
			int pos = 3;

			for (int i = 0; i < vals.Length; i++)
			{
				string expr = vals[i];
				byte[] expData = CompileReference(sheets, iCurrSheet, expr, true, adjustable, true, out success);
				if (!success)
					return null;
				// A part longer than 11 bytes, such as an inlined name formula, enlarges the
				// buffer by its full length so later parts still fit.
				if (expData.Length > 11)
					Array.Resize(ref buffer, buffer.Length + expData.Length);
				Array.Copy(expData, 0, buffer, pos, expData.Length);
				pos += expData.Length;
				if (i > 0)
				{
					buffer[pos] = 0x10;
					pos++;
				}
			}

			if (shrdFmla)
			{
				buffer[pos] = 0x15; pos++;
			}

			// The size counts the bytes after the 3-byte header and, for a shared formula, leaves
			// out the trailing 0x15.
			Array.Copy(BitConverter.GetBytes((ushort)(pos - (shrdFmla ? 4 : 3))), 0, buffer, 1, 2);
			byte[]buf=new byte[pos];
			Array.Copy(buffer, 0, buf, 0, pos);
			return buf;
		
		}

		/// <summary>
		/// Returns the first form that fits. Text with ':' becomes a range; otherwise, a single
		/// cell is used if it parses with a row of at most 0xFFFF and a column of at most 0xFF;
		/// anything else is looked up as a defined name. An unknown sheet or an unparsable range
		/// end throws CellsException, while an unresolved name sets success to false and returns
		/// null.
		/// </summary>
		internal static byte[] CompileReference(
			Worksheets sheets, 
			int iCurrSheet, 
			string expr, 
			bool flat, 
			bool adjustable,
			bool addName, 
			out bool success)
		{
            success = true;
			if (expr[0] == '=')
				expr = expr.Substring(1);

			Regex rg = new Regex("!");
			Match m = rg.Match(expr);
			bool hasSheetMark = false;
			if (m.Success)
			{
				hasSheetMark = true;
				// The text before the first '!' is the sheet name, with surrounding single quotes
				// removed. The sheet found replaces iCurrSheet for the index lookup below.
				string sheetName = expr.Substring(0, m.Index).Trim();
				if (sheetName[0] == '\'' && sheetName[sheetName.Length - 1] == '\'')
				{
					sheetName = sheetName.Substring(1, sheetName.Length - 2);
					if (sheetName == null || sheetName == "")
					{
						throw new CellsException(ExceptionType.SheetName, "Invalid worksheet name.");
					}
				}
				Worksheet sheet = sheets[sheetName];
				if (sheet == null)
					throw new CellsException(ExceptionType.SheetName, "Invalid worksheet name.");
                iCurrSheet = sheet.Index;
				expr = expr.Substring(m.Index + 1).Trim();
			}
			Regex regx = new Regex(":");
			int ixti=-1;
			// ixti is looked up only when a sheet prefix or flat allows a 3-D form; otherwise it
			// stays -1 and is never written.
			if (hasSheetMark || flat)
			{
				ixti=sheets.SupBookList.GetExternIndex(sheets.ExternSheetConstants,iCurrSheet);
			}
			m = regx.Match(expr);
            int iRow;
            int iCol;
            bool allCol = false;
            bool allRow = false;
            bool bColAbsolutely = false;
            bool bRowAbsolutely = false;
            if (m.Success)
            {
                if (hasSheetMark || flat)
                {
                    // Layout: byte 0 is the token, 1-2 ixti, 3-4 first row, 5-6 last row, 7 first
                    // column and 9 last column; bytes 8 and 10 stay zero. An end with no row
                    // leaves the first row at 0 or sets the last row to 0xFFFF. An end with no
                    // column leaves 0 or sets 0xFF. So A:A spans rows 0 to 0xFFFF of column 0.
                    byte[] buffer = new byte[11];
                    buffer[0] = 0x3b;
                    Array.Copy(BitConverter.GetBytes((ushort)ixti), 0, buffer, 1, 0x2);
                    if (!ParseCellAddress(expr.Substring(0, m.Index).Trim(), out iRow, out iCol, ref bColAbsolutely, ref bRowAbsolutely, ref allCol, ref allRow))
                    {
                        throw new CellsException(ExceptionType.InvalidData, "Invalid cell range.");
                    }
                    if (!allRow)
                        Array.Copy(BitConverter.GetBytes((ushort)iRow), 0, buffer, 3, 2);
                    if (!allCol)
                        buffer[7] = (byte)iCol;
                    if (!ParseCellAddress(expr.Substring(m.Index + 1).Trim(), out iRow, out iCol, ref bColAbsolutely, ref bRowAbsolutely, ref allCol, ref allRow))
                    {
                        throw new CellsException(ExceptionType.InvalidData, "Invalid cell range.");
                    }
                    if (!allRow)
                        Array.Copy(BitConverter.GetBytes((ushort)iRow), 0, buffer, 5, 2);
                    else
                        Array.Copy(BitConverter.GetBytes((ushort)0xffff), 0, buffer, 5, 2);
                    if (!allCol)
                    {
                        buffer[9] = (byte)iCol;
                        return buffer;
                    }
                    else
                    {
                        buffer[9] = 0xff;
                        return buffer;
                    }
                }
                else
                {
                    // Holds the same fields as the 3-D form without ixti, so every offset is two
                    // lower.
                    byte[] buffer = new byte[9];
                    buffer[0] = 0x25;
                    if (!ParseCellAddress(expr.Substring(0, m.Index).Trim(), out iRow, out iCol, ref bColAbsolutely, ref bRowAbsolutely, ref allCol, ref allRow))
                    {
                        throw new CellsException(ExceptionType.InvalidData, "Invalid cell range.");
                    }
                    if (!allRow)
                        Array.Copy(BitConverter.GetBytes((ushort)iRow), 0, buffer, 1, 2);
                    if (!allCol)
                        buffer[5] = (byte)iCol;
                    if (!ParseCellAddress(expr.Substring(m.Index + 1).Trim(), out iRow, out iCol, ref bColAbsolutely, ref bRowAbsolutely, ref allCol, ref allRow))
                    {
                        throw new CellsException(ExceptionType.InvalidData, "Invalid cell range.");
                    }
                    if (!allRow)
                        Array.Copy(BitConverter.GetBytes((ushort)iRow), 0, buffer, 3, 2);
                    else
                        Array.Copy(BitConverter.GetBytes((ushort)0xffff), 0, buffer, 3, 2);
                    if (!allCol)
                    {
                        buffer[7] = (byte)iCol;
                        return buffer;
                    }
                    else
                    {
                        buffer[7] = 0xff;
                        return buffer;
                    }
                }
            }
            else if (ParseCellAddress(expr, out iRow, out iCol, ref bColAbsolutely, ref bRowAbsolutely, ref allCol, ref allRow) && !allCol && !allRow
                && iRow <= 0xffff && iCol <= 0xff)
            {
                if (hasSheetMark || flat)
                {
                    byte[] buffer = new byte[7];
                    buffer[0] = 0x3a;
                    Array.Copy(BitConverter.GetBytes((ushort)ixti), 0, buffer, 1, 2);
                    Array.Copy(BitConverter.GetBytes((ushort)iRow), 0, buffer, 3, 2);
                    buffer[5] = (byte)iCol;
                    return buffer;
                }
                else
                {
                    byte[] buffer = new byte[5];
                    buffer[0] = 0x24;
                    Array.Copy(BitConverter.GetBytes((ushort)iRow), 0, buffer, 1, 2);
                    buffer[3] = (byte)iCol;
                    return buffer;
                }
            }
            // Text that is neither a range nor an in-bounds single cell, such as a name or a
            // whole-column address, arrives here. With adjustable false it fails without a name
            // lookup.
            if (!adjustable)
            {
				success=false;
                return null;
            }
            int idx;
            if (hasSheetMark)
                idx = sheets.Names.Find(expr, iCurrSheet);
            else
                idx = sheets.Names.Find(expr, -1);
            if (idx == -1)
            {
				success=false;
                return null;
            }
            Name name = sheets.Names[idx];
            // A name without a formula counts as unresolved.
            if (name.Formula == null)
            {
				success=false;
                return null;
            }
            // Name indexes are written 1-based. (ushort)idx + 1 is an int, so GetBytes returns
            // four bytes and only the first two are copied, which are the low half on
            // little-endian platforms.
            if (hasSheetMark)
            {
                byte[] buffer = new byte[7];
                buffer[0] = 0x39;

                Array.Copy(BitConverter.GetBytes((ushort)ixti), 0, buffer, 1, 2);
                Array.Copy(BitConverter.GetBytes((ushort)idx + 1), 0, buffer, 3, 2);
                return buffer;
            }
            else if (addName)
            {
                // Returns the name's own token bytes in place of a reference to it. CompileFormula
                // grows its buffer when these run past 11 bytes.
                return name.FormulaArray;
            }
            else
            {
                byte[] buffer = new byte[5];
                buffer[0] = 0x23;
                Array.Copy(BitConverter.GetBytes((ushort)idx + 1), 0, buffer, 1, 2);
                return buffer;
            }
        }
    }
}
