using System.IO;
using Xunit;
using ZenveRex;

namespace BatchClient.Tests
{
    public class TransferTests
    {
        [Fact]
        public void FormatSaverReadsBackTheSavedFormat()
        {
            string file = Path.Combine(Path.GetTempPath(), "fmt" + System.Guid.NewGuid().ToString("N") + ".xml");
            FileFormat format = new FileFormat("1", "1", "|", "1", 3, 0, true, 20);
            format.DataFormat.AddDetail(AppDBDD.ACCOUNT_ID, 2, 0, "卡号");
            format.DataFormat.AddDetail(AppDBDD.AMOUNT_ID, 4, 12, "应处理金额");
            new FormatSaver(file, format).Save();

            FileFormat read = new FormatSaver(file).Read();
            File.Delete(file);

            Assert.Equal(FileFormatType.RangeTXT, read.FileType);
            Assert.Equal(AmountUnit.FEN, read.Unit);
            Assert.Equal("|", read.DivSignal);
            Assert.True(read.IsFilterZero);
            Assert.Equal(3, read.StartRow);
            Assert.Equal(20, read.DataCount);
            Assert.Equal(4, read.DataFormat.GetStartPos(AppDBDD.AMOUNT_ID));
            Assert.Equal(12, read.DataFormat.GetLength(AppDBDD.AMOUNT_ID));
            Assert.Equal("卡号", read.DataFormat.GetDesc(AppDBDD.ACCOUNT_ID));
            Assert.Null(new FormatSaver(file).Read());
        }
    }
}
