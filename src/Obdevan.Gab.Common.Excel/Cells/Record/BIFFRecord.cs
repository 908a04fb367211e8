/*
 * Defines a base record that keeps an identifier, a length and a payload, and writes them as a
 * four-byte header followed by the payload. Alongside it sit two small structs and one chart
 * record. The derived chart record sets Identifier, Length and data in its constructor, and
 * WriteRecord then emits the whole record through a BiffWriter. WriteRecordHeader lets subclasses
 * write just the header.
 */
using System;
using Obdevan.Gab.Common.Excel.Cells.ReadWrite;

namespace Obdevan.Gab.Common.Excel.Cells.Record
{
	#region StyleDefaults 结构
	internal struct StyleDefaults
	{
		#region const 字段
		internal static byte DefaultLevel = 0x0F;
		#endregion
	}
	#endregion

	#region CellReferenceRecord 结构
	internal struct CellReferenceRecord
	{
		#region 构造函数
		/// <summary>
		/// 构造函数2007-12-24
		/// </summary>
		/// <param name="refIndex"></param>
		/// <param name="point"></param>
		internal CellReferenceRecord(ushort refIndex, System.Drawing.Point point)
		{
			// Six-byte payload: refIndex and point.X take two bytes each in BitConverter's byte
			// order, then point.Y is cut to its low eight bits, followed by a zero byte.
			Payload = new byte[]
			{
				System.BitConverter.GetBytes(refIndex)[0],
				System.BitConverter.GetBytes(refIndex)[1],
				System.BitConverter.GetBytes((ushort) point.X)[0],
				System.BitConverter.GetBytes((ushort) point.X)[1],
				(byte) point.Y,
				0
			};
		}
		#endregion

		#region 字段
		internal static byte DefaultMarker = 0x3a;
		internal byte[] Payload;
		#endregion

	}
	#endregion
	
	/// <summary>
	/// Summary description for BIFFRecord.
	/// </summary>
	[Serializable]
	internal class BIFFRecord
	{
		#region const 字段
		internal const short BIFF7DataSize = 2080;

		internal const short BIFF7RowLine = 16384;
		internal const short BIFF8DataSize = 8224;
		#endregion

		#region 构造函数
		internal BIFFRecord()
		{
		}
		#endregion

		#region 方法
		internal void Copy(BIFFRecord source)
		{
			// Takes the length from source, so source.data must hold at least that many bytes or
			// Array.Copy throws.
			this.Length = source.Length;
			this.data = new byte[this.Length];
			Array.Copy(source.data, this.data, this.Length);
		}

		internal void SetData(byte[] buffer)
		{
			this.data = buffer;
			if (buffer != null)
			{
				// The cast to short keeps the length exact only up to 32767 bytes.
				this.length = (short) buffer.Length;
			}
			else
			{
				this.length = 0;
			}
		}

		internal virtual void WriteRecord(Obdevan.Gab.Common.Excel.Cells.ReadWrite.BiffWriter outStream)
		{
			byte[] buffer;
			if ((this.data != null) && (this.data.Length != 0))
			{
				// The header is the identifier then the length, two bytes each from BitConverter,
				// ahead of the payload. The stored length is written even when it differs from
				// data.Length.
				buffer = new byte[this.data.Length + 4];
				Array.Copy(BitConverter.GetBytes(this.identifier), 0, buffer, 0, 2);
				Array.Copy(BitConverter.GetBytes(this.length), 0, buffer, 2, 2);
				Array.Copy(this.data, 0, buffer, 4, this.data.Length);
			}
			else
			{
				// Null or empty data writes the header alone.
				buffer = new byte[4];
				Array.Copy(BitConverter.GetBytes(this.identifier), 0, buffer, 0, 2);
				Array.Copy(BitConverter.GetBytes(this.length), 0, buffer, 2, 2);
			}
			outStream.WriteBytes(buffer);
		}
		protected void WriteRecordHeader(Obdevan.Gab.Common.Excel.Cells.ReadWrite.BiffWriter outStream)
		{
			outStream.WriteInt16(this.identifier);
			outStream.WriteInt16(this.length);
		}
		#endregion

		#region 字段
		protected byte[] data;
		private short identifier;
		private short length;
		protected FileFormatType biffVersion = FileFormatType.Default;		
		#endregion

		#region 属性
		internal byte[] Data
		{
			get
			{
				return this.data;
			}
		}
		internal short Identifier
		{
			get
			{
				return this.identifier;
			}
			set
			{
				this.identifier = value;
			}
		}
		internal short Length
		{
			get
			{
				return this.length;
			}
			set
			{
				this.length = value;
			}
		}
		#endregion
	}

	#region SY_Builder Support Record

	#region Pidefault Record
	internal class ChartFormatFlagsRecord:BIFFRecord
	{
		internal ChartFormatFlagsRecord(bool smooth,bool shadow,bool bubble3D)
		{
			this.Identifier=0x105d;
			this.Length=2;
			// One flag byte plus a zero byte. Each option ORs its own bit into data[0], so smooth,
			// bubble3D and shadow combine freely.
			this.data=new byte[2];
			if(smooth)
			{
				this.data[0]=(byte)(this.data[0]|0x01);
			}
			if(bubble3D)
			{
				this.data[0]=(byte)(this.data[0]|0x02);
			}
			if(shadow)
			{
				this.data[0]=(byte)(this.data[0]|0x04);
			}


		}
	}
	#endregion
	#endregion
}
