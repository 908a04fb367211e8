/*
 * Holds one 32-byte field descriptor as DBFEditor.ReadFields reads it: the name, type letter,
 * offset into the record, length and decimal count, plus reserved and flag bytes.
 */
using System;

namespace BatchClient
{
    class DBFField
    {

        public DBFField()
        {
        }

        public const int DBFFieldSize = 32;

        public Byte[] Name = new Byte[11];
        public SByte Type;
        public uint Offset;
        public Byte Length;
        public Byte Precision;
        public Byte[] Reserved = new Byte[2]; //Reserved
        public SByte DbaseivID;
        public Byte[] Reserved2 = new Byte[10]; //Reserved
        public SByte ProductionIndex;
    };
}
