/*
 * Holds the 32-byte table header that DBFEditor.ReadFileHeader reads field by field. RecordCount,
 * HeaderLength and RecordLength fix record positions, and HeaderLength also bounds how many field
 * descriptors are probed.
 */
using System;

namespace BatchClient
{
    class DBFHeader
    {
        public DBFHeader()
        {
        }

        public const int DBFHeaderSize = 32;

        public SByte Version;
        public Byte LastModifyYear;
        public Byte LastModifyMonth;
        public Byte LastModifyDay;
        public uint RecordCount;
        public UInt16 HeaderLength;
        public UInt16 RecordLength;
        public Byte[] Reserved = new Byte[16];
        public SByte TableFlag;
        public SByte CodePageFlag;
        public Byte[] Reserved2 = new Byte[2];
    };
}
