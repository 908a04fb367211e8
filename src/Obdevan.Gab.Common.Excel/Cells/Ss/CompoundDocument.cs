/*
 * Maps a sector-based compound document held in a stream to and from a tree of DirectoryCollection
 * objects, whose leaves are MemoryStreams. Open reads the header, then the main allocation chain,
 * the short allocation table, the directory entries and the root entry's short stream, and finally
 * walks the entries from entry 0 to rebuild the tree. Create runs the other way: it flattens the
 * tree into directory entries and appends each stream to the main stream or to the in-memory short
 * stream. It then writes the short stream, short table, directory and allocation table, and writes
 * the header last. Both paths share the stream, header, chains and short-stream buffer held in
 * fields.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Obdevan.Gab.Common.Excel.Cells.Ss
{
    /// <summary>
    /// Compound Document File
    /// </summary>
    internal class CompoundDocument
    {
        /// <summary>
        /// Sector reads and writes go through this stream. Open(string) disposes it once loading
        /// ends, by which point every stream's bytes have been copied into MemoryStreams.
        /// </summary>
        private Stream stream;

        /// <summary>
        /// Compound Document File Header
        /// </summary>
        private HeaderContents headerContents;

        /// <summary>
        /// Sector Allocation Table, Main Stream
        /// </summary>
        private SectionAllocationTable chainOfSAT;

        /// <summary>
        /// Short-Sector Allocation Table, Directory Stream
        /// </summary>
        private SectorChain chainOfSSAT;

        /// <summary>
        /// Directorys Infomation
        /// </summary>
        private DirectoryEntries directoryEntries;

        /// <summary>
        /// First Directory Stream.
        /// </summary>
        private MemoryStream firstDirectoryStream;

        /// <summary>
        /// Root of the tree: either given to a constructor (used by Create) or assigned by
        /// BuildDirectory when it meets the root storage entry.
        /// </summary>
        private DirectoryCollection directoryCollection;

        internal CompoundDocument(DirectoryCollection root)
        {
            this.directoryCollection = root;
        }

        internal CompoundDocument(Guid clsid)
            : this(new DirectoryCollection(clsid))
        {
        }

        internal CompoundDocument(Stream stream)
        {
            this.Open(stream);
        }

        internal CompoundDocument(string fileName)
        {
            this.Open(fileName);
        }

        /// <summary>
        /// The order matters: the header supplies the counts the allocation table needs, the short
        /// table is reached through the main chain, and the directory must be read before the root
        /// entry's short stream can be located.
        /// </summary>
        internal void Open(Stream stream)
        {
            this.stream = stream;
            this.stream.Position = 0;

            this.headerContents = new HeaderContents(new BinaryReader(this.stream, Encoding.Unicode));

            this.chainOfSAT = new SectionAllocationTable(this.stream, this.headerContents);
            this.chainOfSAT.BuildChain();

            // Passing true makes GetSectorStream follow the main chain whatever the size, because
            // the short table itself lives in main sectors.
            this.chainOfSSAT = new SectorChain(this.GetSectorStream(this.headerContents.FirstSecIDOfSSAT, this.headerContents.SizeOfSSAT, true));
            this.BuildDirectoryEntries();

            DirectoryEntry rootEntry = this.directoryEntries[0];

            // uint.MaxValue marks a root entry with no short stream, and in that case
            // firstDirectoryStream stays null.
            if (rootEntry.secID != uint.MaxValue)
                this.firstDirectoryStream = this.GetSectorStream(rootEntry.secID, (int)rootEntry.totalSize, true);

            // No parent collection is passed; the root storage case assigns directoryCollection
            // instead of adding to a parent.
            this.BuildDirectory(rootEntry, null);
        }

        internal void Open(string fileName)
        {
            // FileShare.ReadWrite lets a file still held open for writing elsewhere be read.
            using (Stream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                this.Open(stream);
            }
        }

        /// <summary>
        /// Position 512 leaves room for the header sector, which is written last, once every start
        /// sector ID is known; the stream is left positioned at its end.
        /// </summary>
        internal void Create(Stream stream)
        {
            this.stream = stream;
            this.stream.Position = 512;
            this.headerContents = new HeaderContents();
            this.chainOfSAT = new SectionAllocationTable(this.stream, this.headerContents);
            this.chainOfSSAT = new SectorChain();
            this.firstDirectoryStream = new MemoryStream();
            this.directoryEntries = new DirectoryEntries();

            this.CaptureMemoryStream(this.directoryCollection, null);

            // Only when some small stream went into the short stream: the short stream is forced
            // into main sectors and recorded on the root entry, and the short table is appended
            // with its sector count stored in the header.
            if (this.firstDirectoryStream.Length > 0)
            {
                this.directoryEntries[0].secID = this.SwitchToMainStream(this.firstDirectoryStream, true);
                this.directoryEntries[0].totalSize = this.firstDirectoryStream.Length;
                this.headerContents.FirstSecIDOfSSAT = this.SwitchToMainStream(this.chainOfSSAT.GetStream(), true, out this.headerContents.TotalSectorsOfSSAT);
            }
            else
            {
                this.headerContents.FirstSecIDOfSSAT = 0xFFFFFFFE;
            }

            // Directory entries are written after all stream data so that their sector IDs are
            // already filled in.
            this.headerContents.FirstSecIDOfDirectory = this.SwitchToMainStream(this.directoryEntries.GetStream(), true);

            this.chainOfSAT.Save();

            this.stream.Position = 0;
            this.headerContents.Save(new BinaryWriter(this.stream, Encoding.Unicode));
            this.stream.Position = this.stream.Length;
        }

        /// <summary>
        /// Depth-first flattening. The parent's rootDirID is the index of its first child, and each
        /// child except the last gets rightDirID set to the index of its next sibling. Example:
        /// root holding folder A (containing X) and stream B gives root 0 with rootDirID 1, A 1
        /// with rootDirID 2, X 2, A.rightDirID 3, and B 3.
        /// </summary>
        private void CaptureMemoryStream(DirectoryCollection directory, DirectoryEntry parent)
        {
            if (parent == null)
            {
                parent = new DirectoryEntry("Root Entry", true, directory.Guid);
                this.directoryEntries.Add(parent);
            }

            if (directory.Count > 0)
            {
                parent.rootDirID = (uint)this.directoryEntries.Count;
            }

            for (int i = 0; i < directory.Count; i++)
            {
                DirectoryEntry entry;
                string name = directory.GetKey(i) as string;
                object obj = directory.GetByIndex(i);

                if (obj is DirectoryCollection)//节点是Directory
                {
                    DirectoryCollection dir = obj as DirectoryCollection;
                    entry = new DirectoryEntry(name, false, dir.Guid);
                    this.directoryEntries.Add(entry);

                    this.CaptureMemoryStream(dir, entry);
                }
                else if (obj is MemoryStream)//节点是Stream
                {
                    MemoryStream ms = obj as MemoryStream;
                    entry = new DirectoryEntry(name, EntryType.Stream, ms.Length);
                    this.directoryEntries.Add(entry);
                    // Data is written as soon as the entry is added; SwitchToMainStream chooses
                    // main or short sectors by length.
                    entry.secID = this.SwitchToMainStream(ms, false);
                }
                else
                {
                    throw new InvalidOperationException("Unknown object in memory storage.");
                }

                // After any recursion, Count equals the index the next sibling will receive.
                if (i < directory.Count - 1)
                    entry.rightDirID = (uint)this.directoryEntries.Count;
            }
        }

        private uint SwitchToMainStream(MemoryStream ms, bool must)
        {
            int script;
            return this.SwitchToMainStream(ms, must, out script);
        }

        /// <summary>
        /// Appends ms at the current position of the main or short stream, pads the last sector,
        /// and records chain links. For n counted sectors starting at secStart it adds n−1
        /// successive IDs and then the end mark; for n = 3 at 5 that gives 6, 7, end. script
        /// returns n. An empty ms writes nothing and returns the end mark.
        /// </summary>
        private uint SwitchToMainStream(MemoryStream ms, bool must, out int script)
        {
            script = 0;
            if (ms.Length == 0)
            {
                return 0xFFFFFFFE;
            }

            // must forces main sectors even for data small enough for the short stream.
            bool isMain = this.headerContents.NotInSSAT(ms.Length) || must;
            SectorChain chain = isMain ? this.chainOfSAT : chainOfSSAT;
            Stream stream = isMain ? this.stream : this.firstDirectoryStream;
            int sectorSize = isMain ? 512 : 64;

            uint secStart = SectorLocator.GetIDByPosition(stream.Position, isMain);

            ms.Position = 0;
            SectorStreamHelper.MoveTo(ms, stream);
            SectorStreamHelper.FixLastSector(stream, sectorSize);

            script = SectorStreamHelper.GetSectorCounts(ms.Length, sectorSize);
            for (uint i = 1; i < script; i++)
            {
                chain.Add(secStart + i);
            }

            chain.Add(0xFFFFFFFE);

            return secStart;
        }


        /// <summary>
        /// Follows the directory chain from the header through the main allocation table, reading a
        /// fixed four entries per sector. The visit cap (file sectors + 1) turns a cyclic chain
        /// into InvalidDataException instead of an endless loop.
        /// </summary>
        private void BuildDirectoryEntries()
        {
            this.directoryEntries = new DirectoryEntries();
            BinaryReader reader = new BinaryReader(this.stream, Encoding.Unicode);

            int maxEntriesPerSector = 4;
            long maxSectors = this.stream.Length / 512 + 1;
            long visitedSectors = 0;
            uint directorySecID = this.headerContents.FirstSecIDOfDirectory;
            while (directorySecID != 0xFFFFFFFE)
            {
                if (++visitedSectors > maxSectors)
                {
                    throw new InvalidDataException("Directory sector chain is invalid.");
                }

                // The reader wraps the same stream, so moving Position repositions the reader.
                this.stream.Position = SectorLocator.CalPosition(directorySecID, true);

                for (int i = 0; i < maxEntriesPerSector; i++)
                {
                    DirectoryEntry entry = new DirectoryEntry(reader);
                    if (entry.type == EntryType.Unknown)
                    {
                        // Unknown entries are pre-marked built so BuildDirectory skips them rather
                        // than throwing.
                        entry.isBuild = true;
                    }

                    this.directoryEntries.Add(entry);
                }

                directorySecID = this.chainOfSAT[directorySecID];
            }
        }

        /// <summary>
        /// Copies size bytes along a sector chain into a MemoryStream preallocated to size.
        /// currentPos avoids seeking when sectors are contiguous. Example: size 1000 with 512-byte
        /// sectors reads 512, then 488, then returns when nothing remains. If the chain ends first,
        /// the remaining bytes stay zero. fromShort true forces the main chain.
        /// </summary>
        private MemoryStream GetSectorStream(uint secID, int size, bool fromShort)
        {
            if (size < 0 || size > this.stream.Length)
            {
                throw new InvalidDataException("Stream size is out of range.");
            }

            MemoryStream ms = new MemoryStream(size);
            ms.SetLength(size);

            bool isMain = this.headerContents.NotInSSAT(size) || fromShort;
            SectorChain chain = isMain ? this.chainOfSAT : this.chainOfSSAT;
            Stream stream = isMain ? this.stream : this.firstDirectoryStream;
            int sectorSize = isMain ? 512 : 64;

            byte[] buffer = ms.GetBuffer();
            int offset = 0;
            int remainSize;

            long currentPos = stream.Position;


            while (secID != 0xFFFFFFFE)
            {
                long pos = SectorLocator.CalPosition(secID, isMain);
                if (currentPos != pos)
                {
                    stream.Position = currentPos = pos;
                }

                remainSize = size - offset;
                if (remainSize == 0)
                {
                    return ms;
                }
                int count = Math.Min(sectorSize, remainSize);

                stream.Read(buffer, offset, count);
                offset += count;
                currentPos += count;

                secID = chain[secID];
            }

            return ms;
        }

        /// <summary>
        /// Recursive rebuild. A storage becomes a new collection; the root storage becomes
        /// directoryCollection, and others are added under their parent. The child subtree
        /// (rootDirID) fills the new collection, while the left and right siblings fill the same
        /// parent. IDs that are uint.MaxValue or out of range are ignored, and isBuild stops any
        /// entry being visited twice.
        /// </summary>
        private void BuildDirectory(DirectoryEntry entry, DirectoryCollection collection)
        {
            if (entry.isBuild)//防止重复
            {
                return;
            }

            entry.isBuild = true;
            DirectoryCollection thisCollection = null;

            switch (entry.type)
            {
                case EntryType.UserStorage:
                case EntryType.RootStorage:
                    thisCollection = new DirectoryCollection(entry.guid);

                    if (entry.type != EntryType.RootStorage)
                    {
                        collection.Add(entry.name, thisCollection);
                    }
                    else
                    {
                        this.directoryCollection = thisCollection;
                    }
                    break;

                case EntryType.Stream:
                    // Passing false lets the size decide between the short stream and main
                    // sectors.
                    collection.Add(entry.name, this.GetSectorStream(entry.secID, (int)entry.totalSize, false));
                    break;

                default:
                    // Any other entry type not pre-marked as built ends the load with this
                    // exception.
                    throw new InvalidOperationException("Don't know how to read this directory entry.");
            }

            if (thisCollection != null)
            {
                // When rootDirID equals the entry count, the last entry (Count − 1) is used.
                if (entry.rootDirID == this.directoryEntries.Count)
                {
                    this.BuildDirectory(this.directoryEntries[entry.rootDirID - 1], thisCollection);
                }
                else if (entry.rootDirID != uint.MaxValue && entry.rootDirID < this.directoryEntries.Count)
                {
                    this.BuildDirectory(this.directoryEntries[entry.rootDirID], thisCollection);
                }
            }

            if (entry.leftDirID != uint.MaxValue && entry.leftDirID < this.directoryEntries.Count)
            {
                this.BuildDirectory(this.directoryEntries[entry.leftDirID], collection);
            }

            if (entry.rightDirID != uint.MaxValue && entry.rightDirID < this.directoryEntries.Count)
            {
                this.BuildDirectory(this.directoryEntries[entry.rightDirID], collection);
            }
        }

        /// <summary>
        /// Returns the tree given at construction or the one rebuilt by Open.
        /// </summary>
        internal DirectoryCollection Directories
        {
            get
            {
                return this.directoryCollection;
            }
        }
    }
}
