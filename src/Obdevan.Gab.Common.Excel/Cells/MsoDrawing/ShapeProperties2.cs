/*
 * Stores drawing-shape properties in a hashtable keyed by their ushort option id, reads and writes
 * them in typed forms, and writes the whole set out as one drawing record. Setters store Fixed,
 * Color2, String, Bytes or Complex values. Some readers convert in place: GetColor turns a raw int
 * into a Color2, and PrimaryHyperlink turns a Bytes record into a Hyperlink2. ByteSize turns a
 * Hyperlink2 back into Bytes. WriteProperties reads ByteSize before its entry loop, so hyperlinks
 * are already in byte form when entries are written.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Text;
using Obdevan.Gab.Common.Excel.Cells.Record;

namespace Obdevan.Gab.Common.Excel.Cells.MsoDrawing
{
	/// <summary>属性集记录集合
	/// </summary>
	internal class ShapeProperties2
	{
		#region 公共方法

		/// <summary>构造函数
		/// </summary>
		internal ShapeProperties2(object parent) 
		{
			// The owner's runtime type decides what Sheets returns, and it is also how ByteSize
			// and PrimaryHyperlink reach the owner's screen-tip property.
			this.msoRecord = parent;
			this.recordArray = new Hashtable();
		}

		/// <summary>复制另一属性集的全部记录
		/// </summary>
		internal void CopyFrom(ShapeProperties2 p)
		{
			// Each ShapeProperty is copied, so a change made through one set does not show in the other.
			this.recordArray = new Hashtable();
			foreach (DictionaryEntry entry in p.recordArray)
			{
				ShapeProperty record = (ShapeProperty)entry.Value;
				this.recordArray.Add(entry.Key, new ShapeProperty(record.option, record.type, record.objValue));
			}
		}

		/// <summary>清空整个数据库
		/// </summary>
		internal void Clear() 
		{
			recordArray.Clear();
		}

		/// <summary>删除单一记录
		/// </summary>
		/// <param name="option">记录标识</param>
		internal void Remove(ushort option) 
		{
			recordArray.Remove(option);
		}

		/// <summary>删除区间记录
		/// </summary>
		/// <param name="optionMin">记录标识区间下限</param>
		/// <param name="optionMax">记录标识区间上限</param>
		internal void Remove(ushort optionMin, ushort optionMax) 
		{
			// The range is inclusive, so Remove(0x180, 0x182) drops three ids. Because i is a
			// ushort, it matches the boxed ushort keys that Set adds.
			for (ushort i = optionMin; i <= optionMax; i++) 
			{
				recordArray.Remove(i);
			}
		}

		/// <summary>判断属性值非0时记录标识是否为0xC145
		/// </summary>
		/// <param name="option">记录标识</param>
		/// <param name="value">值</param>
		internal static bool IsMarkerId(ushort option, int value) 
		{
			if (value == 0)
			{
				return false;
			}
			// True only for id 0xC145 with a non-zero value; a zero value always gives false.
			return option == 0xC145;
		}

		/// <summary>设置单个属性，不存在时新增
		/// </summary>
		/// <param name="option">属性标识</param>
		/// <param name="type">属性类型</param>
		/// <param name="value">属性值</param>
		internal void Set(ushort option, PropertyType type, object value)
		{
			// An existing record is updated in place, so a ShapeProperty already taken from the
			// indexer sees the new type and value.
			ShapeProperty record = this[option];
			if (record != null)
			{
				record.type = type;
				record.objValue = value;
				return;
			}
			recordArray.Add(option, new ShapeProperty(option, type, value));
		}

		/// <summary>获取单个属性值的数组格式
		/// </summary>
		/// <param name="option">属性标识</param>
		/// <returns>指定属性标识的属性值，为利于Byte格式保存返回为数组格式</returns>
		internal byte[] GetBytes(ushort option) 
		{
			ShapeProperty r = this[option];
			if (r != null && r.type == PropertyType.Bytes) 
			{
				// Returns the stored array itself, so changing it changes the property; a missing
				// or non-Bytes record gives null.
				return (byte[])r.objValue;
			}
			return null;
		}

		/// <summary>获取单个属性值的字符串格式
		/// </summary>
		/// <param name="option">属性标识</param>
		internal string GetString(ushort option)
		{
			ShapeProperty r = this[option];
			if (r == null)
			{
				// A missing id gives an empty string, but an existing record of another type gives
				// null.
				return "";
			}
			switch (r.type)
			{
				case PropertyType.String:
					return (string)r.objValue;
				case PropertyType.Bytes:
					//Unicode编码字符串末尾有Null字符结尾符，所以-2
					byte[] data = (byte[])r.objValue;
					// For example, the six bytes of "AB" plus a two-byte terminator decode as four
					// bytes, giving "AB". An array shorter than two bytes makes the count
					// negative, and Encoding throws.
					return Encoding.Unicode.GetString(data, 0, data.Length - 2);
				default:
					return null;
			}
		}

		/// <summary>获取单个属性的整数值
		/// </summary>
		internal int GetInt(ushort option, int defaultValue)
		{
			ShapeProperty r = this[option];
			if (r == null)
			{
				return defaultValue;
			}
			// The cast expects a boxed int, as Fixed records hold; other stored types throw
			// InvalidCastException.
			return (int)r.objValue;
		}

		/// <summary>获取布尔属性中的单个标志位
		/// <remarks>高16位标记该位是否有效，低16位为该位的值</remarks>
		/// </summary>
		internal bool GetFlag(ushort option, int bit, bool defaultValue)
		{
			ShapeProperty r = this[option];
			if (r == null)
			{
				return defaultValue;
			}
			// For bit 3 the mask is 8, and its valid flag is bit 19. 0x00080008 gives true,
			// 0x00080000 gives false, and 0x00000008 gives defaultValue because the valid bit is
			// clear.
			uint value = (uint)(int)r.objValue;
			int mask = 1 << bit;
			if (((value >> 16) & mask) == 0)
			{
				return defaultValue;
			}
			return (value & mask) != 0;
		}

		/// <summary>设置布尔属性中的单个标志位
		/// </summary>
		internal void SetFlag(ushort option, int bit, bool flag)
		{
			uint mask = 1u << bit;
			ShapeProperty r = this[option];
			if (r == null)
			{
				// A missing property starts as Fixed 0, with no bits valid.
				r = new ShapeProperty(option, PropertyType.Fixed, 0);
				recordArray.Add(option, r);
			}
			uint value = (uint)(int)r.objValue;
			uint validMask = mask << 16;
			// Both the valid bit and the value bit are cleared first; the valid bit is then always
			// set, and the value bit only for true. For bit 3 set to true, 0x00080008 is ORed in,
			// and other bits stay as they were.
			value &= ~(validMask + mask);
			value |= flag ? validMask + mask : validMask;
			r.objValue = (int)value;
		}

		/// <summary>获取16.16定点格式的属性值
		/// </summary>
		internal float GetFloat(ushort option, float defaultValue)
		{
			ShapeProperty r = this[option];
			if (r == null)
			{
				return defaultValue;
			}
			int value = (int)r.objValue;
			// The shift is arithmetic, so the high half is a signed whole part. 0x00018000 gives 1
			// + 32768/65536 = 1.5, and 0xFFFE8000 gives -2 + 0.5 = -1.5.
			return (value >> 16) + (value & 0xFFFF) / 65536f;
		}

		/// <summary>以16.16定点格式设置属性值
		/// </summary>
		internal void SetFloat(ushort option, float value)
		{
			int whole = (int)value;
			// Casting truncates toward zero. For -1.5, whole is -1 and the fraction is -32768,
			// giving 0xFFFF0000 - 0x8000 = 0xFFFE8000, which GetFloat reads back as -1.5.
			int fixedValue = (whole << 16) + (int)((value - whole) * 65536f);
			Set(option, PropertyType.Fixed, fixedValue);
		}

		/// <summary>获取颜色属性值
		/// </summary>
		internal Color GetColor(ushort option, Color defaultColor)
		{
			ShapeProperty r = this[option];
			if (r == null)
			{
				// Reading a missing color stores the default as a Color2 record, so it is written
				// out later.
				Set(option, PropertyType.Color2, defaultColor);
				return defaultColor;
			}
			if (r.type == PropertyType.Color2)
			{
				return (Color)r.objValue;
			}
			int value = (int)r.objValue;
			Color color;
			// The top byte selects the encoding. With 0 or 4, the lowest byte is red, so
			// 0x000000FF is pure red. With 1, 2 or 8, the low 24 bits index the workbook palette
			// through Sheets. Other values return the default without caching it.
			switch ((value >> 24) & 0xFF)
			{
				case 0:
				case 4:
					color = Color.FromArgb(value & 0xFF, (value >> 8) & 0xFF, (value >> 16) & 0xFF);
					break;
				case 1:
				case 2:
				case 8:
					color = Sheets.PaletteRecord.GetColorInPalette(value & 0xFFFFFF);
					break;
				default:
					return defaultColor;
			}
			// The converted Color replaces the raw int, so later reads take the Color2 branch.
			r.objValue = color;
			r.type = PropertyType.Color2;
			return color;
		}

		/// <summary>将图像属性集固化到缓冲区
		/// </summary>
		/// <param name="array">缓冲区</param>
		/// <param name="start">写入的起始位置</param>
		/// <param name="isShape">是否是个图像</param>
		/// <returns>写入的数据长度</returns>
		internal int WriteProperties(byte[] array, int start, bool isShape) 
		{
			//写入MsoDrawingRecord类型、版本、实例

			//Record标识
			ushort recordId = 3;
			//属性个数
			recordId |= (ushort)(Count << 4);

			Array.Copy(BitConverter.GetBytes(recordId), 0, array, start, 2);

			//Drawing类型
			if (isShape)
			{
				array[start + 2] = 0x22; 
				array[start + 3] = 0xF1; 
			}
			else 
			{
				array[start + 2] = 0x0B; 
				array[start + 3] = 0xF0; 
			}
			
			//Record数据长度
			int dataLength = ByteSize;
			// ByteSize counts the full data of each Complex property, but the header length leaves
			// out six bytes per Complex property; the Complex length field below is also reduced
			// by six.
			Array.Copy(BitConverter.GetBytes(dataLength - ComplexCount * 6), 0, array, start + 4, 4);

			start += 8;

			ArrayList list = SortedProperties;

			//起始记录范围指针
			int complexOffset = start + list.Count * 6;

			IEnumerator ie = list.GetEnumerator();
			while (ie.MoveNext()) 
			{
				ShapeProperty record = (ShapeProperty)ie.Current;

				Array.Copy(BitConverter.GetBytes(record.option), 0, array, start, 2);

				switch (record.type) 
				{
					case PropertyType.Fixed: 
						Array.Copy(BitConverter.GetBytes((int)record.objValue), 0, array, start + 2, 4);
						break;

					case PropertyType.Color2: 
					{
						Color color = (Color)record.objValue;
						// Bytes that are not written here keep whatever the buffer already holds,
						// so an empty color relies on a zeroed buffer for its other bytes.
						if (color == Color.Empty) 
						{
							if (record.option == 0x1C0) 
							{
								array[start + 2] = 0x40;
							}
							array[start + 5] = 0x08;
						}
						else 
						{
							array[start + 2] = color.R;
							array[start + 3] = color.G;
							array[start + 4] = color.B;
						}
					}
						break;
					
					//变长属性使用的图元记录格式
					case PropertyType.String:
						//Unicode编码字符串需要兼容Null字符结尾符，所以+2
						byte[] strData = Encoding.Unicode.GetBytes((string)record.objValue);
						// The declared length counts a two-byte terminator that is never written.
						// Only complexOffset skips it, so those bytes also come from the buffer.
						Array.Copy(BitConverter.GetBytes(strData.Length + 2), 0, array, start + 2, 4);
						Array.Copy(strData, 0, array, complexOffset, strData.Length);
						complexOffset += strData.Length + 2;
						break;

					case PropertyType.Bytes: 
					{
						byte[] blockData = (byte[])record.objValue;
						Array.Copy(BitConverter.GetBytes(blockData.Length), 0, array, start + 2, 4);
						Array.Copy(blockData, 0, array, complexOffset, blockData.Length);
						complexOffset += blockData.Length;
					}
						break;
					
					case PropertyType.Complex:
					{
						byte[] complexData = (byte[])record.objValue;
						Array.Copy(BitConverter.GetBytes(complexData.Length - 6), 0, array, start + 2, 4);
						Array.Copy(complexData, 0, array, complexOffset, complexData.Length);
						complexOffset += complexData.Length;
					}
						break;
				}
				start += 6;
			}

			// The count includes the eight-byte header, the entries and all variable data.
			return dataLength + 8;
		}

		#endregion

		#region 属性

		/// <summary>关联的工作表集合
		/// </summary>
		internal Worksheets Sheets 
		{
			get 
			{
				if (msoRecord is DrawingObject) 
				{
					return ((DrawingObject)msoRecord).Worksheet.Sheets;
				}
				if (msoRecord is FillFormat) 
				{
					return ((FillFormat)msoRecord).Parent.Parent.Sheets;
				}
				// Owners other than DrawingObject and FillFormat give null, and a palette lookup
				// in GetColor would then throw.
				return null;
			}
		}

		/// <summary>集合中全部属性记录的记录长度
		/// <remarks>每个属性记录占用6字节，后跟一个堆区域，存储变长属性内容</remarks>
		/// </summary>
		internal int ByteSize 
		{
			get 
			{
				Hyperlink h = null;
				// Each property takes six bytes; only records flagged isComplex add variable data
				// after that.
				int result = this.recordArray.Count * 6;
				//变长记录总长
				foreach (ShapeProperty record in recordArray.Values) 
				{
					//定长记录在计算记录数时已经计算，不必重复计算
					if (record.isComplex) 
					{
						switch (record.type) 
						{
							case PropertyType.String: 
								//Unicode字符串末尾需要空两个字节
								result += (((string)record.objValue).Length * 2 + 2);
								break;

							case PropertyType.Hyperlink2:
								//尝试将Hyperlink信息转换为数组
								h = (Hyperlink)record.objValue;
								Obdevan.Gab.Common.Excel.Cells.Record.BiffHyperlink hlink = new Obdevan.Gab.Common.Excel.Cells.Record.BiffHyperlink(h.Area, "", h.Address, h);
								int subLength = hlink.Length - 8;
								byte[] subData = new byte[subLength];
								Array.Copy(hlink.Data, 8, subData, 0, subLength);
								// Reading the size rewrites the record. The hyperlink is rebuilt
								// as a BiffHyperlink, its first eight bytes are dropped, and it is
								// stored as Bytes. PrimaryHyperlink does the reverse.
								record.objValue = subData;
								record.type = PropertyType.Bytes;
								result += subLength;
								break;

							case PropertyType.Bytes:
								result += ((byte[])record.objValue).Length;
								break;

							case PropertyType.Complex:
								result += ((byte[])record.objValue).Length;
								break;
						}
					}
				}

				//超链接的提示文字另存为字符串属性
				if (msoRecord is DrawingObject && h != null && h.ScreenTip != null && h.ScreenTip != "")
				{
					((DrawingObject)msoRecord).MsoDrawingProperty.Set(0xC38D, PropertyType.String, h.ScreenTip);
				}

				return result;
			}
		}

		/// <summary>简单属性索引
		/// <remarks>指定属性缓冲区内，属性记录标识(Option)相关的属性记录</remarks>
		/// </summary>
		internal ShapeProperty this[ushort index] 
		{
			get 
			{
				// Absent ids give null; an int key would not match the boxed ushort keys.
				return (ShapeProperty)recordArray[index];
			}
		}

		/// <summary>集合中属性个数
		/// </summary>
		internal int Count 
		{
			get 
			{
				return this.recordArray.Count;
			}
		}

		/// <summary>排好序的属性记录集合
		/// </summary>
		internal ArrayList SortedProperties 
		{
			get 
			{
				// A new list is built and sorted on every call, so callers can change it without
				// touching the table.
				ArrayList result = new ArrayList();
				foreach (ShapeProperty record in recordArray.Values) 
				{
					result.Add(record);
				}
				result.Sort(new ShapePropertyComparer());
				return result;
			}
		}

		/// <summary>复合属性记录统计
		/// </summary>
		internal int ComplexCount 
		{
			get 
			{
				int result = 0;
				foreach (ShapeProperty record in recordArray.Values) 
				{
					// Counts only Complex records; this count drives the six-byte-per-record
					// reduction in the header length.
					if (record.type == PropertyType.Complex) 
					{
						result++;
					}
				}
				return result;
			}
		}

		/// <summary>属性集中的超链接
		/// </summary>
		internal Hyperlink PrimaryHyperlink 
		{
			get 
			{
				//尝试获取超链接
				ShapeProperty record = this[0xC382];
				if (record != null)
				{
					//还是数组表示，开始转换
					if (record.type == PropertyType.Bytes) 
					{
						byte[] blink = (byte[])record.objValue;
						Hyperlinks hlinks = new Hyperlinks();
						// 还原超链接后需要调整参数
						byte[] ajdustData = new byte[blink.Length + 8];
						Array.Copy(blink, 0, ajdustData, 8, blink.Length);
						hlinks.Load(ajdustData);
						record.type = PropertyType.Hyperlink2;
						record.objValue = hlinks[0];
						if (msoRecord != null && msoRecord is DrawingObject) 
						{
							DrawingObject pic = (DrawingObject)msoRecord;
							if (pic.GetHyperlink() != null) 
							{
								string screenTip = pic.MsoDrawingProperty.GetString(0xC38D);
								if (screenTip != null && screenTip != "") 
								{
									hlinks[0].ScreenTip = screenTip;
									// The screen tip moves into the hyperlink and its separate
									// string property is removed; ByteSize writes it back when
									// sizes are computed.
									pic.MsoDrawingProperty.Remove((ushort)0xC38D);
								}
							}
						}
						return hlinks[0];
					}
					//已经变换类型，返回已取值
					if (record.type == PropertyType.Hyperlink2) 
					{
						return (Hyperlink)record.objValue;
					}
				}
				return null;
			}
		}

		#endregion

		#region 非公共属性

		/// <summary>属性集所属的对象
		/// </summary>
		private object msoRecord;

		/// <summary>属性标识及相关属性
		/// </summary>
		private Hashtable recordArray;

		#endregion
	}
}
