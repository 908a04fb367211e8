/*
 * Rebuilds the shared strings from a list of record chunks and adds each decoded string to the
 * worksheets' shared string table under its index. One cursor, made of a chunk index and a byte
 * offset, walks the chunks in order. Each string begins where the previous one ended, so every
 * branch must leave that cursor on the next string's first byte. Header flags pick one-byte or
 * two-byte characters, formatting runs and an extension block, and any part may spill into the
 * next chunk, whose leading byte restates the character width. Strings with runs are added with
 * their run bytes, the rest as plain shared strings.
 */
namespace Obdevan.Gab.Common.Excel.Cells.ReadWrite
{
	using System;
	using System.Text;
	using System.Collections;

	using Obdevan.Gab.Common.Excel.Cells;

	internal class ShareStringTableLoader
	{
		internal ShareStringTableLoader()
		{
		}

		/// <summary>
		/// Expects array to hold byte[] chunks in file order, the first starting with an eight-byte
		/// prefix whose second four bytes give the string count. An empty list or a first chunk
		/// shorter than eight bytes throws before any string is added. Strings are added one per
		/// loop pass, so an early return leaves the strings already read in the table.
		/// </summary>
		internal static void AddShareStringTable(ArrayList array, Worksheets worksheets)
		{
			// Holds the formatting run bytes of the current string. Every branch with runs assigns
			// a new array before filling it, so runs never carry over from an earlier string.
			byte[] localByteArray = null;
			byte[] header = (byte[]) array[0];
			int item_count = BitConverter.ToInt32(header, 4);
			// pointer selects the current chunk and offset the byte within it. The pair persists
			// across loop passes and is the only link between one string and the next.
			int pointer = 0;
			// Starts at 8 to step over the first chunk's prefix.
			int offset = 8;
			for (int index = 0; index < item_count; ++index)
			{
				// Re-read on every pass because the previous string may have moved pointer to a
				// later chunk.
				header = (byte[]) array[pointer];
				ushort character_count = BitConverter.ToUInt16(header, offset);
				// Masking with 13 keeps three bits, and the cases below show their use. Bit 0x01
				// means two bytes per character, 0x04 adds a four-byte length and a skipped
				// extension block, and 0x08 adds a two-byte run count and four bytes per run.
				int flag = header[offset + 2] & 13;

				// count1 counts the characters still to read once a string spills into later
				// chunks. count2 is the next write position, in bytes, in the UTF-16 buffer.
				int count1 = 0;
				int count2 = 0;
				byte[] localCharByteData;
				switch (flag)
				{
					// One byte per character, with no runs and no extension: three header bytes
					// (count and flags) precede the characters.
					case 0:
					{
						offset += 3;
						// Sized for UTF-16 little-endian output. Each source byte goes to an even
						// index and its high byte stays zero, so bytes 0x41 0x42 become 41 00 42
						// 00, which decodes to "AB".
						localCharByteData = new byte[2 * character_count];
						if (offset + character_count <= header.Length)
						{
							for (int i = 0; i < character_count; i++)
							{
								localCharByteData[2*i] = header[offset + i];
							}
							offset += character_count;
							// When the characters end exactly at the chunk's end, the next string
							// starts in the following chunk, so the cursor moves to that chunk's
							// first byte.
							if (offset == header.Length)
							{
								offset = 0;
								pointer++;
							}
						}
						else
						{
							// The string spills over, and value is the number of characters this
							// chunk still holds. For 10 characters with 4 bytes left, value is 4
							// and count1 becomes 6.
							int value = header.Length - offset;
							for (int j = 0; j < value; j++)
							{
								localCharByteData[2*j] = header[j + offset];
							}
							count2 += 2*value;
							count1 = character_count - value;
							pointer ++;
							bool finished = false;
							// Each pass consumes one continuing chunk, until the remaining
							// characters are read or an unrecognised leading byte ends the loop.
							while(!finished)
							{
								header = (byte[]) array[pointer];
								// A continuing chunk's first byte gives the width of the
								// characters it holds, so one string can switch between one-byte
								// and two-byte characters across chunks. The chunk's data starts
								// at offset 1.
								switch(header[0])
								{
									case 0x00:
										offset = 1;
										// header.Length-1 is the data after that leading byte.
										// Continuing the example, a 100-byte chunk holds the 6
										// remaining characters at offsets 1 to 6; they land at
										// buffer indexes 8, 10 and on up to 18, and offset ends at
										// 7.
										if(count1<=header.Length-1)
										{
											for(int j=0; j<count1; j++)
											{
												localCharByteData[2*(value+j)] = header[offset+j];
											}
											count2 += 2*count1;
											offset = offset + count1;
											if(offset == header.Length)
											{
												offset = 0;
												pointer ++;
											}
											finished = true;
										}
										else
										{
											// Not enough room, so the whole chunk is taken: value
											// and count1 shift by the characters copied, and the
											// loop moves to the next chunk.
											for(int j=0; j<header.Length-1; j++)
											{
												localCharByteData[2*(value+j)] = header[offset+j];
											}
											count2 += 2*(header.Length-1);
											value+=(header.Length-1);
											count1 -= (header.Length-1);
											pointer ++;
										}
										break;
									// Two-byte characters are copied unchanged at count2. count2
									// already counts bytes, so they follow the one-byte characters
									// widened earlier.
									case 0x01:
										offset = 1;
										if (2*count1 <= header.Length - 1)
										{
											Array.Copy(header, offset, localCharByteData, count2, 2*count1);
											count2 += 2*count1;
											offset = offset + 2*count1;
											if (offset == header.Length)
											{
												offset = 0;
												pointer++;
											}
											finished = true;
										}
										else
										{
											Array.Copy(header, offset, localCharByteData, count2, header.Length - 1);
											count2 += header.Length - 1;
											value += (header.Length - 1)/2;
											count1 -= (header.Length - 1)/2;
											pointer++;
										}
										break;
									// Any other leading byte ends the loop with the characters
									// gathered so far.
									default:
										finished = true;
										break;
								}
							}
							
						}
						break;
					}
					// Two bytes per character and no extras. The characters are already UTF-16 and
					// are copied unchanged.
					case 0x01:
					{
						offset += 3;
						localCharByteData = new byte[2 * character_count];
						if (offset + 2*character_count <= header.Length)
						{
							Array.Copy(header, offset, localCharByteData, 0, 2*character_count);
							count2 += 2*character_count;
							offset += 2*character_count;
							if (offset == header.Length)
							{
								offset = 0;
								pointer++;
							}
						}
						else
						{
							// Here value counts bytes, not characters, so count1 subtracts
							// value/2. For example, 10 characters with 6 bytes left leaves count1
							// at 7.
							int value = header.Length - offset;
							Array.Copy(header, offset, localCharByteData, 0, value);
							count2 += value;
							count1 = character_count - value/2;
							pointer ++;
							bool finished = false;
							while(!finished)
							{
								header = (byte[]) array[pointer];
								switch(header[0])
								{
									case 0x00:
										offset = 1;
										if(count1<=header.Length-1)
										{
											for(int j=0; j<count1; j++)
											{
												// value is a byte index in this case, so the
												// one-byte characters from the continuing chunk
												// widen into every second byte after it.
												localCharByteData[value+2*j] = header[offset+j];
											}
											
											offset = offset + count1;
											if(offset == header.Length)
											{
												offset = 0;
												pointer ++;
											}
											finished = true;
										}
										else
										{
											for(int j=0; j<header.Length-1; j++)
											{
												localCharByteData[count2 + 2*j] = header[offset+j];
											}
											count2 += 2*(header.Length-1);
											value += 2*(header.Length-1);
											count1 -= (header.Length-1);
											pointer ++;
										}
										break;
									case 0x01:
										offset = 1;
										if (2*count1 <= header.Length - 1)
										{
											Array.Copy(header, offset, localCharByteData, count2, 2*count1);
											offset = offset + 2*count1;
											if (offset == header.Length)
											{
												offset = 0;
												pointer++;
											}
											finished = true;
										}
										else
										{
											Array.Copy(header, offset, localCharByteData, count2, header.Length - 1);
											count2 += header.Length - 1;
											value += header.Length - 1;
											count1 -= (header.Length - 1)/2;
											pointer++;
										}
										break;
									default:
										finished = true;
										break;
								}
							}
						}
						break;
					}
					// One-byte characters followed by an extension block whose byte length is read
					// after the flags. The block is skipped, not stored.
					case 0x04:
					{
						int ex_length = BitConverter.ToInt32(header, offset+3);
						// A negative length ends the whole load. Strings read before this one stay
						// in the table, and later ones are not added.
						if (ex_length < 0)
						{
							return;
						}
						localCharByteData = new byte[2 * character_count];
						// Skips the count, the flags and the four-byte extension length.
						offset += 7;
						if (offset + character_count <= header.Length)
						{
							for (int i = 0; i < character_count; i++)
							{
								localCharByteData[2*i] = header[offset + i];
							}
							offset += character_count;
							// After the characters, the cursor jumps over the extension; if the
							// extension does not end inside this chunk, the excess is measured
							// into the next one. Offset 95 in a 100-byte chunk with a 12-byte
							// block leaves offset 7 in the next chunk, and a 5-byte block leaves
							// offset 0.
							if (offset + ex_length < header.Length)
							{
								offset += ex_length;
							}
							else
							{
								pointer ++;
								offset = ex_length + (offset - header.Length);
							}
						}
						else
						{
							int value = header.Length - offset;
							for (int j = 0; j < value; j++)
							{
								localCharByteData[2*j] = header[j + offset];
							}
							count2 += 2*value;
							count1 = character_count - value;
							pointer ++;
							bool finished = false;
							while(!finished)
							{
								header = (byte[]) array[pointer];
								switch(header[0])
								{
									case 0x00:
										offset = 1;
										if(count1<=header.Length-1)
										{
											for(int j=0; j<count1; j++)
											{
												localCharByteData[2*(value+j)] = header[offset+j];
											}
											count2 += 2*count1;
											offset = offset + count1;
											// Same extension skip as above, but an exact end is
											// handled on its own so the cursor lands at the start
											// of the next chunk.
											int temp_offset = offset + ex_length;
											if(temp_offset < header.Length)
											{
												offset += ex_length;
											}
											else if(temp_offset == header.Length)
											{
												pointer ++;
												offset = 0;
											}
											else
											{
												pointer ++;
												offset = offset + ex_length - header.Length + 1;
											}
											finished = true;
										}
										else
										{
											for(int j=0; j<header.Length-1; j++)
											{
												localCharByteData[2*(value+j)] = header[offset+j];
											}
											count2 += 2*(header.Length-1);
											value+=(header.Length-1);
											count1 -= (header.Length-1);
											pointer ++;
										}
										break;
									case 0x01:
										offset = 1;
										if (2*count1 <= header.Length - 1)
										{
											Array.Copy(header, offset, localCharByteData, count2, 2*count1);
											offset = offset + 2*count1;
											int temp_offset = offset + ex_length;
											if(temp_offset < header.Length)
											{
												offset += ex_length;
											}
											else if(temp_offset == header.Length)
											{
												pointer ++;
												offset = 0;
											}
											else
											{
												pointer ++;
												offset = offset + ex_length - header.Length + 1;
											}
											finished = true;
										}
										else
										{
											Array.Copy(header, offset, localCharByteData, count2, header.Length - 1);
											count2 += header.Length - 1;
											value += (header.Length - 1)/2;
											count1 -= (header.Length - 1)/2;
											pointer++;
										}
										break;
									default:
										finished = true;
										break;
								}
							}
							
						}
						break;
					}
					// Two-byte characters plus an extension block, with the same negative-length
					// stop as the one-byte form. The characters are copied unchanged.
					case 0x05:
					{
						int ex_length  = BitConverter.ToInt32(header, offset + 3);
						if (ex_length < 0)
						{
							return;
						}
						localCharByteData = new byte[2 * character_count];
						offset += 7;
						// Tests for reaching or passing the chunk's end first; the fitting case is
						// the else branch further down.
						if (offset + 2*character_count >= header.Length)
						{
							// The characters fill the chunk exactly, so the whole extension lies
							// in the next chunk and offset moves to its byte ex_length.
							if(offset + 2*character_count == header.Length)
							{
								Array.Copy(header, offset, localCharByteData, 0, 2*character_count);
								pointer ++;
								offset = ex_length;
							}
							else
							{
								// value counts bytes here, as in the plain two-byte case.
								int value = header.Length - offset;
								Array.Copy(header, offset, localCharByteData, 0, value);
								count2 += value;
								count1 = character_count - value/2;
								pointer ++;
								bool finished = false;
								while(!finished)
								{
									header = (byte[]) array[pointer];
									switch(header[0])
									{
										case 0x00:
											offset = 1;
											if(count1<=header.Length-1)
											{
												for(int j=0; j<count1; j++)
												{
													localCharByteData[value+2*j] = header[offset+j];
												}
												offset = offset + count1;
												if(offset + ex_length < header.Length)
												{
													offset += ex_length;
												}
												else if(offset + ex_length == header.Length)
												{
													pointer ++;
													offset = 0;
												}
												else
												{
													pointer ++;
													offset = offset + ex_length - header.Length;
												}
												finished = true;
											}
											else
											{
												for(int j=0; j<header.Length-1; j++)
												{
													localCharByteData[value + 2*j] = header[offset+j];
												}
												count2 += 2*(header.Length-1);
												value += 2*(header.Length-1);
												count1 -= (header.Length-1);
												pointer ++;
											}
											break;
										case 0x01:
											offset = 1;
											if (2*count1 <= header.Length - 1)
											{
												Array.Copy(header, offset, localCharByteData, count2, 2*count1);
												count2 += 2*count1;
												offset = offset + 2*count1;
												if(offset + ex_length < header.Length - 1) 
												{
													offset += ex_length;
												}
												else
												{
													pointer ++;
													offset = offset + ex_length - header.Length + 1;
												}
												finished = true;
											}
											else
											{
												Array.Copy(header, offset, localCharByteData, count2, header.Length - 1);
												count2 += header.Length - 1;
												value += header.Length - 1;
												count1 -= (header.Length - 1)/2;
												pointer++;
											}
											break;
										default:
											finished = true;
											break;
									}
								}
							}
							
						}
						else
						{
							// The characters end inside this chunk. The extension skip then has
							// the same three outcomes as the one-byte form: within the chunk, at
							// its exact end, or into the next chunk.
							Array.Copy(header, offset, localCharByteData, 0, 2*character_count);
							count2 += 2*character_count;
							offset += 2*character_count;
							int temp_offset = offset + ex_length;
							if(temp_offset < header.Length)
							{
								offset += ex_length;
							}
							else if(temp_offset == header.Length)
							{
								pointer ++;
								offset = 0;
							}
							else
							{
								pointer ++;
								offset = offset + ex_length - header.Length;
							}
						}
						break;
					}

					// One-byte characters followed by formatting runs. The two-byte run count sits
					// after the flags, and each run takes four bytes, which are stored verbatim in
					// runs.
					case 0x08:
					{
						int rt_count = BitConverter.ToUInt16(header, offset + 3);
						localCharByteData = new byte[2 * character_count];
						localByteArray = new byte[4 * rt_count];
						byte[] runs = localByteArray;
						// Skips the count, the flags and the run count.
						offset += 5;
						if (offset + character_count <= header.Length)
						{
							for (int i = 0; i < character_count; i++)
							{
								localCharByteData[2*i] = header[offset + i];
							}
							offset += character_count;
							// The strict test sends runs that end exactly at the chunk end into
							// the split branch. That branch then copies all of them here and sets
							// offset to 0 in the next chunk.
							if (offset + 4 * rt_count < header.Length)
							{
								Array.Copy(header, offset, runs, 0, runs.Length);
								offset += 4 * rt_count;
							}
							else
							{
								// The runs straddle two chunks. With 2 runs (8 bytes) and 3 bytes
								// left, 3 bytes are copied here, offset becomes 5, and the next
								// chunk's bytes 0 to 4 fill runs[3..7].
								pointer ++;
								int value = header.Length - offset;
								Array.Copy(header, offset, runs, 0, value);
								offset = 4 * rt_count + offset - header.Length;
								// The bound check keeps a string whose runs end the last chunk
								// from indexing past the list.
								if (pointer < array.Count)
								{
									header = (byte[]) array[pointer];
									Array.Copy(header, 0, runs, value, runs.Length - value);
								}
							}
						}
						else
						{
							int value = header.Length - offset;
							for (int j = 0; j < value; j++)
							{
								localCharByteData[2*j] = header[j + offset];
							}
							count2 += 2*value;
							count1 = character_count - value;
							pointer ++;
							bool finished = false;
							while(!finished)
							{
								header = (byte[]) array[pointer];
								switch(header[0])
								{
									case 0x00:
										offset = 1;
										if(count1<=header.Length-1)
										{
											for(int j=0; j<count1; j++)
											{
												localCharByteData[2*(value+j)] = header[offset+j];
											}
											count2 += 2*count1;
											offset = offset + count1;
											// Once the characters are done, the runs follow in the
											// same chunk when they fit. Otherwise their tail is
											// read from the start of the next chunk.
											if(offset + 4 * rt_count <= header.Length)
											{
												Array.Copy(header, offset, runs, 0, runs.Length);
												offset += 4 * rt_count;
												if (offset == header.Length)
												{
													offset = 0;
													pointer ++;
												}
											}
											else
											{
												pointer ++;
												int temp = header.Length - offset;
												Array.Copy(header, offset, runs, 0, temp);
												offset = 4 * rt_count + offset - header.Length + 1;
												header = (byte[]) array[pointer];
												Array.Copy(header, 0, runs, temp, runs.Length - temp);
											}
											finished = true;
										}
										else
										{
											for(int j=0; j<header.Length-1; j++)
											{
												localCharByteData[2*(value+j)] = header[offset+j];
											}
											count2 += 2*(header.Length-1);
											value+=(header.Length-1);
											count1 -= (header.Length-1);
											pointer ++;
										}
										break;
									case 0x01:
										offset = 1;
										if (2*count1 <= header.Length - 1)
										{
											Array.Copy(header, offset, localCharByteData, count2, 2*count1);
											offset = offset + 2*count1;
											if(offset + 4 * rt_count <= header.Length)
											{
												Array.Copy(header, offset, runs, 0, runs.Length);
												offset += 4 * rt_count;
											}
											else
											{
												pointer ++;
												int temp = header.Length - offset;
												Array.Copy(header, offset, runs, 0, temp);
												header = (byte[]) array[pointer];
												Array.Copy(header, 0, runs, temp, runs.Length - temp);
												offset = 4 * rt_count + offset - header.Length + 1;
											}
											finished = true;
										}
										else
										{
											Array.Copy(header, offset, localCharByteData, count2, header.Length - 1);
											count2 += header.Length - 1;
											value += (header.Length - 1)/2;
											count1 -= (header.Length - 1)/2;
											pointer++;
										}
										break;
									default:
										finished = true;
										break;
								}
							}
							
						}
						break;
					}
					// Two-byte characters with runs. The spill test comes first, and the fitting
					// path is the else branch.
					case 0x09:
					{
						int rt_count = BitConverter.ToUInt16(header, offset + 3);
						localCharByteData = new byte[2 * character_count];
						localByteArray = new byte[4 * rt_count];
						byte[] runs = localByteArray;
						offset += 5;
						if (offset + 2*character_count > header.Length)
						{
							int value = header.Length - offset;
							Array.Copy(header, offset, localCharByteData, 0, value);
							count2 += value;
							count1 = character_count - value/2;
							pointer ++;
							bool finished = false;
							while(!finished)
							{
								header = (byte[]) array[pointer];
								switch(header[0])
								{
									case 0x00:
										offset = 1;
										if(count1<=header.Length-1)
										{
											for(int j=0; j<count1; j++)
											{
												localCharByteData[value+2*j] = header[offset+j];
											}
											offset = offset + count1;
											if(offset + 4 * rt_count <= header.Length)
											{
												Array.Copy(header, offset, runs, 0, runs.Length);
												offset += 4 * rt_count;
											}
											else
											{
												pointer ++;
												int temp = header.Length - offset;
												Array.Copy(header, offset, runs, 0, temp);
												header = (byte[]) array[pointer];
												Array.Copy(header, 0, runs, temp, runs.Length - temp);
												offset = 4 * rt_count + offset - header.Length + 1;
											}
											finished = true;
										}
										else
										{
											for(int j=0; j<header.Length-1; j++)
											{
												localCharByteData[value + 2*j] = header[offset+j];
											}
											count2 += 2*(header.Length-1);
											value += 2*(header.Length-1);
											count1 -= (header.Length-1);
											pointer ++;
										}
										break;
									case 0x01:
										offset = 1;
										if (2*count1 <= header.Length - 1)
										{
											Array.Copy(header, offset, localCharByteData, count2, 2*count1);
											count2 += 2*count1;
											offset = offset + 2*count1;
											if(offset + 4 * rt_count <= header.Length)
											{
												Array.Copy(header, offset, runs, 0, runs.Length);
												offset += 4 * rt_count;
											}
											else
											{
												pointer ++;
												int temp = header.Length - offset;
												Array.Copy(header, offset, runs, 0, temp);
												header = (byte[]) array[pointer];
												Array.Copy(header, 0, runs, temp, runs.Length - temp);
												offset = 4 * rt_count + offset - header.Length + 1;
											}
											finished = true;
										}
										else
										{
											Array.Copy(header, offset, localCharByteData, count2, header.Length - 1);
											count2 += header.Length - 1;
											value += header.Length - 1;
											count1 -= (header.Length - 1)/2;
											pointer++;
										}
										break;
									default:
										finished = true;
										break;
								}
							}
						}
						else
						{
							// The characters fit, so they are copied unchanged. The runs are then
							// read, split across chunks the same way as in the one-byte runs case.
							Array.Copy(header, offset, localCharByteData, 0, 2*character_count);
							count2 += 2*character_count;
							offset += 2*character_count;
							if (offset + 4 * rt_count < header.Length)
							{
								Array.Copy(header, offset, runs, 0, runs.Length);
								offset += 4 * rt_count;
							}
							else
							{
								pointer ++;
								int value = header.Length - offset;
								Array.Copy(header, offset, runs, 0, value);
								offset = 4 * rt_count + offset - header.Length;
								if (pointer < array.Count)
								{
									header = (byte[]) array[pointer];
									Array.Copy(header, 0, runs, value, runs.Length - value);
								}
							}
						}
						break;
					}

					// One-byte characters with both runs and an extension. After the flags come
					// the two-byte run count and the four-byte extension length, nine header bytes
					// in all, and the runs come before the extension in the data.
					case 0x0C:
					{
						int rt_count = BitConverter.ToUInt16(header, offset + 3);
						int ex_length  = BitConverter.ToInt32(header, offset + 5);
						if (ex_length < 0)
						{
							return;
						}
						localCharByteData = new byte[2 * character_count];
						localByteArray = new byte[4 * rt_count];
						byte[] runs = localByteArray;
						offset += 9;
						if (offset + character_count <= header.Length)
						{
							for (int i = 0; i < character_count; i++)
							{
								localCharByteData[2*i] = header[offset + i];
							}
							offset += character_count;
							// The runs and the extension are stepped over together; only the runs
							// are kept.
							if (offset + ex_length + 4 * rt_count < header.Length)
							{
								Array.Copy(header, offset, runs, 0, runs.Length);
								offset += ex_length + 4 * rt_count;
							}
							else if(offset + ex_length + 4 * rt_count == header.Length)
							{
								Array.Copy(header, offset, runs, 0, runs.Length);
								pointer ++;
								offset = 0;
							}
							else
							{
								// The runs, the extension or both cross into the next chunk. temp
								// is what this chunk still holds after the characters.
								pointer ++;
								int temp = header.Length - offset;
								if(temp>0)
								{
									// When temp is no larger than the runs, the runs themselves
									// split. offset becomes the bytes of runs and extension left
									// for the next chunk.
									if(temp <= runs.Length)
									{
										Array.Copy(header, offset, runs, 0, temp);
										offset = offset + ex_length + 4 * rt_count - header.Length;
										header = (byte[]) array[pointer];
										Array.Copy(header, 0, runs, temp, runs.Length - temp);
									}
									else
									{
										// The runs fit and only the extension crosses. With 8 run
										// bytes, a 20-byte extension and 12 bytes left, 4
										// extension bytes are in this chunk, and offset becomes 8
										// - 12 + 20 = 16 in the next.
										Array.Copy(header, offset, runs, 0, runs.Length);
										header = (byte[]) array[pointer];
										offset = runs.Length - temp + ex_length;
									}
								}
								else
								{
									// A temp of 0 means the characters ended exactly at the chunk
									// end, so the runs and extension are counted from the start of
									// the next chunk.
									offset = 0;
									header = (byte[]) array[pointer];
									Array.Copy(header, offset, runs, 0, temp);
									offset = ex_length + 4 * rt_count;
								}
							}
						}
						else
						{
							// The characters spill over. The continuation loop matches the other
							// one-byte cases, with the runs-and-extension tail read once the
							// characters end.
							int value = header.Length - offset;
							for (int j = 0; j < value; j++)
							{
								localCharByteData[2*j] = header[j + offset];
							}
							count2 += 2*value;
							count1 = character_count - value;
							pointer ++;
							bool finished = false;
							while(!finished)
							{
								header = (byte[]) array[pointer];
								switch(header[0])
								{
									case 0x00:
										offset = 1;
										if(count1<=header.Length-1)
										{
											for(int j=0; j<count1; j++)
											{
												localCharByteData[2*(value+j)] = header[offset+j];
											}
											count2 += 2*count1;
											offset = offset + count1;
											if(offset + ex_length + 4 * rt_count < header.Length)
											{
												Array.Copy(header, offset, runs, 0, runs.Length);
												offset += ex_length + 4 * rt_count;
											}
											else if(offset + ex_length + 4 * rt_count == header.Length)
											{
												Array.Copy(header, offset, runs, 0, runs.Length);
												pointer ++;
												offset = 0;
											}
											else
											{
												pointer ++;
												int temp = header.Length - offset;
												Array.Copy(header, offset, runs, 0, temp);
												header = (byte[]) array[pointer];
												Array.Copy(header, 0, runs, temp, runs.Length - temp);
												offset = offset + ex_length + 4 * rt_count - header.Length + 1;
											}
											finished = true;
										}
										else
										{
											for(int j=0; j<header.Length-1; j++)
											{
												localCharByteData[2*(value+j)] = header[offset+j];
											}
											count2 += 2*(header.Length-1);
											value+=(header.Length-1);
											count1 -= (header.Length-1);
											pointer ++;
										}
										break;
									case 0x01:
										offset = 1;
										if (2*count1 <= header.Length - 1)
										{
											Array.Copy(header, offset, localCharByteData, count2, 2*count1);
											offset = offset + 2*count1;
											if(offset + ex_length + 4 * rt_count < header.Length)
											{
												Array.Copy(header, offset, runs, 0, runs.Length);
												offset += ex_length + 4 * rt_count;
											}
											else if(offset + ex_length + 4 * rt_count == header.Length)
											{
												Array.Copy(header, offset, runs, 0, runs.Length);
												pointer ++;
												offset = 0;
											}
											else
											{
												pointer ++;
												int temp = header.Length - offset;
												Array.Copy(header, offset, runs, 0, temp);
												header = (byte[]) array[pointer];
												Array.Copy(header, 0, runs, temp, runs.Length - temp);
												offset = offset + ex_length + 4 * rt_count - header.Length + 1;
											}
											finished = true;
										}
										else
										{
											Array.Copy(header, offset, localCharByteData, count2, header.Length - 1);
											count2 += header.Length - 1;
											value += (header.Length - 1)/2;
											count1 -= (header.Length - 1)/2;
											pointer++;
										}
										break;
									default:
										finished = true;
										break;
								}
							}
							
						}
						break;
					}
					// Two-byte form of the previous case, with the same layout and the characters
					// copied unchanged.
					case 0x0D:
					{
						int rt_count = BitConverter.ToUInt16(header, offset + 3);
						int ex_length  = BitConverter.ToInt32(header, offset + 5);
						if (ex_length < 0)
						{
							return;
						}
						localCharByteData = new byte[2 * character_count];
						localByteArray = new byte[4 * rt_count];
						byte[] runs = localByteArray;
						offset += 9;
						if (offset + 2*character_count > header.Length)
						{
							int value = header.Length - offset;
							Array.Copy(header, offset, localCharByteData, 0, value);
							count2 += value;
							count1 = character_count - value/2;
							pointer ++;
							bool finished = false;
							while(!finished)
							{
								header = (byte[]) array[pointer];
								switch(header[0])
								{
									case 0x00:
										offset = 1;
										if(count1<=header.Length-1)
										{
											for(int j=0; j<count1; j++)
											{
												localCharByteData[count2+2*j] = header[offset+j];
											}
											offset = offset + count1;
											if(offset + ex_length + 4 * rt_count <= header.Length)
											{
												Array.Copy(header, offset, runs, 0, runs.Length);
												offset += ex_length + 4 * rt_count;
											}
											else
											{
												pointer ++;
												int temp = header.Length - offset;
												Array.Copy(header, offset, runs, 0, temp);
												header = (byte[]) array[pointer];
												Array.Copy(header, 0, runs, temp, runs.Length - temp);
												// The offset in the next chunk is the extension plus
												// the run bytes that came from that chunk.
												offset = ex_length + runs.Length - temp;
											}
											finished = true;
										}
										else
										{
											for(int j=0; j<header.Length-1; j++)
											{
												localCharByteData[count2 + 2*j] = header[offset+j];
											}
											count2 += 2*(header.Length-1);
											value += (header.Length-1);
											count1 -= (header.Length-1);
											pointer ++;
										}
										break;
									case 0x01:
										offset = 1;
										if (2*count1 <= header.Length - 1)
										{
											Array.Copy(header, offset, localCharByteData, count2, 2*count1);
											count2 += 2*count1;
											offset = offset + 2*count1;
											if(offset + ex_length + 4 * rt_count <= header.Length)
											{
												Array.Copy(header, offset, runs, 0, runs.Length);
												offset += ex_length + 4 * rt_count;
											}
											else
											{
												pointer ++;
												int temp = header.Length - offset;
												Array.Copy(header, offset, runs, 0, temp);
												header = (byte[]) array[pointer];
												Array.Copy(header, 0, runs, temp, runs.Length - temp);
												offset = ex_length + runs.Length - temp;
											}
											finished = true;
										}
										else
										{
											Array.Copy(header, offset, localCharByteData, count2, header.Length - 1);
											count2 += header.Length - 1;
											value += (header.Length - 1)/2;
											count1 -= (header.Length - 1)/2;
											pointer++;
										}
										break;
									default:
										finished = true;
										break;
								}
							}
						}
						else
						{
							Array.Copy(header, offset, localCharByteData, 0, 2*character_count);
							count2 += 2*character_count;
							offset += 2*character_count;
							if (offset + ex_length + 4 * rt_count < header.Length)
							{
								Array.Copy(header, offset, runs, 0, runs.Length);
								offset += ex_length + 4 * rt_count;
							}
							else if(offset + ex_length + 4 * rt_count == header.Length)
							{
								Array.Copy(header, offset, runs, 0, runs.Length);
								pointer ++;
								offset = 0;
							}
							else
							{
								// The split handling mirrors the one-byte runs-and-extension case
								// above.
								pointer ++;
								int temp = header.Length - offset;
								if(temp>0)
								{
									if(temp <= runs.Length)
									{
										Array.Copy(header, offset, runs, 0, temp);
										offset = offset + ex_length + 4 * rt_count - header.Length;
										header = (byte[]) array[pointer];
										Array.Copy(header, 0, runs, temp, runs.Length - temp);
									}
									else
									{
										Array.Copy(header, offset, runs, 0, runs.Length);
										header = (byte[]) array[pointer];
										offset = runs.Length - temp + ex_length;
									}
								}
								else
								{
									offset = 0;
									header = (byte[]) array[pointer];
									Array.Copy(header, offset, runs, 0, temp);
									offset = ex_length + 4 * rt_count;
								}
							}
						}
						break;
					}
					default:
					{
						return;
					}
				}
				
				// Encoding.Unicode reads the buffer as UTF-16 little-endian. The buffer length of
				// 2 bytes per character yields character_count characters.
				string text = System.Text.Encoding.Unicode.GetString(localCharByteData);
				// Every flag with the 0x08 bit carries runs, so those four cases pass the run
				// bytes. The others wrap the text in a SharedString with 0 as its second argument.
				switch(flag)
				{
					case 0x08:
					case 0x09:
					case 0x0C:
					case 0x0D:
						worksheets.SharedStringTable.AddRichText(text, index, localByteArray);
						break;
					default:
						SharedString newString = new SharedString(text, 0);
						worksheets.SharedStringTable.AddRichText(newString, index);
						break;
				}
			}
		}


	}
}
