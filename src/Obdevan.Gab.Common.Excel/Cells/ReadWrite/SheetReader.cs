/*
 * Loads a BIFF workbook from a compound document into the Workbook's Worksheets collection,
 * rejecting older formats and unsupported encryption. ReadFrom or ReadFromFile opens the document,
 * Read(CompoundDocument) picks the workbook stream, and Read(MemoryStream) runs the global-record
 * loop, links every sheet to an internal external-reference entry, then walks each sheet's records
 * through ReadWorksheets. The readers share one cursor state: identifier, size and recordData
 * describe the record just read, and many readers consume a run of same-type records and then seek
 * back 2 bytes so the caller's switch sees the next identifier. Once the password record has been
 * read, GetRecordData decrypts every later payload. Font, XF and style records are buffered and
 * only turned into objects when the first sheet record arrives.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;

using Obdevan.Gab.Common.Excel.Cells.Ss;
using Obdevan.Gab.Common.Excel.Cells.Record;
using Obdevan.Gab.Common.Excel.Cells.MsoDrawing;
using Obdevan.Gab.Common.Excel.Cells.Encryption;

namespace Obdevan.Gab.Common.Excel.Cells.ReadWrite
{
    /// <summary>
    /// Stateful reader: one instance reads one workbook, and its cursor fields are reused by
    /// ObjectReader and ChartReader, which receive the instance. GetRecordData, GetImageSize,
    /// FileFormat, RecordBytes and RecordSize are internal so they can be used outside this class.
    /// </summary>
    internal class SheetReader
    {
        /// <summary>
        /// Binds the reader to the workbook's Worksheets and clears that collection, so any sheets
        /// already in the workbook are discarded before loading.
        /// </summary>
        internal SheetReader(Obdevan.Gab.Common.Excel.Cells.Workbook excelApp)
        {
            this.excelApp = excelApp;
            worksheets = this.excelApp.Worksheets;
            worksheets.Clear();

            // Two-byte scratch buffer passed to every GetUIntValue call that reads a record
            // identifier or size.
            buffer = new byte[2];

        }
        #region common
        /// <summary>
        /// Builds a Font from one buffered font payload using the workbook palette and appends it
        /// with its record index; called only from ReadBoundSheetRecord.
        /// </summary>
        private void GetFont(byte[] data)
        {
            Obdevan.Gab.Common.Excel.Cells.Font font = new Obdevan.Gab.Common.Excel.Cells.Font(worksheets.PaletteRecord, null);
            font.GetFont(data);
            // Index 4 is never handed out: the first four fonts get 0 to 3, the fifth (Count 4)
            // gets 5, the sixth 6, and so on, following the BIFF rule that font index 4 is unused.
            if (worksheets.Fonts.Count > 3)
            {
                font.FontIndex = worksheets.Fonts.Count + 1;
            }
            else
            {
                font.FontIndex = worksheets.Fonts.Count;
            }
            worksheets.Fonts.Add(font);
        }

        /// <summary>
        /// Returns {width, height} for a decoded blip image in the units set by sheets.p00017c and
        /// p00017d, scaling pixel counts by the image's resolution and rounding. Example: 200
        /// pixels wide at 72 dpi with p00017c of 96 gives 200*96/72+0.5 = 267.17, truncated to 267.
        /// </summary>
        internal int[] GetImageSize(byte blipType, Image image, Worksheets sheets)
        {
            int[] result = new int[2];
            // 4096 is ImageFlags.HasRealDpi from System.Drawing; without it 96 is used in both
            // directions instead of the image's own resolution.
            bool hasResolution = (image.Flags & 4096) == 4096;
            double horizontalResolution = 96.0;
            double verticalResolution = 96.0;
            if (hasResolution)
            {
                horizontalResolution = (double)image.HorizontalResolution;
                verticalResolution = (double)image.VerticalResolution;
            }
            // Every blip type other than 254 is scaled; a 254 image is scaled only when it carries
            // a real resolution, otherwise its raw pixel width and height are returned.
            if (blipType != 254)
            {
                result[0] = (int)((double)image.Width * (double)sheets.p00017c / horizontalResolution + 0.5);
                result[1] = (int)((double)image.Height * (double)sheets.p00017d / verticalResolution + 0.5);
                return result;
            }
            if (hasResolution)
            {
                result[0] = (int)((double)image.Width * (double)sheets.p00017c / horizontalResolution + 0.5);
                result[1] = (int)((double)image.Height * (double)sheets.p00017d / verticalResolution + 0.5);
                return result;
            }
            result[0] = image.Width;
            result[1] = image.Height;
            return result;
        }

        /// <summary>
        /// Parses a compound document read from the given stream and returns it with the workbook
        /// stream entry removed from its directory; the parsed sheets land in the Workbook passed
        /// to the constructor.
        /// </summary>
        internal CompoundDocument ReadFrom(Stream stream)
        {
            CompoundDocument document = new CompoundDocument(stream);
            Read(document);
            return document;
        }

        /// <summary>
        /// Same as ReadFrom but opens the compound document from a file path.
        /// </summary>
        internal CompoundDocument ReadFromFile(string fileName)
        {
            CompoundDocument document = new CompoundDocument(fileName);
            Read(document);
            return document;
        }

        /// <summary>
        /// Reads the workbook's first record, which must carry identifier 2057, and sets the file
        /// format type on the workbook, on Worksheets and on this reader.
        /// </summary>
        private void ReadBofRecord(OleStream stream)
        {
            identifier = stream.GetUIntValue(buffer);

            if (identifier != 2057)
            {
                throw new Exception("Bad Workbook file format.");
            }
            size = stream.GetUIntValue(buffer);
            recordData = new byte[(int)size];
            // The payload is read with GetIntValue directly, so it never goes through
            // DecryptRecordData.
            stream.GetIntValue(recordData);

            // Only payloads whose second byte is 6 are accepted; anything else fails with the same
            // exception as a wrong identifier.
            if (recordData[1] != 6)
            {
                throw new Exception("Bad Workbook file format.");
            }
            excelApp.Type = FileFormatType.Default;
            worksheets.Type = FileFormatType.Default;
            Type = FileFormatType.Default;

            // The 32-bit value at payload offset 12 is read only when the record is longer than 12
            // bytes; otherwise p000170 keeps its existing value.
            if (size > 12)
            {
                worksheets.p000170 = BitConverter.ToInt32(recordData, 12);
            }

        }
        /// <summary>
        /// Discards whole records until one of recordType is found. It returns with the stream just
        /// past that record's identifier, before its size field, so a caller that wants the
        /// identifier read again seeks back 2 bytes.
        /// </summary>
        private void SkipToRecord(ushort recordType, OleStream stream)
        {
            while (true)
            {
                identifier = stream.GetUIntValue(buffer);
                if (identifier == recordType)
                {
                    break;
                }
                size = stream.GetUIntValue(buffer);
                stream.Seek((int)size);
            }
        }

        /// <summary>
        /// Collects a run of consecutive number-format records (type 1054) into Worksheets.Formats,
        /// starting with the one whose identifier Read has just consumed.
        /// </summary>
        private void ReadFormatRecord(OleStream stream)
        {
            GetRecordData(stream);
            Obdevan.Gab.Common.Excel.Cells.Record.Format format = new Obdevan.Gab.Common.Excel.Cells.Record.Format();
            format.SetData(recordData);
            worksheets.Formats.Add(format);
            ushort formatIndex = BitConverter.ToUInt16(recordData, 0);
            // p00016f tracks the largest format index seen across all format records, taken from
            // the first 16-bit field of each payload. Example: indices 164, 170 and 166 leave 170.
            if (formatIndex > worksheets.p00016f)
            {
                worksheets.p00016f = formatIndex;
            }
            while (true)
            {
                identifier = stream.GetUIntValue(buffer);
                if (identifier != 1054)
                {
                    break;
                }
                GetRecordData(stream);
                format = new Obdevan.Gab.Common.Excel.Cells.Record.Format();
                format.SetData(recordData);
                worksheets.Formats.Add(format);
                formatIndex = BitConverter.ToUInt16(recordData, 0);
                if (formatIndex > worksheets.p00016f)
                {
                    worksheets.p00016f = formatIndex;
                }
            }
            // The loop has already read the identifier of the first non-format record; stepping
            // back 2 bytes lets Read's switch handle it.
            stream.Seek(-2);
        }

        /// <summary>
        /// Reads a record's size and payload into size and recordData and decrypts the payload when
        /// encryption is active, returning the size. A zero size sets recordData to null, so
        /// callers that index recordData assume a non-empty record.
        /// </summary>
        internal int GetRecordData(OleStream stream)
        {
            size = stream.GetUIntValue(buffer);
            if (size == 0u)
            {
                recordData = null;
            }
            else
            {
                recordData = new byte[(int)size];
                stream.GetIntValue(recordData);
                // Must follow the read: DecryptRecordData computes the record's stream offset from
                // the current position minus the payload length.
                DecryptRecordData(stream);
            }
            return (int)size;
        }

        /// <summary>
        /// Variant of GetRecordData for records that must stay undecrypted. A zero size leaves
        /// recordData holding whatever the previous record put there, unlike GetRecordData which
        /// sets it to null.
        /// </summary>
        private int ReadRecordData(OleStream stream, bool decrypt)
        {
            size = stream.GetUIntValue(buffer);
            if (size != 0u)
            {
                recordData = new byte[(int)size];
                stream.GetIntValue(recordData);
                if (decrypt)
                {
                    DecryptRecordData(stream);
                }
            }
            return (int)size;
        }

        /// <summary>
        /// Buffers consecutive XF records (type 224) as raw payloads; ReadBoundSheetRecord turns
        /// them into Style objects later, after the fonts.
        /// </summary>
        private void ReadXFRecord(OleStream stream)
        {
            // A new list replaces any earlier one, so only the last run of XF records survives.
            xfs = new List<byte[]>();
            GetRecordData(stream);
            xfs.Add(recordData);
            while (true)
            {
                identifier = stream.GetUIntValue(buffer);
                if (identifier != 224)
                {
                    break;
                }
                GetRecordData(stream);
                xfs.Add(recordData);
            }
            stream.Seek(-2);
        }

        /// <summary>
        /// Converts one buffered XF payload into a Style and appends it, so its position in
        /// Worksheets.XFs is its XF index; GetStyle relies on that order.
        /// </summary>
        private void GetXFInfomation(byte[] data)
        {
            Obdevan.Gab.Common.Excel.Cells.Style style = new Obdevan.Gab.Common.Excel.Cells.Style(worksheets);
            style.GetStyle(data);
            worksheets.XFs.Add(style);
        }

        /// <summary>
        /// Creates a sheet from the sheet record already in recordData: name from offset 8, type
        /// from byte 5, visibility from byte 4. Sheets are created in record order, which
        /// ReadWorksheets later matches one to one with the sheet substreams.
        /// </summary>
        private void ReadSheetRecord(OleStream stream)
        {
            string sheetName;
            int sheetIndex;
            // Byte 7 is the string flag: nonzero means the name is stored as UTF-16, and this
            // branch distinguishes only worksheet (0), chart (2) and other.
            if (recordData[7] != 0)
            {
                sheetName = Encoding.Unicode.GetString(recordData, 8, recordData.Length - 8);
                sheetIndex = worksheets.AddSheet(sheetName);
                if (recordData[5] == 0)
                {
                    worksheets[sheetIndex].Type = SheetType.Worksheet;
                }
                else
                {
                    if (recordData[5] == 2)
                    {
                        worksheets[sheetIndex].Type = SheetType.Chart;
                    }
                    else
                    {
                        worksheets[sheetIndex].Type = SheetType.Other;
                    }
                }
            }
            else
            {
                // Compressed names use one byte per character; each byte goes into the low byte of
                // a UTF-16 code unit with a zero high byte. Example: a 12-byte payload gives 4
                // characters and an 8-byte array before decoding.
                byte[] array = new byte[2 * recordData.Length - 16];
                for (int i = 0; i < recordData.Length - 8; i++)
                {
                    array[2 * i] = recordData[8 + i];
                }
                sheetName = Encoding.Unicode.GetString(array);
                sheetIndex = worksheets.AddSheet(sheetName);
                // The compressed branch also recognizes 1 as BIFF4Macro and 6 as VB.
                switch (recordData[5])
                {
                    case 0:
                        worksheets[sheetIndex].Type = SheetType.Worksheet;
                        break;
                    case 1:
                        worksheets[sheetIndex].Type = SheetType.BIFF4Macro;
                        break;
                    case 2:
                        worksheets[sheetIndex].Type = SheetType.Chart;
                        break;
                    case 6:
                        worksheets[sheetIndex].Type = SheetType.VB;
                        break;
                    default:
                        worksheets[sheetIndex].Type = SheetType.Other;
                        break;
                }
            }
            worksheets[sheetIndex].Visibility = recordData[4];
        }

        /// <summary>
        /// Gathers the shared string table record and every following type-60 record into one list,
        /// unreads the next identifier, then hands the whole list to ShareStringTableLoader
        /// together with Worksheets.
        /// </summary>
        private void ReadSSTRecord(OleStream stream)
        {
            ArrayList arrayList = new ArrayList();
            GetRecordData(stream);
            arrayList.Add(recordData);
            while (true)
            {
                identifier = stream.GetUIntValue(buffer);
                if (identifier != 60)
                {
                    break;
                }
                GetRecordData(stream);
                arrayList.Add(recordData);
            }
            stream.Seek(-2);
            ShareStringTableLoader.AddShareStringTable(arrayList, worksheets);
        }

        /// <summary>
        /// Global-records loop: it dispatches on each identifier until the end record (type 10) and
        /// leaves the stream just after it, where ReadWorksheets continues. Each case consumes its
        /// record fully or calls a reader that does; unknown types are skipped by size. The
        /// password record must come before any encrypted record, since only later GetRecordData
        /// calls decrypt.
        /// </summary>
        private void Read(OleStream stream)
        {
            ReadBofRecord(stream);
            while (true)
            {
                identifier = stream.GetUIntValue(buffer);
                string text;
                switch (identifier)
                {
                    // Only the end record's size field is skipped, so its body is taken to be
                    // empty. Before returning, every sheet gets the same standard width; sheet
                    // records read later may overwrite it.
                    case 10:
                        {
                            stream.Seek(2);
                            // Rounds p00017a*8+p00017b up past the next multiple of 8, then
                            // converts back. Example: p00017a 7 and p00017b 5 give (61/8+1)*8 =
                            // 64, and (64-5)/7 = 8.43.
                            int width = ((worksheets.p00017a * 8 + worksheets.p00017b) / 8 + 1) * 8;
                            double standardWidth = (double)(width - worksheets.p00017b) / (double)worksheets.p00017a;
                            for (int i = 0; i < worksheets.Count; i++)
                            {
                                worksheets[i].Cells.StandardWidth = standardWidth;
                            }
                            return;
                        }
                    case 18:
                        GetRecordData(stream);
                        worksheets.p000171.p00023f = recordData;
                        break;
                    case 19:
                        GetRecordData(stream);
                        worksheets.p000171.p000112 = recordData;
                        break;
                    case 23:
                        ReadExternSheetRecord(stream);
                        break;
                    case 24:
                        ReadNameRecords(stream);
                        break;
                    case 25:
                        GetRecordData(stream);
                        worksheets.p000171.p000241 = recordData;
                        break;
                    case 34:
                        GetRecordData(stream);
                        if (recordData[0] != 0)
                        {
                            worksheets.p000185 = true;
                        }
                        break;
                    case 47:
                        {
                            // The password record is read directly rather than through
                            // GetRecordData, so its own payload is never decrypted.
                            size = stream.GetUIntValue(buffer);
                            recordData = new byte[(int)size];
                            stream.GetIntValue(recordData);
                            if (recordData[0] == 0 && recordData[1] == 0)
                            {
                                // Without a caller password, the built-in default password string
                                // is tried instead.
                                if (excelApp.Password == null || excelApp.Password == "")
                                {
                                    text = "VelvetSweatshop";
                                }
                                else
                                {
                                    text = excelApp.Password;
                                }
                                ushort key = BitConverter.ToUInt16(recordData, 2);
                                ushort hash = BitConverter.ToUInt16(recordData, 4);
                                if (!XorEncryption.m000541(text, hash, key))
                                {
                                    throw new CellsException(ExceptionType.InvalidData, "Invalid password.");
                                }
                                xorEncryption = new XorEncryption(text);
                            }
                            else
                            {
                                // Otherwise only the variant with byte 4 equal to 1 is handled;
                                // any other value fails as unsupported.
                                if (recordData[4] != 1)
                                {
                                    throw new CellsException(ExceptionType.UnsupportedFeature, "Strong Workbook Encryption is not supported.");
                                }
                                byte[] array = new byte[16];
                                byte[] array2 = new byte[16];
                                byte[] array3 = new byte[16];
                                // Three 16-byte blocks at payload offsets 6, 22 and 38 are passed
                                // to StrongEncryption with the password.
                                Array.Copy(recordData, 6, array, 0, 16);
                                Array.Copy(recordData, 22, array2, 0, 16);
                                Array.Copy(recordData, 38, array3, 0, 16);
                                // Any exception from the StrongEncryption constructor becomes one
                                // of two messages depending on whether a password was supplied.
                                // The instance is also kept in worksheets.p000163 and later makes
                                // Read(CompoundDocument) rewrite the pivot cache streams.
                                try
                                {
                                    if (excelApp.Password == null || excelApp.Password == "")
                                    {
                                        strongEncryption = new StrongEncryption("VelvetSweatshop", array, array2, array3);
                                    }
                                    else
                                    {
                                        strongEncryption = new StrongEncryption(excelApp.Password, array, array2, array3);
                                    }
                                    worksheets.p000163 = strongEncryption;
                                }
                                catch
                                {
                                    if (excelApp.Password != null && !(excelApp.Password == ""))
                                    {
                                        throw new CellsException(ExceptionType.InvalidData, "Invalid password.");
                                    }
                                    throw new CellsException(ExceptionType.InvalidData, "Please provide password for the Workbook file.");
                                }
                            }
                            break;
                        }
                    case 49:
                        ReadFontRecord(stream);
                        break;
                    case 61:
                        ReadWindow1Record(stream);
                        break;
                    case 66:
                    case 92:
                    case 193:
                    case 194:
                    case 225:
                    case 226:
                        // These record types are kept verbatim, with the 4-byte type and length
                        // header ReadRawRecord prepends, in a list created on first use.
                        ReadRawRecord(stream, (int)identifier);
                        if (worksheets.p000171.p00023b == null)
                        {
                            worksheets.p000171.p00023b = new ArrayList();
                        }
                        worksheets.p000171.p00023b.Add(recordData);
                        break;
                    case 91:
                        GetRecordData(stream);
                        // Byte 0 equal to 1 sets f0003be; the 16-bit value at offset 2 goes to
                        // p00010d.
                        worksheets.p00015f.f0003be = (recordData[0] == 1);
                        worksheets.p00015f.p00010d = BitConverter.ToUInt16(recordData, 2);
                        break;
                    case 133:
                        ReadBoundSheetRecord(stream);
                        break;
                    case 134:
                        GetRecordData(stream);
                        worksheets.p00015f.p00010b = true;
                        break;
                    case 140:
                        ReadCountryRecord(stream);
                        break;
                    case 146:
                        ReadPaletteRecord(stream);
                        break;
                    case 156:
                        GetRecordData(stream);
                        worksheets.p000171.p00023a = BitConverter.ToUInt16(recordData, 0);
                        break;
                    case 211:
                        // Only the presence of this record is noted; its body, if any, is skipped.
                        size = stream.GetUIntValue(buffer);
                        if (size != 0u)
                        {
                            stream.Seek((int)size);
                        }
                        worksheets.p000171.p000243 = true;
                        break;
                    case 213:
                        // ReadPivotCacheRecords starts with this record's identifier still held in
                        // identifier.
                        ReadPivotCacheRecords(stream);
                        break;
                    case 218:
                        GetRecordData(stream);
                        worksheets.p00015b = BitConverter.ToUInt16(recordData, 0);
                        break;
                    case 224:
                        ReadXFRecord(stream);
                        break;
                    case 235:
                        // Drawing-group data goes into worksheets.p000047 here and into p000183
                        // for type 2150; ReadDrawingGroup checks the container's p000053 to pick
                        // the header/footer layout.
                        ReadDrawingGroup(stream, worksheets.p000047);
                        break;
                    case 252:
                        ReadSSTRecord(stream);
                        break;
                    case 317:
                        GetRecordData(stream);
                        worksheets.p000171.p00023d = recordData;
                        break;
                    case 352:
                        GetRecordData(stream);
                        // Any nonzero byte among the first two sets UseNaturalFormulas; zero
                        // leaves it unchanged.
                        if (recordData[0] != 0 || recordData[1] != 0)
                        {
                            worksheets.p000171.UseNaturalFormulas = true;
                        }
                        break;
                    case 425:
                        GetRecordData(stream);
                        worksheets.p00015d.Add(recordData);
                        break;
                    case 430:
                        ReadSupBookRecord(stream);
                        break;
                    case 431:
                        GetRecordData(stream);
                        worksheets.p000171.p000240 = recordData;
                        break;
                    case 442:
                        GetRecordData(stream);
                        worksheets.p000171.p00010f = recordData;
                        break;
                    case 444:
                        GetRecordData(stream);
                        worksheets.p000171.p000242 = recordData;
                        break;
                    case 445:
                        size = stream.GetUIntValue(buffer);
                        if (size != 0u)
                        {
                            stream.Seek((int)size);
                        }
                        worksheets.p000171.p000246 = true;
                        break;
                    case 659:
                        ReadStyleRecord(stream);
                        break;
                    case 1054:
                        ReadFormatRecord(stream);
                        break;
                    case 2147:
                        GetRecordData(stream);
                        worksheets.p000171.BookExt = recordData;
                        break;
                    case 2148:
                        GetRecordData(stream);
                        worksheets.p000171.p00023e.Add(recordData);
                        break;
                    case 2150:
                        ReadDrawingGroup(stream, worksheets.p000183);
                        break;
                    // Unknown global records are skipped by their declared size without reading or
                    // decrypting the body.
                    default:
                        size = stream.GetUIntValue(buffer);
                        stream.Seek((int)size);
                        break;
                }
            }
        }

        /// <summary>
        /// Stores records verbatim in p000171.p00001f, starting with the one whose identifier is
        /// already current and stopping before the first record of type 352 or 133, which is unread
        /// for Read's switch.
        /// </summary>
        private void ReadPivotCacheRecords(OleStream stream)
        {
            while (true)
            {
                if (identifier == 352 || identifier == 133)
                {
                    break;
                }
                ReadRawRecord(stream, (int)identifier);
                worksheets.p000171.p00001f.Add(recordData);
                identifier = stream.GetUIntValue(buffer);
            }
            stream.Seek(-2);
        }

        /// <summary>
        /// Reads the sheet-reference table: a 16-bit count followed by 6-byte entries of book
        /// index, first sheet and last sheet, each passed to worksheets.p000164.m00020d after
        /// p000164.m00011a has been called.
        /// </summary>
        private void ReadExternSheetRecord(OleStream stream)
        {
            GetRecordData(stream);
            ushort count = BitConverter.ToUInt16(recordData, 0);
            worksheets.p000164.m00011a();
            // When count*6+2 exceeds 8224 the entries cannot fit in one record and carry on in
            // following type-60 records. Example: 1400 entries need 8402 bytes, so the first
            // record yields (Length-2)/6 entries and each continuation Length/6 more.
            if ((int)count * 6 + 2 > 8224)
            {
                int num = (recordData.Length - 2) / 6;
                for (int i = 0; i < num; i++)
                {
                    ushort bookIndex = BitConverter.ToUInt16(recordData, 6 * i + 2);
                    ushort firstSheet = BitConverter.ToUInt16(recordData, 6 * i + 4);
                    ushort lastSheet = BitConverter.ToUInt16(recordData, 6 * i + 6);
                    worksheets.p000164.m00020d(bookIndex, firstSheet, lastSheet);
                }
                while (true)
                {
                    identifier = stream.GetUIntValue(buffer);
                    if (identifier != 60)
                    {
                        break;
                    }
                    GetRecordData(stream);
                    // Continuation payloads have no count field, so their entries start at offset
                    // 0.
                    num = recordData.Length / 6;
                    for (int i = 0; i < num; i++)
                    {
                        ushort bookIndex = BitConverter.ToUInt16(recordData, 6 * i);
                        ushort firstSheet = BitConverter.ToUInt16(recordData, 6 * i + 2);
                        ushort lastSheet = BitConverter.ToUInt16(recordData, 6 * i + 4);
                        worksheets.p000164.m00020d(bookIndex, firstSheet, lastSheet);
                    }
                }
                stream.Seek(-2);
            }
            else
            {
                // Small tables read exactly count entries; entry i lives at 6*i+2. Example: count
                // 2 reads entries at offsets 2 and 8.
                for (int i = 0; i < (int)count; i++)
                {
                    ushort bookIndex = BitConverter.ToUInt16(recordData, 6 * i + 2);
                    ushort firstSheet = BitConverter.ToUInt16(recordData, 6 * i + 4);
                    ushort lastSheet = BitConverter.ToUInt16(recordData, 6 * i + 6);
                    worksheets.p000164.m00020d(bookIndex, firstSheet, lastSheet);
                }
            }
        }

        /// <summary>
        /// Reads one external-book record into a new ExternalReference appended to
        /// worksheets.p00016e, together with the external-name records that follow it and, when
        /// present, a run of records starting with type 89.
        /// </summary>
        private void ReadSupBookRecord(OleStream stream)
        {
            GetRecordData(stream);
            if (worksheets.p00016e == null)
            {
                worksheets.p00016e = new ArrayList();
            }
            ExternalReference reference = new ExternalReference();
            // A 4-byte payload has no path: bytes 2 and 3 equal to 1 and 4 mark kind f000536, and
            // bytes 0, 2 and 3 equal to 1, 1 and 58 mark f000537; any other 4-byte payload keeps
            // the default kind.
            if (recordData.Length == 4)
            {
                if (recordData[2] == 1 && recordData[3] == 4)
                {
                    reference.Kind = enum000112.f000536;
                    // Saves the list index this reference is about to take, since it is added only
                    // after its names are read.
                    worksheets.p000166 = worksheets.p00016e.Count;
                }
                else
                {
                    if (recordData[0] == 1 && recordData[2] == 1 && recordData[3] == 58)
                    {
                        reference.Kind = enum000112.f000537;
                    }
                }
            }
            else
            {
                // Longer payloads hold a 16-bit sheet count, then strings each written as a 16-bit
                // length, a flag byte and the characters: UTF-16 when the flag is 1, otherwise one
                // byte per character decoded by CellsHelper.m000051.
                int sheetCount = (int)BitConverter.ToUInt16(recordData, 0);
                reference.Kind = (((sheetCount == 0) ? enum000112.f000538 : enum000112.f000539));
                int offset = 2;
                // offset ends just past the flag byte. Example: a 5-character compressed path with
                // its length at offset 2 is read from 5 to 9, leaving offset at 10 for the first
                // sheet name.
                int length = (int)BitConverter.ToUInt16(recordData, offset);
                offset += 3;
                if (recordData[offset - 1] == 1)
                {
                    reference.EncodedPath = Encoding.Unicode.GetString(recordData, offset, length * 2);
                    offset += length * 2;
                }
                else
                {
                    reference.EncodedPath = CellsHelper.m000051(recordData, offset, length);
                    offset += length;
                }
                if (sheetCount != 0)
                {
                    string[] array = new string[sheetCount];
                    for (int i = 0; i < sheetCount; i++)
                    {
                        length = (int)BitConverter.ToUInt16(recordData, offset);
                        offset += 3;
                        if (recordData[offset - 1] == 1)
                        {
                            array[i] = Encoding.Unicode.GetString(recordData, offset, length * 2);
                            offset += length * 2;
                        }
                        else
                        {
                            array[i] = CellsHelper.m000051(recordData, offset, length);
                            offset += length;
                        }
                    }
                    reference.SheetNames = array;
                }
            }
            // Each following type-35 record becomes an ExternalName on this reference: 16-bit
            // value at 0, 32-bit value at 2, name length in byte 6 and a flag in byte 7 selecting
            // one-byte (0) or UTF-16 text starting at 8.
            while (true)
            {
                identifier = stream.GetUIntValue(buffer);
                if (identifier != 35)
                {
                    break;
                }
                GetRecordData(stream);
                ExternalName externalName = new ExternalName(reference);
                externalName.p00018f = BitConverter.ToUInt16(recordData, 0);
                externalName.p00018d = BitConverter.ToInt32(recordData, 2);
                int startIndex = 8;
                if (recordData[7] == 0)
                {
                    externalName.p000118 = CellsHelper.m000051(recordData, 8, (int)recordData[6]);
                    startIndex += (int)recordData[6];
                }
                else
                {
                    externalName.p000118 = Encoding.Unicode.GetString(recordData, 8, (int)(recordData[6] * 2));
                    startIndex += (int)(recordData[6] * 2);
                }
                // Bytes after the name are copied into p000190. Example: a 3-character compressed
                // name gives startIndex 11, so a 15-byte payload keeps 4 trailing bytes.
                if (recordData.Length - startIndex > 0)
                {
                    byte[] array2 = new byte[recordData.Length - startIndex];
                    Array.Copy(recordData, startIndex, array2, 0, array2.Length);
                    externalName.p000190 = array2;
                }
                // A reference with no sheet names becomes f000539 if its first external-name
                // record is exactly 9 bytes long.
                if (reference.Kind == enum000112.f000538 && reference.Entries.Count == 0 && recordData.Length == 9)
                {
                    reference.Kind = enum000112.f000539;
                }
                reference.Entries.Add(externalName);
            }
            // The identifier that ended the name loop is unread before the reference is added,
            // then read again to test for the optional type-89 run.
            stream.Seek(-2);
            worksheets.p00016e.Add(reference);
            identifier = stream.GetUIntValue(buffer);
            if (identifier != 89)
            {
                stream.Seek(-2);
                return;
            }
            ArrayList arrayList = new ArrayList();
            do
            {
                // ReadRawRecord reads the identifier itself, so the stream first steps back over
                // the one just examined.
                stream.Seek(-2);
                ReadRawRecord(stream);
                arrayList.Add(recordData);
                identifier = stream.GetUIntValue(buffer);
            }
            while (identifier != 430 && identifier != 23 && identifier != 24 && identifier != 49409 && identifier != 252);
            stream.Seek(-2);
            // The raw run is stored in worksheets.p000160 under the index of the reference just
            // added; the loop stops at type 430, 23, 24, 49409 or 252, which is unread and left
            // for Read.
            worksheets.p000160[worksheets.p00016e.Count - 1] = arrayList;
        }

        /// <summary>
        /// Passes the 32-bit value at payload offset 16 to worksheet.m000020; worksheet is the
        /// sheet currently being read by ReadWorksheets.
        /// </summary>
        private void ReadSheetExtRecord(OleStream stream)
        {
            GetRecordData(stream);
            worksheet.m000020(BitConverter.ToInt32(recordData, 16));
        }

        /// <summary>
        /// Loads custom colors: a 16-bit count, then one 32-bit color per entry from offset 2,
        /// stored from palette index 8 upward. Example: entry 0 at offset 2 becomes index 8, entry
        /// 3 at offset 14 index 11.
        /// </summary>
        private void ReadPaletteRecord(OleStream stream)
        {
            GetRecordData(stream);
            ushort count = BitConverter.ToUInt16(recordData, 0);
            for (int i = 0; i < (int)count; i++)
            {
                int color = BitConverter.ToInt32(recordData, 4 * i + 2);
                worksheets.PaletteRecord.SetColor(color, i + 8);
            }
        }

        /// <summary>
        /// On the first sheet record, turns the buffered fonts, XFs and styles into objects in that
        /// order, since GetStyle looks up Worksheets.XFs by index, then calls worksheets.m0002fe
        /// and parses the sheet record itself. XF records are expected whenever fonts were
        /// buffered.
        /// </summary>
        private void ReadBoundSheetRecord(OleStream stream)
        {
            if (fonts != null)
            {
                for (int i = 0; i < fonts.Count; i++)
                {
                    byte[] fontData = fonts[i];
                    GetFont(fontData);
                }
                // Clearing fonts makes the build step run once; later sheet records go straight to
                // ReadSheetRecord.
                fonts = null;
                for (int j = 0; j < xfs.Count; j++)
                {
                    byte[] xfData = xfs[j];
                    GetXFInfomation(xfData);
                }
                if (styles != null)
                {
                    for (int k = 0; k < styles.Count; k++)
                    {
                        byte[] styleData = styles[k];
                        GetStyle(styleData);
                    }
                }
                worksheets.m0002fe();
                xfs = null;
            }
            GetRecordData(stream);
            ReadSheetRecord(stream);
        }

        /// <summary>
        /// Registers a named style from a buffered style payload. The 16-bit value at offset 0
        /// holds a built-in flag in bit 15 and the XF index in its low 12 bits. Example: 32783
        /// (0x800F) is built-in with XF index 15.
        /// </summary>
        private void GetStyle(byte[] data)
        {
            int num = (int)BitConverter.ToUInt16(data, 0);
            int num2 = num & 32768;
            num &= 4095;
            string text = "";
            // User-defined styles: a zero byte 2 leaves the name empty so nothing is added; byte 4
            // selects UTF-16 (nonzero) or one-byte text starting at offset 5.
            if (num2 == 0)
            {
                if (data[2] == 0)
                {
                    return;
                }
                if (data[4] == 0)
                {
                    // Same zero-high-byte expansion as compressed sheet names: each byte becomes
                    // one UTF-16 code unit.
                    byte[] array = new byte[2 * data.Length - 10];
                    for (int i = 0; i < data.Length - 5; i++)
                    {
                        array[2 * i] = data[i + 5];
                    }
                    text = Encoding.Unicode.GetString(array);
                }
                else
                {
                    text = Encoding.Unicode.GetString(data, 5, data.Length - 5);
                }
            }
            else
            {
                // Built-in styles get fixed names from the id in byte 2; ids 1 and 2 append the
                // level from byte 3, so id 1 level 2 gives RowLevel_2. Ids above 9 leave the name
                // empty and add nothing.
                switch (data[2])
                {
                    case 0:
                        text = "Normal";
                        break;
                    case 1:
                        text = "RowLevel_" + data[3].ToString();
                        break;
                    case 2:
                        text = "ColLevel_" + data[3].ToString();
                        break;
                    case 3:
                        text = "Comma";
                        break;
                    case 4:
                        text = "Currency";
                        break;
                    case 5:
                        text = "Percent";
                        break;
                    case 6:
                        text = "Comma [0]";
                        break;
                    case 7:
                        text = "Currency [0]";
                        break;
                    case 8:
                        text = "Hyperlink";
                        break;
                    case 9:
                        text = "Followed Hyperlink";
                        break;
                }
            }
            // The XF at the style's index is itself added to Worksheets.Styles and renamed, so the
            // same object sits in both lists.
            if (text != null && text != "")
            {
                Obdevan.Gab.Common.Excel.Cells.Style style = (Obdevan.Gab.Common.Excel.Cells.Style)worksheets.XFs[num];
                worksheets.Styles.Add(style);
                style.SetName(text);
            }
        }

        /// <summary>
        /// Decrypts recordData using whichever scheme the password record set up; XOR is checked
        /// first, and with neither set the payload is left as read.
        /// </summary>
        private void DecryptRecordData(OleStream stream)
        {
            if (xorEncryption != null)
            {
                // The offset passed is the stream position of the payload's first byte, computed
                // from the position just after reading it. Example: a 20-byte payload ending at
                // 1044 gives 1024.
                int index = (int)stream.Current - recordData.Length;
                recordData = xorEncryption.m000540(recordData, index, (short)recordData.Length);
                return;
            }
            if (strongEncryption != null)
            {
                // Strong decryption is given the whole payload from index 0 plus the same stream
                // position of its first byte.
                uint position = (uint)((int)stream.Current - recordData.Length);
                recordData = strongEncryption.m0003bd(recordData, 0, (ushort)recordData.Length, position);
            }
        }

        /// <summary>
        /// Buffers consecutive style records (type 659) for ReadBoundSheetRecord; unlike fonts and
        /// XFs, the list is created once and keeps growing if style runs repeat.
        /// </summary>
        private void ReadStyleRecord(OleStream stream)
        {
            GetRecordData(stream);
            if (styles == null)
            {
                styles = new List<byte[]>();
            }
            styles.Add(recordData);
            while (true)
            {
                identifier = stream.GetUIntValue(buffer);
                if (identifier != 659)
                {
                    break;
                }
                GetRecordData(stream);
                styles.Add(recordData);
            }
            stream.Seek(-2);
        }

        /// <summary>
        /// Buffers consecutive font records (type 49); a non-null fonts list is what tells
        /// ReadBoundSheetRecord that the workbook formatting still has to be built.
        /// </summary>
        private void ReadFontRecord(OleStream stream)
        {
            fonts = new List<byte[]>();
            GetRecordData(stream);
            fonts.Add(recordData);
            while (true)
            {
                identifier = stream.GetUIntValue(buffer);
                if (identifier != 49)
                {
                    break;
                }
                GetRecordData(stream);
                fonts.Add(recordData);
            }
            stream.Seek(-2);
        }

        /// <summary>
        /// Copies the four 16-bit window fields at offsets 0 to 6, flag bits from byte 8 and the
        /// 16-bit values at offsets 10 and 12 into Worksheets.
        /// </summary>
        private void ReadWindow1Record(OleStream stream)
        {
            GetRecordData(stream);
            worksheets.p00016a = BitConverter.ToUInt16(recordData, 0);
            worksheets.p00016b = BitConverter.ToUInt16(recordData, 2);
            worksheets.p00016c = BitConverter.ToUInt16(recordData, 4);
            worksheets.p00016d = BitConverter.ToUInt16(recordData, 6);
            // Bits 1, 2, 8, 16 and 32 of byte 8 map to p0000ea, p000169, p000167, p000168 and
            // p000175 respectively; bit 4 is not read.
            byte b = recordData[8];
            byte b2 = (byte)(b & 1);
            worksheets.p0000ea = (b2 != 0);
            b2 = (byte)(b & 2);
            worksheets.p000169 = (b2 != 0);
            if ((byte)(b & 8) == 0)
            {
                worksheets.p000167 = false;
            }
            else
            {
                worksheets.p000167 = true;
            }
            if ((byte)(b & 16) == 0)
            {
                worksheets.p000168 = false;
            }
            else
            {
                worksheets.p000168 = true;
            }
            if ((byte)(b & 32) == 0)
            {
                worksheets.p000175 = false;
            }
            else
            {
                worksheets.p000175 = true;
            }
            worksheets.m0002e8(BitConverter.ToUInt16(recordData, 10));
            worksheets.p000176 = BitConverter.ToUInt16(recordData, 12);
        }

        /// <summary>
        /// Adds a defined name for the current type-24 record and every one directly after it, then
        /// unreads the next identifier.
        /// </summary>
        private void ReadNameRecords(OleStream stream)
        {
            GetRecordData(stream);
            AddName();
            while (true)
            {
                identifier = stream.GetUIntValue(buffer);
                if (identifier != 24)
                {
                    break;
                }
                GetRecordData(stream);
                AddName();
            }
            stream.Seek(-2);
        }

        /// <summary>
        /// Parses recordData into a Name and adds it to Worksheets.Names; the print area and print
        /// titles names scoped to a sheet are also copied into that sheet's PageSetup.
        /// </summary>
        private void AddName()
        {
            Name name = new Name(worksheets);
            name.m00031f(recordData);
            worksheets.Names.m000025(name);
            string text = name.Text;
            if (text == null)
            {
                return;
            }
            if (!(text == "PRINT_AREA"))
            {
                if (text != "PRINT_TITLES")
                {
                    return;
                }
                // p000007 is a one-based sheet index, so 2 updates worksheets[1]; names with
                // p000007 of 0, or with p0000ea set, stay only in the name list.
                if (name.p000007 > 0 && !name.p0000ea)
                {
                    string text2;
                    string text3;
                    name.m000328(out text2, out text3);
                    // m000328 yields two strings: for print titles the first becomes the rows and
                    // the second the columns; for a print area only the first is used.
                    worksheets[name.p000007 - 1].PageSetup.PrintTitleRows = text2;
                    worksheets[name.p000007 - 1].PageSetup.PrintTitleColumns = text3;
                    worksheets[name.p000007 - 1].PageSetup.p00009d = false;
                    return;
                }
            }
            else if (name.p000007 > 0 && !name.p0000ea)
            {
                string text2;
                string text3;
                name.m000328(out text2, out text3);
                worksheets[name.p000007 - 1].PageSetup.PrintArea = text2;
                worksheets[name.p000007 - 1].PageSetup.p0000a7 = false;
            }
        }

        /// <summary>
        /// Reads a 16-bit count and 6-byte entries, each with three 16-bit values at offsets 2, 4
        /// and 6, added to cells.p000014 in that order.
        /// </summary>
        private void ReadHorizontalPageBreaks(OleStream stream)
        {
            GetRecordData(stream);
            ushort count = BitConverter.ToUInt16(recordData, 0);
            for (int i = 0; i < (int)count; i++)
            {
                ushort num = BitConverter.ToUInt16(recordData, 6 * i + 2);
                ushort num2 = BitConverter.ToUInt16(recordData, 6 * i + 4);
                ushort value = BitConverter.ToUInt16(recordData, 6 * i + 6);
                cells.p000014.Add((int)num, (int)num2, (int)value);
            }
        }

        /// <summary>
        /// Same layout as the horizontal case, but the first field is read as one byte and passed
        /// last: entry i adds (value at 6i+4, value at 6i+6, byte at 6i+2) to cells.p000015.
        /// </summary>
        private void ReadVerticalPageBreaks(OleStream stream)
        {
            GetRecordData(stream);
            ushort count = BitConverter.ToUInt16(recordData, 0);
            for (int i = 0; i < (int)count; i++)
            {
                byte value = recordData[6 * i + 2];
                ushort num = BitConverter.ToUInt16(recordData, 6 * i + 4);
                ushort key = BitConverter.ToUInt16(recordData, 6 * i + 6);
                cells.p000015.Add((int)num, (int)key, (int)value);
            }
        }

        /// <summary>
        /// Creates a formula cell from row, column, XF index and the rest of the payload, then
        /// looks at the next record: a string result (519), an array formula (545) or a shared
        /// formula (1212) is attached to the same cell; anything else is unread.
        /// </summary>
        private void ReadFormulaRecord(OleStream stream)
        {
            GetRecordData(stream);
            // Sets bit value 2 in byte 14 before the cell parses the payload, so every formula
            // cell built here sees that bit set whatever the file holds.
            recordData[14] = (byte)(recordData[14] | 2);
            string str;
            ushort row = BitConverter.ToUInt16(recordData, 0);
            ushort column = BitConverter.ToUInt16(recordData, 2);
            ushort xfIndex = BitConverter.ToUInt16(recordData, 4);
            Cell cell = new Cell(row, (byte)column, cells);
            cell.p0000f8 = xfIndex;
            cell.m0001f0(recordData, Type);
            cells.m000025(cell);
            identifier = stream.GetUIntValue(buffer);
            byte[] array;
            int i;
            switch (identifier)
            {
                // The 16-bit length at offset 0 is not used; byte 2 selects UTF-16 text from
                // offset 3 to the end, or one-byte text expanded into UTF-16 code units.
                case 519:
                    GetRecordData(stream);
                    if (recordData[2] != 0)
                    {
                        str = Encoding.Unicode.GetString(recordData, 3, recordData.Length - 3);
                    }
                    else
                    {
                        array = new byte[2 * recordData.Length - 6];
                        for (i = 0; i < recordData.Length - 3; i++)
                        {
                            array[2 * i] = recordData[i + 3];
                        }
                        str = Encoding.Unicode.GetString(array);
                    }
                    break;
                // After an array formula a string result may follow; here one-byte text goes
                // through CellsHelper.m000051 rather than the byte expansion above.
                case 545:
                    ReadArrayRecord(cell, stream);
                    identifier = stream.GetUIntValue(buffer);
                    if (identifier != 519)
                    {
                        stream.Seek(-2);
                    }
                    else
                    {
                        GetRecordData(stream);
                        if (recordData[2] == 0)
                        {
                            str = CellsHelper.m000051(recordData, 3, recordData.Length - 3);
                        }
                        else
                        {
                            str = Encoding.Unicode.GetString(recordData, 3, recordData.Length - 3);
                        }
                        cell.m0001fd(str);
                    }
                    return;
                // After a shared formula either a string result or an array record may follow; any
                // other record is unread.
                case 1212:
                    ReadSharedFormulaRecord(cell, stream);
                    identifier = stream.GetUIntValue(buffer);
                    switch (identifier)
                    {
                        case 519:
                            GetRecordData(stream);
                            if (recordData[2] == 0)
                            {
                                str = CellsHelper.m000051(recordData, 3, recordData.Length - 3);
                            }
                            else
                            {
                                str = Encoding.Unicode.GetString(recordData, 3, recordData.Length - 3);
                            }
                            cell.m0001fd(str);
                            return;
                        case 545:
                            ReadArrayRecord(cell, stream);
                            return;
                        default:
                            stream.Seek(-2);
                            return;
                    }
                default:
                    stream.Seek(-2);
                    return;
            }
            // Reached only from the 519 case; the other cases return earlier.
            cell.m0001fd(str);
        }

        /// <summary>
        /// Attaches an array formula to cell: rows at offsets 0 and 2, columns at bytes 4 and 5,
        /// and the formula bytes from offset 12 to the end.
        /// </summary>
        private void ReadArrayRecord(Cell cell, OleStream stream)
        {
            GetRecordData(stream);
            CellArea area;
            area.StartRow = BitConverter.ToUInt16(recordData, 0);
            area.EndRow = BitConverter.ToUInt16(recordData, 2);
            area.StartColumn = recordData[4];
            area.EndColumn = recordData[5];
            // Uses the shared size field set by GetRecordData, so it must run right after that
            // call. Example: a 30-byte payload yields 18 formula bytes.
            byte[] formulaData = new byte[(int)(size - 12)];
            Array.Copy(recordData, 12, formulaData, 0, formulaData.Length);
            cell.p0000fe = new SharedFormula(area, true, formulaData);
        }

        /// <summary>
        /// Like ReadArrayRecord but marks the formula as not an array (false) and takes its bytes
        /// from offset 8; a 30-byte payload yields 22 bytes.
        /// </summary>
        private void ReadSharedFormulaRecord(Cell cell, OleStream stream)
        {
            GetRecordData(stream);
            CellArea area;
            area.StartRow = BitConverter.ToUInt16(recordData, 0);
            area.EndRow = BitConverter.ToUInt16(recordData, 2);
            area.StartColumn = recordData[4];
            area.EndColumn = recordData[5];
            byte[] formulaData = new byte[(int)(size - 8)];
            Array.Copy(recordData, 8, formulaData, 0, formulaData.Length);
            cell.p0000fe = new SharedFormula(area, false, formulaData);
        }

        /// <summary>
        /// Byte 7 chooses the kind: 0 means byte 6 is a boolean (any nonzero value is true);
        /// otherwise byte 6 is an error code passed through CellErrorCodes.m000216 and stored with
        /// m0001fd.
        /// </summary>
        private void ReadBoolErrRecord(OleStream stream)
        {
            GetRecordData(stream);
            ushort row = BitConverter.ToUInt16(recordData, 0);
            byte column = recordData[2];
            ushort xfIndex = BitConverter.ToUInt16(recordData, 4);
            byte b = recordData[6];
            bool value;
            if (recordData[7] == 0)
            {
                Cell boolCell = new Cell(row, column, cells);
                boolCell.p0000f8 = xfIndex;
                if (b == 0)
                {
                    value = false;
                }
                else
                {
                    value = true;
                }
                boolCell.PutValue(value);
                cells.m000025(boolCell);
                return;
            }
            Cell errorCell = new Cell(row, column, cells);
            errorCell.p0000f8 = xfIndex;
            errorCell.m0001fd(CellErrorCodes.m000216(b));
            cells.m000025(errorCell);
        }

        /// <summary>
        /// Creates a cell with only a position and XF index, so formatting on empty cells is kept.
        /// </summary>
        private void ReadBlankRecord(OleStream stream)
        {
            GetRecordData(stream);
            ushort row = BitConverter.ToUInt16(recordData, 0);
            byte column = recordData[2];
            ushort xfIndex = BitConverter.ToUInt16(recordData, 4);
            Cell cell = new Cell(row, column, cells);
            cell.p0000f8 = xfIndex;
            cells.m000025(cell);
        }
        #endregion

        /// <summary>
        /// Maps the two 16-bit codes at offsets 0 and 2 to UILanguage and SystemRegionalSettings.
        /// </summary>
        private void ReadCountryRecord(OleStream stream)
        {
            GetRecordData(stream);
            worksheets.UILanguage = this.ToCountryCode((int)BitConverter.ToUInt16(recordData, 0));
            worksheets.SystemRegionalSettings = this.ToCountryCode((int)BitConverter.ToUInt16(recordData, 2));
        }

        /// <summary>
        /// Only eight codes are mapped; any other, such as 81, becomes CountryCode.Default.
        /// Example: 44 gives UnitedKingdom.
        /// </summary>
        private CountryCode ToCountryCode(int code)
        {
            switch (code)
            {
                case 1:
                    return CountryCode.USA;
                case 2:
                    return CountryCode.Canada;
                case 7:
                    return CountryCode.Russia;
                case 33:
                    return CountryCode.France;
                case 34:
                    return CountryCode.Spain;
                case 44:
                    return CountryCode.UnitedKingdom;
                case 49:
                    return CountryCode.Germany;
                case 86:
                    return CountryCode.China;
            }
            return CountryCode.Default;
        }

        /// <summary>
        /// Creates one empty formatted cell per XF index in consecutive columns from firstColumn.
        /// </summary>
        private void ReadMulBlankRecord(OleStream stream)
        {
            GetRecordData(stream);
            ushort row = BitConverter.ToUInt16(recordData, 0);
            byte firstColumn = recordData[2];
            // The payload is row, first column, a 16-bit XF per cell and a closing 16-bit field,
            // so Length/2-3 is the cell count. Example: a 12-byte payload gives 3 cells.
            for (int i = 0; i < recordData.Length / 2 - 3; i++)
            {
                ushort xfIndex = BitConverter.ToUInt16(recordData, 4 + 2 * i);
                Cell cell = new Cell(row, (byte)((int)firstColumn + i), cells);
                cell.p0000f8 = xfIndex;
                cells.m000025(cell);
            }
        }

        /// <summary>
        /// Reads default row options and height, peeks at the next identifier and applies them to
        /// cells only when that record is not type 128.
        /// </summary>
        private void ReadDefaultRowHeightRecord(OleStream stream)
        {
            GetRecordData(stream);
            byte options = recordData[0];
            ushort height = BitConverter.ToUInt16(recordData, 2);
            // The peek reads into buffer without changing identifier, and the seek back leaves the
            // next record for ReadRecord either way.
            if (stream.GetUIntValue(buffer) != 128)
            {
                cells.p000020 = options;
                cells.m000023(height);
            }
            stream.Seek(-2);
        }

        /// <summary>
        /// A 16-bit width other than 8 is turned into cells.StandardWidth through a pixel count of
        /// width*8. Example: 10 gives 80 pixels and (80-5)/7 = 10.71; 1 gives 8 pixels, below 12,
        /// so 8/12 = 0.67.
        /// </summary>
        private void ReadDefColWidthRecord(OleStream stream)
        {
            GetRecordData(stream);
            ushort num = BitConverter.ToUInt16(recordData, 0);
            if ((int)num != 8)
            {
                int num2 = (int)num * 8;
                double standardWidth = 0.0;
                if (num2 < 12)
                {
                    standardWidth = (double)num2 / 12.0;
                }
                else
                {
                    standardWidth = (double)(num2 - 5) / 7.0;
                }
                cells.StandardWidth = standardWidth;
            }
            // If the very next record is type 512 its body is read and discarded here; otherwise
            // it is unread.
            identifier = stream.GetUIntValue(buffer);
            if (identifier == 512)
            {
                GetRecordData(stream);
                return;
            }
            stream.Seek(-2);
        }

        /// <summary>
        /// Builds a Row from the index at offset 0, the height at offset 6 and the 32-bit value at
        /// offset 12, and adds it to cells.Rows.
        /// </summary>
        private void ReadRowRecord(OleStream stream)
        {
            GetRecordData(stream);
            ushort rowIndex = BitConverter.ToUInt16(recordData, 0);
            ushort standardHeight = BitConverter.ToUInt16(recordData, 6);
            Row row = new Row((int)rowIndex, worksheet, standardHeight);
            row.p00000b = BitConverter.ToUInt32(recordData, 12);
            cells.Rows.m0001ec(row);
            // cells.p000024 ends up as the largest p0000e8 among all rows read.
            if (row.p0000e8 > cells.p000024)
            {
                cells.p000024 = (int)row.p0000e8;
            }
        }

        /// <summary>
        /// Applies one column-info payload to each column from firstColumn to lastColumn, each
        /// built with the current cells.StandardWidth, so only width records read earlier affect
        /// them.
        /// </summary>
        private void ReadColInfoRecord(OleStream stream)
        {
            GetRecordData(stream);
            ushort firstColumn = BitConverter.ToUInt16(recordData, 0);
            ushort lastColumn = BitConverter.ToUInt16(recordData, 2);
            for (int i = (int)firstColumn; i <= (int)lastColumn; i++)
            {
                // Column indices are bytes, so the loop stops after 255. Example: a range of 250
                // to 300 creates only columns 250 to 255.
                if (i > 255)
                {
                    return;
                }
                Column column = new Column((byte)i, worksheet, cells.StandardWidth);
                column.ReadInfo(recordData);
                cells.Columns.m00012b(column);
                // cells.p000023 ends up as the largest p0000e8 among all columns created.
                if (column.p0000e8 > cells.p000023)
                {
                    cells.p000023 = column.p0000e8;
                }
            }
        }

        /// <summary>
        /// Text cell: length at offset 6 and a flag at byte 8 selecting one-byte (0) or UTF-16 text
        /// from offset 9.
        /// </summary>
        private void ReadLabelRecord(OleStream stream)
        {
            GetRecordData(stream);
            ushort row = BitConverter.ToUInt16(recordData, 0);
            byte column = recordData[2];
            ushort xfIndex = BitConverter.ToUInt16(recordData, 4);
            int length = (int)BitConverter.ToUInt16(recordData, 6);
            string value;
            // A zero length gives an empty string without reading the flag byte.
            if (length > 0)
            {
                if (recordData[8] == 0)
                {
                    value = CellsHelper.m000051(recordData, 9, length);
                }
                else
                {
                    value = Encoding.Unicode.GetString(recordData, 9, length * 2);
                }
            }
            else
            {
                value = "";
            }
            Cell cell = new Cell(row, column, cells);
            cell.p0000f8 = xfIndex;
            cell.PutValue(value);
            cells.m000025(cell);
        }

        /// <summary>
        /// Numeric cell holding an 8-byte double at offset 6.
        /// </summary>
        private void ReadNumberRecord(OleStream stream)
        {
            GetRecordData(stream);
            ushort row = BitConverter.ToUInt16(recordData, 0);
            byte column = recordData[2];
            ushort xfIndex = BitConverter.ToUInt16(recordData, 4);
            double db = BitConverter.ToDouble(recordData, 6);
            Cell cell = new Cell(row, column, cells);
            cell.p0000f8 = xfIndex;
            cell.PutValue(db);
            cells.m000025(cell);
        }

        /// <summary>
        /// Decodes a packed 32-bit number at offset 6: bit 1 set means an integer in the upper 30
        /// bits, otherwise the upper 30 bits are the high half of a double; bit 0 set divides the
        /// result by 100.
        /// </summary>
        private void ReadRkRecord(OleStream stream)
        {
            GetRecordData(stream);
            ushort row = BitConverter.ToUInt16(recordData, 0);
            byte column = recordData[2];
            ushort xfIndex = BitConverter.ToUInt16(recordData, 4);
            int num = BitConverter.ToInt32(recordData, 6);
            double num2 = 0.0;
            if ((num & 2) != 0)
            {
                // The arithmetic shift keeps the sign. Example: raw 403 gives 100, and bit 0 then
                // makes it 1.0; raw -2 gives -1.
                num2 = (double)(num >> 2);
            }
            else
            {
                // The two flag bits are cleared and the value placed in bytes 4 to 7 of an
                // otherwise zero 8-byte array, which on a little-endian machine is the high half
                // of the double.
                int bits = num - (num & 3);
                byte[] array = new byte[8];
                Array.Copy(BitConverter.GetBytes(bits), 0, array, 4, 4);
                num2 = BitConverter.ToDouble(array, 0);
            }
            if ((num & 1) != 0)
            {
                num2 /= 100.0;
            }
            // Reuses a cell already stored at the same position, keeping one cell per position;
            // only new cells are added through m000026.
            int num3 = cells.CheckExistence(row, column);
            Cell cell = null;
            if (num3 == -1)
            {
                cell = new Cell(row, column, cells);
                cells.m000026(cell);
            }
            else
            {
                cell = cells[num3];
            }
            cell.p0000f8 = xfIndex;
            cell.PutValue(num2);
        }

        /// <summary>
        /// Same decoding as ReadRkRecord for each 6-byte XF-and-value pair, placed in consecutive
        /// columns from startIndex.
        /// </summary>
        private void ReadMulRkRecord(OleStream stream)
        {
            GetRecordData(stream);
            ushort row = BitConverter.ToUInt16(recordData, 0);
            ushort startIndex = BitConverter.ToUInt16(recordData, 2);
            // The payload is row, first column, the pairs and a closing 2-byte field, so
            // (size-6)/6 pairs. Example: size 18 gives 2 cells. Relies on the shared size field
            // from GetRecordData.
            int num = (int)((size - 6u) / 6u);
            for (int i = 0; i < num; i++)
            {
                ushort xfIndex = BitConverter.ToUInt16(recordData, 4 + 6 * i);
                int num2 = BitConverter.ToInt32(recordData, 6 + 6 * i);
                double num3 = 0.0;
                if ((num2 & 2) != 0)
                {
                    num3 = (double)(num2 >> 2);
                }
                else
                {
                    int bits = num2 - (num2 & 3);
                    byte[] array = new byte[8];
                    Array.Copy(BitConverter.GetBytes(bits), 0, array, 4, 4);
                    num3 = BitConverter.ToDouble(array, 0);
                }
                if ((num2 & 1) != 0)
                {
                    num3 /= 100.0;
                }
                // Values are set through m0001f1 and cells added through m000025, without the
                // existence check ReadRkRecord makes.
                Cell cell = new Cell(row, (byte)((int)startIndex + i), cells);
                cell.p0000f8 = xfIndex;
                cell.m0001f1(num3);
                cells.m000025(cell);
            }
        }

        /// <summary>
        /// Text cell that refers to the shared string table by the 32-bit index at offset 6.
        /// </summary>
        private void ReadLabelSstRecord(OleStream stream)
        {
            GetRecordData(stream);
            ushort row = BitConverter.ToUInt16(recordData, 0);
            byte column = recordData[2];
            ushort xfIndex = BitConverter.ToUInt16(recordData, 4);
            int num = BitConverter.ToInt32(recordData, 6);
            Cell cell = new Cell(row, column, cells);
            cell.p0000f8 = xfIndex;
            cell.p0000f7 = num;
            // The index is stored on the cell and registered with cells.p000017.m00021b before the
            // cell is added through m000026.
            cells.p000017.m00021b(cell, num);
            cells.m000026(cell);
        }

        /// <summary>
        /// Passes the hyperlink payload to Hyperlinks.m000135, then checks whether a type-2048
        /// record follows to supply the screen tip for the most recently added hyperlink.
        /// </summary>
        private void ReadHyperlinkRecord(OleStream stream)
        {
            GetRecordData(stream);
            worksheet.Hyperlinks.m000135(recordData);
            // Any other identifier is unread for ReadRecord.
            identifier = stream.GetUIntValue(buffer);
            if (identifier != 2048)
            {
                stream.Seek(-2);
                return;
            }
            GetRecordData(stream);
            if (worksheet.Hyperlinks.Count != 0)
            {
                Hyperlink hyperlink = worksheet.Hyperlinks[worksheet.Hyperlinks.Count - 1];
                // The tip text starts at offset 10 and the final 2 bytes are dropped. Example: a
                // 22-byte payload gives 10 bytes, 5 UTF-16 characters.
                hyperlink.ScreenTip = Encoding.Unicode.GetString(recordData, 10, recordData.Length - 12);
            }
        }

        /// <summary>
        /// Sheet-records loop for the current worksheet and cells, dispatching until the end
        /// record. The sheet's own first record has no case, so the default branch skips it.
        /// </summary>
        private void ReadRecord(OleStream stream)
        {
            while (true)
            {
                identifier = stream.GetUIntValue(buffer);
                switch (identifier)
                {
                    case 6:
                    case 1030:
                        ReadFormulaRecord(stream);
                        break;
                    case 10:
                        // Only the 2-byte size field is skipped, so the end record is taken to be
                        // empty and the stream is left at the next sheet's first record.
                        stream.Seek(2);
                        return;
                    case 13:
                        GetRecordData(stream);
                        // Sets the workbook-wide calculation mode; values other than 0, 1 and
                        // 65535 leave it unchanged.
                        switch (BitConverter.ToUInt16(recordData, 0))
                        {
                            case 0:
                                worksheets.CalcMode = CalcMode.Manually;
                                break;
                            case 1:
                                worksheets.CalcMode = CalcMode.Automatically;
                                break;
                            case 65535:
                                worksheets.CalcMode = CalcMode.AutomaticallyExceptMulti;
                                break;
                        }
                        break;
                    case 17:
                        GetRecordData(stream);
                        if (recordData[0] == 1)
                        {
                            worksheets.IsIterationsOn = true;
                            break;
                        }
                        worksheets.IsIterationsOn = false;
                        break;
                    case 18:
                        GetRecordData(stream);
                        if (recordData[0] != 0)
                        {
                            worksheet.Protection.IsEditingContentsAllowed = false;
                            break;
                        }
                        worksheet.Protection.IsEditingContentsAllowed = true;
                        break;
                    case 19:
                        GetRecordData(stream);
                        worksheet.Protection.HashPassword = BitConverter.ToUInt16(recordData, 0);
                        break;
                    case 20:
                        GetRecordData(stream);
                        // GetRecordData sets recordData to null for an empty record, so empty
                        // header and footer records are ignored.
                        if (recordData == null || recordData.Length == 0)
                        {
                            continue;
                        }
                        this.cells.PageSetting.m000191(recordData);
                        break;
                    case 21:
                        GetRecordData(stream);
                        if (recordData == null || recordData.Length == 0)
                        {
                            continue;
                        }
                        this.cells.PageSetting.ReadFooterRecord(recordData);
                        break;
                    case 26:
                        ReadVerticalPageBreaks(stream);
                        break;
                    case 27:
                        ReadHorizontalPageBreaks(stream);
                        break;
                    case 28:
                        ReadNoteRecord(stream);
                        break;
                    case 29:
                        ReadSelectionRecord(stream);
                        break;
                    case 38:
                        GetRecordData(stream);
                        cells.PageSetting.LeftMarginInch = BitConverter.ToDouble(recordData, 0);
                        break;
                    case 39:
                        GetRecordData(stream);
                        cells.PageSetting.RightMarginInch = BitConverter.ToDouble(recordData, 0);
                        break;
                    case 40:
                        GetRecordData(stream);
                        cells.PageSetting.TopMarginInch = BitConverter.ToDouble(recordData, 0);
                        break;
                    case 41:
                        GetRecordData(stream);
                        cells.PageSetting.BottomMarginInch = BitConverter.ToDouble(recordData, 0);
                        break;
                    case 42:
                        GetRecordData(stream);
                        if (recordData[0] != 0 || recordData[1] != 0)
                        {
                            this.cells.PageSetting.PrintHeadings = true;
                            break;
                        }
                        this.cells.PageSetting.PrintHeadings = false;
                        break;
                    case 43:
                        GetRecordData(stream);
                        if (recordData[0] != 0 || recordData[1] != 0)
                        {
                            this.cells.PageSetting.PrintGridlines = true;
                            break;
                        }
                        this.cells.PageSetting.PrintGridlines = false;
                        break;
                    case 65:
                        ReadPaneRecord(stream);
                        break;
                    case 77:
                        size = stream.GetUIntValue(buffer);
                        stream.Seek((int)size);
                        break;
                    case 85:
                        ReadDefColWidthRecord(stream);
                        break;
                    case 95:
                        GetRecordData(stream);
                        worksheets.ReCalcBeforeSaving = (recordData[0] == 1);
                        break;
                    case 99:
                        GetRecordData(stream);
                        worksheet.Protection.IsEditingObjectsAllowed = (recordData[0] == 0);
                        break;
                    case 125:
                        ReadColInfoRecord(stream);
                        break;
                    case 128:
                        GetRecordData(stream);
                        worksheet.Cells.Guts.SetData(recordData);
                        break;
                    case 129:
                        GetRecordData(stream);
                        this.cells.p00001a = recordData;
                        // The payload is kept in cells.p00001a; bit 0 of byte 1 clears p0000a1,
                        // and clear bits 64 and 128 of byte 0 turn the summary row and column
                        // flags off. Set bits never turn them on here.
                        if ((this.cells.p00001a[1] & 1) != 0)
                        {
                            this.cells.PageSetting.p0000a1 = false;
                        }
                        else
                        {
                            this.cells.PageSetting.p0000a1 = true;
                        }
                        if ((this.cells.p00001a[0] & 64) == 0)
                        {
                            this.worksheet.Outline.SummaryRowBelow = false;
                        }
                        if ((this.cells.p00001a[0] & 128) == 0)
                        {
                            this.worksheet.Outline.SummaryColumnRight = false;
                        }
                        break;
                    case 131:
                        GetRecordData(stream);
                        if (recordData[0] != 0 || recordData[1] != 0)
                        {
                            this.cells.PageSetting.CenterHorizontally = true;
                            break;
                        }
                        this.cells.PageSetting.CenterHorizontally = false;
                        break;
                    case 132:
                        GetRecordData(stream);
                        if (recordData[0] != 0 || recordData[1] != 0)
                        {
                            this.cells.PageSetting.CenterVertically = true;
                            break;
                        }
                        this.cells.PageSetting.CenterVertically = false;
                        break;
                    case 144:
                        GetRecordData(stream);
                        worksheet.p00000d = new Obdevan.Gab.Common.Excel.Cells.Record.Sort();
                        worksheet.p00000d.SetData(recordData);
                        break;
                    case 153:
                        GetRecordData(stream);
                        // Example: a stored 2560 with p000179 at 0 gives a standard width of 10.
                        cells.StandardWidth = (BitConverter.ToUInt16(recordData, 0) - worksheets.p000179) / 256.0;
                        break;
                    case 155:
                        // Only the size field is skipped, so this record's body is taken to be
                        // empty; it starts a fresh list that later type-158 records append to.
                        stream.Seek(2);
                        worksheet.AutoFilter.p00025f = new ArrayList();
                        break;
                    case 157:
                        {
                            GetRecordData(stream);
                            // Looks up the _FILTERDATABASE name scoped to this sheet's index;
                            // without one the record has no effect.
                            Name filterDatabase = this.worksheets.Names["_FILTERDATABASE", worksheet.Index];
                            if (filterDatabase == null)
                            {
                                break;
                            }
                            worksheet.AutoFilter.m0001b5(filterDatabase);
                            break;
                        }
                    case 158:
                        GetRecordData(stream);
                        // Needs a type-155 record earlier in the same sheet to have created the
                        // list.
                        worksheet.AutoFilter.p00025f.Add(recordData);
                        break;
                    case 160:
                        {
                            GetRecordData(stream);
                            ushort numerator = BitConverter.ToUInt16(recordData, 0);
                            ushort denominator = BitConverter.ToUInt16(recordData, 2);
                            // Integer arithmetic. Example: 3 over 4 gives 75; a zero denominator
                            // throws DivideByZeroException.
                            worksheet.Zoom = (int)(numerator * 100 / denominator);
                            break;
                        }
                    case 161:
                        GetRecordData(stream);
                        // After the first record of this type is applied p00009c is set, so later
                        // ones in the sheet are ignored.
                        if (this.cells.PageSetting.p00009c)
                        {
                            break;
                        }
                        this.cells.PageSetting.m00018d(this.recordData);
                        this.cells.PageSetting.p00009c = true;
                        break;
                    case 176:
                        ReadPivotTableRecords(stream);
                        break;
                    case 189:
                        ReadMulRkRecord(stream);
                        break;
                    case 190:
                        ReadMulBlankRecord(stream);
                        break;
                    case 221:
                        GetRecordData(stream);
                        worksheet.Protection.IsEditingScenariosAllowed = (recordData[0] == 0);
                        break;
                    case 229:
                        ReadMergedCellsRecord(stream);
                        break;
                    case 233:
                        ReadImageDataRecords(stream);
                        break;
                    case 236:
                        // Drawing objects are handled by a new ObjectReader that receives this
                        // reader, the stream, the workbook sheets and the current sheet.
                        new ObjectReader(this, stream, this.worksheets, this.worksheet, this.worksheet).m000548();
                        break;
                    case 253:
                        ReadLabelSstRecord(stream);
                        break;
                    case 426:
                        ReadUserViewRecords(stream);
                        break;
                    case 429:
                        ReadQueryTableRecords(stream);
                        break;
                    case 432:
                        ReadConditionalFormatRecords(stream);
                        break;
                    case 434:
                        {
                            GetRecordData(stream);
                            this.worksheet.Validations.m000392(this.recordData);
                            // The header carries a 32-bit validation count at offset 14, followed
                            // by that many records.
                            int validationCount = BitConverter.ToInt32(this.recordData, 14);
                            for (int i = 0; i < validationCount; i++)
                            {
                                // Seek(2) skips each validation record's identifier without
                                // checking its type.
                                stream.Seek(2);
                                GetRecordData(stream);
                                Validation validation = new DataValiditySettings(this.worksheet).m0003a0(this.recordData);
                                this.worksheet.Validations.m000025(validation);
                            }
                            break;
                        }
                    case 440:
                        ReadHyperlinkRecord(stream);
                        break;
                    case 442:
                        this.ReadCodeNameRecord(stream);
                        break;
                    case 513:
                        this.ReadBlankRecord(stream);
                        break;
                    case 515:
                        this.ReadNumberRecord(stream);
                        break;
                    case 516:
                        this.ReadLabelRecord(stream);
                        break;
                    case 517:
                        this.ReadBoolErrRecord(stream);
                        break;
                    case 520:
                        this.ReadRowRecord(stream);
                        break;
                    case 549:
                        this.ReadDefaultRowHeightRecord(stream);
                        break;
                    case 574:
                        this.ReadWindow2Record(stream);
                        break;
                    case 638:
                        this.ReadRkRecord(stream);
                        break;
                    case 2146:
                        this.ReadSheetExtRecord(stream);
                        break;
                    case 2150:
                        this.ReadHeaderFooterPictures(stream);
                        break;
                    case 2151:
                        this.GetRecordData(stream);
                        // Protection detail records of type 2151 and 2152 are applied only if
                        // IsProtected was set by an earlier record of the same sheet.
                        if (!this.worksheet.IsProtected)
                        {
                            break;
                        }
                        this.worksheet.Protection.m0004c7(this.recordData);
                        break;
                    case 2152:
                        {
                            this.GetRecordData(stream);
                            if (!this.worksheet.IsProtected)
                            {
                                break;
                            }
                            if (this.worksheet.Protection.p00024c == null)
                            {
                                this.worksheet.Protection.p00024c = new ArrayList();
                            }
                            this.worksheet.Protection.p00024c.Add(this.recordData);
                            break;
                        }
                    case 2161:
                    case 2162:
                        {
                            // Records 2161 and 2162 are kept verbatim with their 4-byte header in
                            // a list created on first use.
                            if (this.worksheet.p000012 == null)
                            {
                                this.worksheet.p000012 = new ArrayList();
                            }
                            this.ReadRawRecord(stream, (int)identifier);
                            this.worksheet.p000012.Add(this.recordData);
                            break;
                        }
                    // Unknown sheet records, including the sheet's first record, are skipped by
                    // size.
                    default:
                        size = stream.GetUIntValue(buffer);
                        stream.Seek((int)size);
                        break;
                }
            }
        }

        /// <summary>
        /// Finds the shape whose p000037 equals the 16-bit id at offset 6 and passes the 16-bit row
        /// at offset 0 and byte 2 to its comment; notes with no matching shape are dropped.
        /// </summary>
        private void ReadNoteRecord(OleStream stream)
        {
            GetRecordData(stream);
            int shapeId = (int)BitConverter.ToUInt16(recordData, 6);
            Shape shape = null;
            foreach (Shape candidate in worksheet.Shapes)
            {
                if ((int)candidate.p000037 == shapeId)
                {
                    shape = candidate;
                    break;
                }
            }
            if (shape != null)
            {
                // The matching shape is cast to CommentShape, so a note id must point at a comment
                // shape.
                Comment comment = ((CommentShape)shape).p0001ab;
                comment.m000237(BitConverter.ToUInt16(recordData, 0));
                comment.m0001ef(recordData[2]);
                comment.p0001a9 = true;
            }
        }

        /// <summary>
        /// Collects an image spread over one type-233 record and its continuations, each kept
        /// verbatim with its header, into worksheet.p000011.
        /// </summary>
        private void ReadImageDataRecords(OleStream stream)
        {
            ArrayList arrayList = new ArrayList();
            // Backs up over the identifier so ReadRawRecord captures it in the header.
            stream.Seek(-2);
            this.ReadRawRecord(stream);
            arrayList.Add(this.recordData);
            int num = this.recordData.Length - 12;
            // Bytes 8 to 11 of the raw record hold the total length; the first record supplies
            // Length-12 bytes of it (4-byte header plus 8 leading payload bytes). Example: a total
            // of 20000 with a first raw length of 8228 leaves 11784.
            int num2 = BitConverter.ToInt32(this.recordData, 8) - num;
            while (num2 != 0)
            {
                this.ReadRawRecord(stream);
                int recordType = (int)BitConverter.ToInt16(this.recordData, 0);
                // Only types 233 and 60, read from the raw header, may continue the image; any
                // other type aborts the load.
                if (recordType != 233 && recordType != 60)
                {
                    throw new IOException("File is corrupted");
                }
                arrayList.Add(this.recordData);
                // Each continuation counts its payload only. Example: raw lengths 8228 and 3564
                // remove 8224 and 3560, bringing 11784 to 0.
                num2 -= this.recordData.Length - 4;
            }
            this.worksheet.p000011 = arrayList;
        }

        /// <summary>
        /// Sets the sheet's code name; byte 2 selects one-byte (0) or UTF-16 text running from
        /// offset 3 to the end.
        /// </summary>
        private void ReadCodeNameRecord(OleStream stream)
        {
            GetRecordData(stream);
            if (recordData[2] == 0)
            {
                worksheet.m000021(CellsHelper.m000051(recordData, 3, recordData.Length - 3));
                return;
            }
            worksheet.m000021(Encoding.Unicode.GetString(recordData, 3, recordData.Length - 3));
        }

        /// <summary>
        /// Stores pivot table records verbatim in a new cells.p00001f list, starting with the one
        /// whose identifier is current and stopping before the first type-574 record, which is
        /// unread.
        /// </summary>
        private void ReadPivotTableRecords(OleStream stream)
        {
            this.cells.p00001f = new ArrayList();
            while (true)
            {
                if (identifier == 574)
                {
                    break;
                }
                this.ReadRawRecord(stream, (int)identifier);
                this.cells.p00001f.Add(this.recordData);
                identifier = stream.GetUIntValue(buffer);
            }
            stream.Seek(-2);
        }

        /// <summary>
        /// Adds one pane selection to the sheet's list, created on first use: pane byte at 0,
        /// 16-bit value at 1, signed 16-bit at 3, 16-bit at 5, then 6-byte ranges from offset 9.
        /// </summary>
        private void ReadSelectionRecord(OleStream stream)
        {
            if (this.worksheet.p00000e == null)
            {
                this.worksheet.p00000e = new SelectionList(this.worksheet);
            }
            GetRecordData(stream);
            PaneSelection selection = new PaneSelection(this.recordData[0]);
            selection.p0001cd = this.recordData[0];
            selection.p0001cf = BitConverter.ToUInt16(this.recordData, 1);
            selection.p0001d0 = BitConverter.ToInt16(this.recordData, 3);
            selection.p0001d2 = BitConverter.ToUInt16(this.recordData, 5);
            // Ranges are counted from the payload length, not from a count field. Example: a
            // 21-byte payload yields ranges at offsets 9 and 15.
            for (int i = 9; i < this.recordData.Length; i += 6)
            {
                CellArea item;
                item.StartRow = BitConverter.ToUInt16(this.recordData, i);
                item.EndRow = BitConverter.ToUInt16(this.recordData, i + 2);
                item.StartColumn = this.recordData[i + 4];
                item.EndColumn = this.recordData[i + 5];
                selection.p0001ce.Add(item);
            }
            this.worksheet.p00000e.Add(selection);
        }

        /// <summary>
        /// Copies records verbatim, header included, into worksheet.p00000c until one of type 442
        /// or 10 is met; that one is unread. The bytes come straight from the stream with no call
        /// to DecryptRecordData.
        /// </summary>
        private void ReadQueryTableRecords(OleStream stream)
        {
            stream.Seek(-2);
            if (this.worksheet.p00000c == null)
            {
                this.worksheet.p00000c = new ArrayList();
            }
            while (true)
            {
                identifier = stream.GetUIntValue(buffer);
                if (identifier == 442 || identifier == 10)
                {
                    break;
                }
                // The size is read, then the stream backs up 4 bytes so an array of size+4 bytes
                // captures identifier, size and body together.
                size = stream.GetUIntValue(buffer);
                stream.Seek(-4);
                this.recordData = new byte[size + 4u];
                stream.GetIntValue(this.recordData);
                this.worksheet.p00000c.Add(this.recordData);
            }
            stream.Seek(-2);
        }

        /// <summary>
        /// Keeps the whole payload in p00000a and derives view settings from the flag bits of bytes
        /// 0 and 1 and the first visible row and column at offsets 2 and 4. Some settings change
        /// only one way: clear bits 2 and 4 hide gridlines and headers, set bits turn on page break
        /// preview and right-to-left.
        /// </summary>
        private void ReadWindow2Record(OleStream stream)
        {
            GetRecordData(stream);
            worksheet.p00000a = recordData;
            if ((recordData[0] & 2) == 0)
            {
                worksheet.IsGridlinesVisible = false;
            }
            if ((recordData[1] & 8) != 0)
            {
                worksheet.IsPageBreakPreview = true;
            }
            worksheet.FirstVisibleRow = BitConverter.ToUInt16(recordData, 2);
            worksheet.FirstVisibleColumn = recordData[4];
            if ((recordData[0] & 8) != 0)
            {
                worksheet.p000006 = true;
            }
            worksheet.p00000f = ((recordData[0] & 16) != 0);
            if ((recordData[0] & 4) == 0)
            {
                worksheet.IsRowColumnHeadersVisible = false;
            }
            if ((recordData[0] & 64) != 0)
            {
                worksheet.DisplayRightToLeft = true;
            }
        }

        /// <summary>
        /// Stores a custom-view block verbatim: the starting type-426 record and every record after
        /// it, up to and including the first of type 427.
        /// </summary>
        private void ReadUserViewRecords(OleStream stream)
        {
            ReadRawRecord(stream, 426);
            worksheet.p000008.Add(recordData);
            do
            {
                // Every record type in the block is taken as is, so a block without a type-427
                // record keeps reading.
                identifier = stream.GetUIntValue(buffer);
                ReadRawRecord(stream, (int)identifier);
                worksheet.p000008.Add(recordData);
            }
            while (identifier != 427);
        }

        /// <summary>
        /// Reads the next identifier, then that record in raw form.
        /// </summary>
        private void ReadRawRecord(OleStream stream)
        {
            identifier = stream.GetUIntValue(buffer);
            ReadRawRecord(stream, (int)identifier);
        }

        /// <summary>
        /// Leaves in recordData a copy of one record laid out as 16-bit type, 16-bit payload
        /// length, payload. Example: a 10-byte payload becomes 14 bytes.
        /// </summary>
        private void ReadRawRecord(OleStream stream, int recordType)
        {
            // Records of type 2057 are read without decryption, matching ReadBofRecord.
            if (recordType == 2057)
            {
                ReadRecordData(stream, false);
            }
            else
            {
                GetRecordData(stream);
            }
            if (recordData != null && recordData.Length != 0)
            {
                // The payload here has already been decrypted by GetRecordData when encryption is
                // active, so raw copies hold plain data.
                byte[] array = new byte[recordData.Length + 4];
                Array.Copy(BitConverter.GetBytes((ushort)recordType), 0, array, 0, 2);
                Array.Copy(BitConverter.GetBytes((ushort)recordData.Length), 0, array, 2, 2);
                Array.Copy(recordData, 0, array, 4, recordData.Length);
                recordData = array;
                return;
            }
            // An empty record becomes 4 bytes: the type and a zero length.
            recordData = new byte[4];
            Array.Copy(BitConverter.GetBytes((ushort)recordType), 0, recordData, 0, 2);
        }

        /// <summary>
        /// Reads a run of conditional formatting: each type-432 record starts a new entry in
        /// ConditionalFormattings and each type-433 record adds a FormatCondition to the newest
        /// entry; the first other identifier is unread.
        /// </summary>
        private void ReadConditionalFormatRecords(OleStream stream)
        {
            GetRecordData(stream);
            ConditionalFormattings conditionalFormattings = worksheet.ConditionalFormattings;
            Obdevan.Gab.Common.Excel.Cells.FormatConditions formatConditions = null;
            int index = conditionalFormattings.Add();
            conditionalFormattings[index].m00042c(recordData, (int)size);
            while (true)
            {
                identifier = stream.GetUIntValue(buffer);
                if (identifier == 432)
                {
                    GetRecordData(stream);
                    index = conditionalFormattings.Add();
                    formatConditions = conditionalFormattings[index];
                    formatConditions.m00042c(recordData, (int)size);
                    continue;
                }
                if (identifier != 433)
                {
                    break;
                }
                GetRecordData(stream);
                // The entry created before the loop does not set formatConditions, so a condition
                // record that comes first is attached to the last entry in the collection.
                if (formatConditions == null)
                {
                    formatConditions = conditionalFormattings[conditionalFormattings.Count - 1];
                }
                Obdevan.Gab.Common.Excel.Cells.FormatCondition formatCondition = new Obdevan.Gab.Common.Excel.Cells.FormatCondition(formatConditions);
                formatCondition.m00042c(recordData, (int)size);
                formatConditions.m000486(formatCondition);
            }
            stream.Seek(-2);
        }

        /// <summary>
        /// Copies split positions, first visible row and column and the active pane into
        /// worksheet.Pane; the vertical split comes from offset 2 and the horizontal one from
        /// offset 0.
        /// </summary>
        private void ReadPaneRecord(OleStream stream)
        {
            GetRecordData(stream);
            Obdevan.Gab.Common.Excel.Cells.Pane pane = worksheet.Pane;
            pane.PositionOfVerticalSplit = BitConverter.ToUInt16(recordData, 2);
            pane.PositionOfHorizontalSplit = BitConverter.ToUInt16(recordData, 0);
            pane.IndexOfFirstVisibleRowInButtom = BitConverter.ToUInt16(recordData, 4);
            pane.IndexOfFirstVisibleColumnInRight = BitConverter.ToUInt16(recordData, 6);
            pane.PaneWithActiveCursor = recordData[8];
        }

        /// <summary>
        /// Appends merged ranges to cells.p00001e: a 16-bit count and 8-byte entries of first row,
        /// last row, first column and last column.
        /// </summary>
        private void ReadMergedCellsRecord(OleStream stream)
        {
            GetRecordData(stream);
            ushort count = BitConverter.ToUInt16(recordData, 0);
            ArrayList mergedAreas = cells.p00001e;
            for (int i = 0; i < (int)count; i++)
            {
                CellArea item;
                item.StartRow = BitConverter.ToUInt16(recordData, 8 * i + 2);
                item.EndRow = BitConverter.ToUInt16(recordData, 8 * i + 4);
                item.StartColumn = recordData[8 * i + 6];
                // Column fields are 16-bit but only their low byte is taken, matching the
                // byte-sized column index.
                item.EndColumn = recordData[8 * i + 8];
                mergedAreas.Add(item);
            }
        }

        /// <summary>
        /// Processes one sheet substream per worksheet, in the order the sheet records created
        /// them, setting the shared worksheet and cells fields that ReadRecord and its helpers use.
        /// </summary>
        private void ReadWorksheets(OleStream stream)
        {
            int num = 0;
            while (num < worksheets.Count)
            {
                worksheet = worksheets[num];
                cells = worksheet.Cells;
                cells.p000016 = Type;
                if (worksheet.Type == SheetType.Chart)
                {
                    Chart chart = new Chart(worksheets, worksheet.SheetIndex);
                    worksheet.Charts.m000025(chart);
                    // Chart sheets are read by ChartReader from the sheet's first record:
                    // SkipToRecord stops after that record's identifier, and the seek back lets
                    // the chart reader read it again.
                    SkipToRecord(2057, stream);
                    stream.Seek(-2);
                    new ChartReader(this, stream, worksheets, worksheet).m000551(chart);
                }
                else
                {
                    // Used for every sheet type other than Chart, including macro and VB sheets.
                    ReadRecord(stream);
                }
                num++;
            }
        }

        /// <summary>
        /// Rejects documents with a stream named Book, reads the stream named Workbook or, failing
        /// that, WORKBOOK, and removes that entry from the document's directory.
        /// </summary>
        private void Read(CompoundDocument document)
        {
            if (document.Directories.GetStream("Book") != null)
            {
                throw new CellsException(ExceptionType.UnsupportedFeature, "This Excel files contains BIFF7(Excel95 or earlier file format) records.");
            }
            MemoryStream stream = document.Directories.GetStream("Workbook");
            if (stream == null)
            {
                stream = document.Directories.GetStream("WORKBOOK");
                document.Directories.Remove("WORKBOOK");
            }
            Read(stream);
            document.Directories.Remove("Workbook");
            if (strongEncryption != null)
            {
                DecryptPivotCacheStreams(document);
            }
        }

        /// <summary>
        /// Replaces every stream under the _SX_DB_CUR storage with a decrypted copy; nothing
        /// happens when that storage is absent.
        /// </summary>
        private void DecryptPivotCacheStreams(CompoundDocument document)
        {
            DirectoryCollection directoryCollection = document.Directories.Find("_SX_DB_CUR");
            if (directoryCollection != null)
            {
                for (int i = 0; i < directoryCollection.Count; i++)
                {
                    MemoryStream s = (MemoryStream)directoryCollection.GetByIndex(i);
                    MemoryStream value = DecryptStream(s);
                    directoryCollection.SetByIndex(i, value);
                }
            }
        }

        /// <summary>
        /// Rebuilds a stream record by record through ReadRawRecord, which decrypts each payload,
        /// and writes type, length and payload back out. Decryption offsets are positions within
        /// the source stream, since the OleStream is created over it.
        /// </summary>
        private MemoryStream DecryptStream(MemoryStream source)
        {
            MemoryStream memoryStream = new MemoryStream();
            OleStream oleStream = new OleStream(source);
            while (oleStream.Current != source.Length)
            {
                ReadRawRecord(oleStream);
                memoryStream.Write(recordData, 0, recordData.Length);
            }
            return memoryStream;
        }

        /// <summary>
        /// Reads the workbook stream: resets Worksheets, reads the global records, makes sure an
        /// internal-link entry exists in the external reference list, registers every sheet against
        /// it, then reads all sheet substreams.
        /// </summary>
        private void Read(MemoryStream stream)
        {
            OleStream oleStream = new OleStream(stream);
            // Kept for CheckDrawingRecordLength, which measures remaining bytes against this
            // length.
            streamLength = stream.Length;
            worksheets.Reset();
            Read(oleStream);
            int num = 0;
            // The first reference with IsInternalLink set is used, and index 0 is kept if none is.
            // When no external-book records were read, a single internal reference is created at
            // index 0.
            if (worksheets.p00016e != null && worksheets.p00016e.Count != 0)
            {
                for (int i = 0; i < worksheets.p00016e.Count; i++)
                {
                    ExternalReference reference = (ExternalReference)worksheets.p00016e[i];
                    if (reference.IsInternalLink)
                    {
                        num = i;
                        break;
                    }
                }
            }
            else
            {
                worksheets.p00016e = new ArrayList();
                ExternalReference internalReference = new ExternalReference();
                internalReference.IsInternalLink = true;
                worksheets.p00016e.Add(internalReference);
                num = 0;
            }
            // Every sheet j gets an entry (reference index, j, j) through p000164.m00020c before
            // the list is passed to ExternalLinks.
            for (int j = 0; j < worksheets.Count; j++)
            {
                worksheets.p000164.m00020c((ushort)num, (ushort)j, (ushort)j);
            }
            worksheets.ExternalLinks.m0003aa(worksheets.p00016e);
            // Sheet substreams follow the global end record, so reading continues from the same
            // OleStream position.
            ReadWorksheets(oleStream);
            worksheets.p00015e.m00011a();
        }
        /// <summary>
        /// Loads the next record into recordData and size as the continuation of drawing data: in
        /// header/footer mode it must be type 2150, otherwise type 60 or 235, and any other type
        /// fails as corrupted.
        /// </summary>
        private void ReadContinueRecord(OleStream stream, bool isHeaderFooter)
        {
            identifier = stream.GetUIntValue(buffer);
            if (isHeaderFooter)
            {
                if (identifier != 2150)
                {
                    throw new IOException("File is corrupted");
                }
                GetRecordData(stream);
                return;
            }
            else
            {
                if (identifier == 60 || identifier == 235)
                {
                    GetRecordData(stream);
                    return;
                }
                throw new IOException("File is corrupted");
            }
        }

        /// <summary>
        /// Reads drawing-group data that may span several records into container. offset walks
        /// through recordData; whenever it reaches size, ReadContinueRecord loads the next record
        /// and offset restarts at startOffset. Child headers split across a record boundary are
        /// assembled in an 8-byte buffer.
        /// </summary>
        private void ReadDrawingGroup(OleStream stream, DrawingContainer container)
        {
            int length = 0;
            int remaining = 0;
            ushort recordType = 0;
            byte[] header = null;
            GetRecordData(stream);
            int startOffset = 0;
            // Header/footer drawing records carry 14 bytes before their drawing data, so in that
            // mode every record, continuations included, is read from offset 14.
            bool isHeaderFooter = container.p000053 == enum00007d.f000296;
            if (isHeaderFooter)
            {
                startOffset = 14;
            }
            int offset = startOffset;
            // The outer container's length at offset+4 gives the child bytes still to read; each
            // child uses up its 8-byte header plus its length.
            remaining = BitConverter.ToInt32(recordData, offset + 4);
            offset += 8;
            short instance = 0;
            byte version = 0;
            while (remaining > 0)
            {
                // Example: with size 8224 and offset 8220, 4 header bytes come from this record
                // and 4 from the next, leaving offset at startOffset+4.
                if (offset < size && offset + 8 > size)
                {
                    header = new byte[8];
                    int partLength = size - offset;
                    Array.Copy(recordData, offset, header, 0, partLength);
                    ReadContinueRecord(stream, isHeaderFooter);
                    offset = startOffset;
                    Array.Copy(recordData, offset, header, partLength, 8 - partLength);
                    instance = (short)(BitConverter.ToUInt16(header, 0) >> 4);
                    version = (byte)(header[0] & 15);
                    recordType = BitConverter.ToUInt16(header, 2);
                    length = BitConverter.ToInt32(header, 4);
                    offset += 8 - partLength;
                }
                else
                {
                    // When a child ends exactly at the record's end, the next record is loaded
                    // before its header is read.
                    if (offset == size)
                    {
                        ReadContinueRecord(stream, isHeaderFooter);
                        offset = startOffset;
                    }
                    // The first 16-bit field packs a 4-bit version in its low bits and a 12-bit
                    // instance above it.
                    instance = (short)(BitConverter.ToUInt16(recordData, offset) >> 4);
                    version = (byte)(recordData[offset] & 15);
                    recordType = BitConverter.ToUInt16(recordData, offset + 2);
                    length = BitConverter.ToInt32(recordData, offset + 4);
                    offset += 8;
                }
                // Rejects negative lengths and lengths longer than what remains in this record and
                // the rest of the stream, before any allocation.
                CheckDrawingRecordLength(stream, offset, length);
                remaining -= length + 8;
                // Children of types other than 61441 and 61446 are stored in container.p000056 as
                // byte arrays whose header is rebuilt from instance, version, type and length.
                if (recordType != 61441)
                {
                    if (recordType != 61446)
                    {
                        header = new byte[8 + length];
                        Array.Copy(BitConverter.GetBytes((short)((int)instance << 4 | (int)version)), 0, header, 0, 2);
                        Array.Copy(BitConverter.GetBytes(recordType), 0, header, 2, 2);
                        Array.Copy(BitConverter.GetBytes(length), 0, header, 4, 4);
                        offset = CopyRecordBytes(stream, startOffset, offset, header, 8, length);
                        container.p000056.Add(header);
                        continue;
                    }
                    // A 61446 child fills container.p000055: three 32-bit fields plus a count
                    // whose value minus one gives the number of 8-byte pairs that follow, each
                    // stored as a PropertyEntry. Example: a count of 3 gives 2 pairs.
                    DrawingHeader drawingHeader = container.p000055;
                    drawingHeader.p000063.f000290 = BitConverter.ToInt32(recordData, offset);
                    int clusterCount = BitConverter.ToInt32(recordData, offset + 4) - 1;
                    drawingHeader.p000063.f000291 = BitConverter.ToInt32(recordData, offset + 8);
                    drawingHeader.p000063.f000292 = BitConverter.ToInt32(recordData, offset + 12);
                    offset += 16;
                    for (int i = 0; i < clusterCount; i++)
                    {
                        PropertyEntry entry = new PropertyEntry();
                        drawingHeader.p000064.Add(entry);
                        if (offset < size && offset + 8 > size)
                        {
                            header = new byte[8];
                            int partLength = size - offset;
                            Array.Copy(recordData, offset, header, 0, partLength);
                            ReadContinueRecord(stream, isHeaderFooter);
                            offset = startOffset;
                            Array.Copy(recordData, offset, header, partLength, 8 - partLength);
                            entry.f000293 = BitConverter.ToInt32(header, 0);
                            entry.f000294 = BitConverter.ToInt32(header, 4);
                            offset += 8 - partLength;
                        }
                        else
                        {
                            if (offset == size)
                            {
                                ReadContinueRecord(stream, isHeaderFooter);
                                offset = startOffset;
                            }
                            entry.f000293 = BitConverter.ToInt32(recordData, offset);
                            entry.f000294 = BitConverter.ToInt32(recordData, offset + 4);
                            offset += 8;
                        }
                    }
                }
                else
                {
                    // A 61441 child is a list of 61447 entries; containerRemaining counts down its
                    // bytes, and any other child type inside it fails as corrupted.
                    int containerRemaining = length;
                    while (containerRemaining != 0)
                    {
                        if (offset < size && offset + 8 > size)
                        {
                            header = new byte[8];
                            int partLength = size - offset;
                            Array.Copy(recordData, offset, header, 0, partLength);
                            ReadContinueRecord(stream, isHeaderFooter);
                            offset = startOffset;
                            Array.Copy(recordData, offset, header, partLength, 8 - partLength);
                            instance = (short)(BitConverter.ToUInt16(header, 0) >> 4);
                            recordType = BitConverter.ToUInt16(header, 2);
                            length = BitConverter.ToInt32(header, 4);
                            offset += 8 - partLength;
                        }
                        else
                        {
                            if (offset == size)
                            {
                                ReadContinueRecord(stream, isHeaderFooter);
                                offset = startOffset;
                            }
                            instance = (short)(BitConverter.ToUInt16(recordData, offset) >> 4);
                            recordType = BitConverter.ToUInt16(recordData, offset + 2);
                            length = BitConverter.ToInt32(recordData, offset + 4);
                            offset += 8;
                        }
                        if (recordType != 61447)
                        {
                            throw new IOException("File is corrupted");
                        }
                        CheckDrawingRecordLength(stream, offset, length);
                        ShapeContainer shapeContainer = null;
                        int position = 0;
                        containerRemaining -= length + 8;
                        shapeContainer = new ShapeContainer();
                        container.p000054.m000025(shapeContainer);
                        shapeContainer.p00005d = (byte)instance;
                        // The whole entry body is copied, across records if needed, and then
                        // parsed from blipData by position.
                        byte[] blipData = new byte[length];
                        offset = CopyRecordBytes(stream, startOffset, offset, blipData, 0, length);
                        ShapeClientData clientData = shapeContainer.p000059;
                        // Fixed fields sit at offsets 0, 1, 18, 24, 32, 34 and 35, with byte 33
                        // giving a name length; after them position is 36 plus that length.
                        clientData.f000098 = blipData[position];
                        clientData.f000099 = blipData[position + 1];
                        position += 18;
                        clientData.f00009b = BitConverter.ToInt16(blipData, position);
                        position += 6;
                        clientData.f00009c = BitConverter.ToInt32(blipData, position);
                        position += 8;
                        clientData.f00009d = blipData[position];
                        byte nameLength = blipData[position + 1];
                        clientData.f00009e = blipData[position + 2];
                        clientData.f00009f = blipData[position + 3];
                        position += 4;
                        if (nameLength != 0)
                        {
                            position += (int)nameLength;
                        }
                        // A 36-byte entry has no embedded image data, so f00009a is set to 16 zero
                        // bytes.
                        if (length == 36)
                        {
                            shapeContainer.p000059.f00009a = new byte[16];
                        }
                        else
                        {
                            // Otherwise an embedded record header follows; its instance and type
                            // go to p00005f and p00005e.
                            BlipInfo blipInfo = shapeContainer.p000058;
                            blipInfo.p00005f = (short)(BitConverter.ToUInt16(blipData, position) >> 4);
                            blipInfo.p00005e = BitConverter.ToUInt16(blipData, position + 2);
                            length = BitConverter.ToInt32(blipData, position + 4);
                            position += 8;
                            if (blipInfo.p000062)
                            {
                                position += 16;
                                blipInfo.f0000a1 = BitConverter.ToInt32(blipData, position);
                                position += 4;
                                // boundsWidth is the difference between two 32-bit values 8 bytes
                                // apart.
                                int boundsWidth = BitConverter.ToInt32(blipData, position + 8) - BitConverter.ToInt32(blipData, position);
                                position += 16;
                                // 914400 is the number of English Metric Units in an inch, so a
                                // stored 914400 becomes exactly p00017c (or p00017d for the
                                // height); integer arithmetic truncates.
                                shapeContainer.p00005a = BitConverter.ToInt32(blipData, position) * worksheets.p00017c / 914400;
                                shapeContainer.p00005b = BitConverter.ToInt32(blipData, position + 4) * worksheets.p00017d / 914400;
                                // For instance 3 only, p00005c becomes boundsWidth*96/width,
                                // skipped when the width is zero.
                                if (shapeContainer.p00005d == 3 && shapeContainer.p00005a != 0)
                                {
                                    shapeContainer.p00005c = boundsWidth * 96 / shapeContainer.p00005a;
                                }
                                position += 8;
                                position += 4;
                                blipInfo.f0000a2 = blipData[position];
                                blipInfo.f0000a3 = blipData[position + 1];
                                position += 2;
                            }
                            else
                            {
                                // Without p000062 a shorter 17-byte header is skipped before the
                                // image bytes.
                                position += 17;
                            }
                            blipInfo.p000060 = new byte[blipData.Length - position];
                            Array.Copy(blipData, position, blipInfo.p000060, 0, blipInfo.p000060.Length);
                            // The remaining bytes are kept in p000060 and passed through
                            // DrawingDecryptor.m00010d, whose result becomes f00009a.
                            byte[] value = DrawingDecryptor.m00010d(blipInfo.p000060);
                            shapeContainer.p000059.f00009a = value;
                            // In this layout the size comes from the data itself: instance 7
                            // stores width and height at offsets 4 and 8, other instances are
                            // decoded with Image.FromStream and measured by GetImageSize.
                            if (!shapeContainer.p000058.p000062)
                            {
                                if (shapeContainer.p00005d == 7)
                                {
                                    shapeContainer.p00005a = BitConverter.ToInt32(blipInfo.p000060, 4);
                                    shapeContainer.p00005b = BitConverter.ToInt32(blipInfo.p000060, 8);
                                }
                                else
                                {
                                    MemoryStream memoryStream = new MemoryStream(blipInfo.p000060);
                                    Image image = Image.FromStream(memoryStream);
                                    int[] imageSize = GetImageSize(shapeContainer.p00005d, image, worksheets);
                                    shapeContainer.p00005a = imageSize[0];
                                    shapeContainer.p00005b = imageSize[1];
                                    image.Dispose();
                                    memoryStream.Close();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ensures a drawing child's declared length fits in what is left of the current record
        /// plus everything after the current stream position.
        /// </summary>
        private void CheckDrawingRecordLength(OleStream stream, int offset, int length)
        {
            // Example: size 8224, offset 100, stream length 50000 and position 20000 give
            // 8124+30000 = 38124 available bytes.
            long available = (long)(size - offset) + (streamLength - (long)stream.Current);
            if (length < 0 || (long)length > available)
            {
                throw new IOException("File is corrupted");
            }
        }

        /// <summary>
        /// Reads header/footer pictures from one type-2150 sheet record, whose drawing data starts
        /// at offset 14, into the page setup's Shapes. Only this record is walked; no continuation
        /// records are loaded.
        /// </summary>
        private void ReadHeaderFooterPictures(OleStream stream)
        {
            GetRecordData(stream);
            int offset = 14;
            Shapes shapes = null;
            // When the type field at offset+2 holds bytes 2 and 240, a new Shapes object is
            // created and attached, with its count taken from the upper 12 bits of the 16-bit
            // value at offset+8.
            if (recordData[offset + 2] == 2 && recordData[offset + 3] == 240)
            {
                // After creation two 32-bit values are stored and one further child is skipped by
                // its length.
                int chartShapeArrayCount = (int)BitConverter.ToInt16(recordData, offset + 8) >> 4;
                shapes = new Shapes(this.worksheets, this.worksheet, this.worksheets.p000183, this.worksheet.PageSetup, chartShapeArrayCount);
                this.worksheet.PageSetup.m00001e(shapes);
                offset += 16;
                shapes.p000046.p00004a.p000051 = BitConverter.ToInt32(this.recordData, offset);
                shapes.p000046.p00004a.p000052 = BitConverter.ToInt32(this.recordData, offset + 4);
                offset += 16;
                int skipLength = BitConverter.ToInt32(recordData, offset + 4);
                offset += 8 + skipLength;
            }
            // Otherwise pictures are added to the Shapes already on the page setup.
            if (shapes == null)
            {
                shapes = this.worksheet.PageSetup.p000036;
            }
            Picture pic = null;
            ushort shapeId = 1;
            // Walks child headers: unhandled types are skipped by 8 plus length, while handled
            // ones step only past their header or fields so nested children are visited.
            while (offset < this.size)
            {
                ushort recordType = BitConverter.ToUInt16(recordData, offset + 2);
                switch (recordType)
                {
                    // Starts a new Picture; shapeId is incremented before use, so three pictures
                    // get ids 2, 3 and 4. Later cases update the most recent picture and need one
                    // to exist.
                    case 61444:
                        pic = new Picture(shapes);
                        pic.p000039 = null;
                        shapeId += 1;
                        pic.p000037 = shapeId;
                        shapes.m000025(pic, null);
                        offset += 8;
                        break;
                    // Stores the upper 12 bits of the first header field and the two 32-bit values
                    // after the header.
                    case 61450:
                        pic.p000038.p00006a.p00006b = (short)(BitConverter.ToUInt16(this.recordData, offset) >> 4);
                        offset += 8;
                        pic.p000038.p00006a.p00006c = BitConverter.ToInt32(this.recordData, offset);
                        pic.p000038.p00006a.p00006d = BitConverter.ToInt32(this.recordData, offset + 4);
                        offset += 8;
                        break;
                    // Property table: the instance gives the property count, each fixed entry is 6
                    // bytes (16-bit id, 32-bit value), and variable-length data follows all fixed
                    // entries at complexOffset.
                    case 61451:
                        {
                            pic.p000038.p000067.m00011a();
                            int propertyCount = BitConverter.ToInt16(this.recordData, offset) >> 4;
                            offset += 8;
                            // Example: 4 properties whose entries start at offset 100 put the
                            // variable-length data at 124.
                            int complexOffset = offset + propertyCount * 6;
                            ushort propertyId = 0;
                            int i = 0;
                            while (i < propertyCount)
                            {
                                propertyId = BitConverter.ToUInt16(this.recordData, offset);
                                if (propertyId != 16644)
                                {
                                    if (propertyId != 50048)
                                    {
                                        // Other properties with bit 15 set own variable-length
                                        // data whose length is their 32-bit value, so
                                        // complexOffset skips over it.
                                        if ((propertyId & 32768) != 0)
                                        {
                                            complexOffset += BitConverter.ToInt32(this.recordData, offset + 2);
                                        }
                                    }
                                    else
                                    {
                                        // This property's text is read as 4 bytes (2 UTF-16
                                        // characters) from the variable-length data, which then
                                        // advances by 6.
                                        pic.p000038.p000067.m00011d(50048, enum000084.f0002a4, Encoding.Unicode.GetString(this.recordData, complexOffset, 4));
                                        complexOffset += 6;
                                    }
                                }
                                else
                                {
                                    pic.p0000a9 = BitConverter.ToInt32(this.recordData, offset + 2);
                                }
                                offset += 6;
                                i++;
                            }
                            // Parsing resumes after the variable-length data.
                            offset = complexOffset;
                            break;
                        }
                    // Anchor child: the picture is set to free floating with two zeroed fields and
                    // the two 32-bit values after the header.
                    case 61456:
                        offset += 8;
                        pic.p000038.p000069.p000091 = PlacementType.FreeFloating;
                        pic.p000038.p000069.p000095 = 0;
                        pic.p000038.p000069.p000093 = 0;
                        pic.p000038.p000069.p000041 = BitConverter.ToInt32(this.recordData, offset);
                        pic.p000038.p000069.p000042 = BitConverter.ToInt32(this.recordData, offset + 4);
                        offset += 8;
                        break;
                    // Skips the whole child, header included.
                    default:
                        offset += 8 + BitConverter.ToInt32(this.recordData, offset + 4);
                        break;
                }
            }
        }

        /// <summary>
        /// Copies length bytes of drawing data from recordData at offset into destination, loading
        /// continuation records as needed, and returns the new offset within whatever record is
        /// current at the end.
        /// </summary>
        private int CopyRecordBytes(OleStream stream, int startOffset, int offset, byte[] destination, int destinationIndex, int length)
        {
            // Example: size 8224, offset 8000 and length 500 copy 224 bytes, load the next record,
            // copy the remaining 276 and return startOffset+276.
            if (offset + length <= size)
            {
                Array.Copy(recordData, offset, destination, destinationIndex, length);
                offset += length;
            }
            else
            {
                int num = 0;
                int end = length + destinationIndex;
                while (true)
                {
                    if (end - destinationIndex <= size - offset)
                    {
                        // 剩余都被读当前记录
                        num = end - destinationIndex;
                        Array.Copy(recordData, offset, destination, destinationIndex, num);
                        offset += num;
                        break;
                    }
                    else
                    {
                        // Takes everything left in this record, then continues at startOffset of
                        // the next; a nonzero startOffset selects the header/footer continuation
                        // type.
                        num = (int)(size - offset);
                        Array.Copy(recordData, offset, destination, destinationIndex, num);
                        destinationIndex += num;
                        ReadContinueRecord(stream, startOffset != 0);
                        offset = startOffset;
                    }
                }
            }
            return offset;
        }

        #region Properties
        /// <summary>
        /// Format type set from the first record; only Default is ever assigned here.
        /// </summary>
        internal FileFormatType FileFormat
        {
            get
            {
                return Type;
            }
        }

        /// <summary>
        /// Payload of the record read most recently, for readers that share this instance.
        /// </summary>
        internal byte[] RecordBytes
        {
            get
            {
                return recordData;
            }
        }

        /// <summary>
        /// Payload length of the record read most recently.
        /// </summary>
        internal ushort RecordSize
        {
            get
            {
                return size;
            }
        }

        #endregion

        /// <summary>
        /// Cells of the sheet being read, set per sheet by ReadWorksheets.
        /// </summary>
        private Cells cells;

        /// <summary>
        /// Collection this reader fills; cleared in the constructor and reset at the start of each
        /// stream read.
        /// </summary>
        private Worksheets worksheets;

        /// <summary>
        /// Sheet being read, set per sheet by ReadWorksheets.
        /// </summary>
        private Worksheet worksheet;

        /// <summary>
        /// Payload of the record just read, decrypted when encryption is active; null after an
        /// empty record read through GetRecordData.
        /// </summary>
        private byte[] recordData;

        /// <summary>
        /// Payload length of the record just read; several readers use it instead of
        /// recordData.Length.
        /// </summary>
        private ushort size;

        /// <summary>
        /// Set by the password record; drives DecryptRecordData and the pivot cache rewrite.
        /// </summary>
        private StrongEncryption strongEncryption;

        /// <summary>
        /// Identifier of the record most recently read by the shared loops.
        /// </summary>
        private ushort identifier;

        private Workbook excelApp;

        private byte[] buffer;

        private FileFormatType Type = FileFormatType.Default;

        /// <summary>
        /// Raw XF payloads waiting for ReadBoundSheetRecord.
        /// </summary>
        private List<byte[]> xfs;

        /// <summary>
        /// Raw style payloads waiting for ReadBoundSheetRecord.
        /// </summary>
        private List<byte[]> styles;

        /// <summary>
        /// Raw font payloads; non-null until the first sheet record builds the formatting.
        /// </summary>
        private List<byte[]> fonts;

        private XorEncryption xorEncryption;

        /// <summary>
        /// Length of the workbook stream, used by CheckDrawingRecordLength.
        /// </summary>
        private long streamLength;
    }
}
