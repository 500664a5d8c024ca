/*
 * Covers saving and loading register files. The bench answers the next file dialog with a path,
 * then a button click saves or loads. Saving reads the chip first, so a register changed after
 * start-up still reaches the file. Loading writes each address:value line in order, restores the
 * comparison frequency from its header line, and then reads every register back.
 */
using System.IO;
using Xunit;

namespace ADRF6820.Tests
{
    /// <summary>Saving and replaying register files through the file dialogs.</summary>
    public class RegisterFileTests
    {
        static Form1 Form { get { return Bench.Form; } }

        [Fact]
        public void SaveReadsTheChipFirstThenWritesTimePfdAndEveryRegister()
        {
            Bench.Prepare("0x21:0x0001", "0x10:0x0206");
            string file = Path.GetFullPath("saved.txt");
            Bench.Window(() =>
            {
                Bench.SetRegister(0x30, 0x00c6);
                Bench.AnswerFileDialog(file);
                Form.button_write_txt.PerformClick();
            });
            string[] lines = File.ReadAllLines(file);
            Assert.Equal(26, lines.Length);
            Assert.StartsWith("ADRF6820:", lines[0]);
            Assert.Equal("PFD Freq:153.6", lines[1]);
            Assert.Equal("0x02:0x000d", lines[3]);
            Assert.Equal("0x10:0x0206", lines[6]);
            Assert.Equal("0x30:0x00c6", lines[11]);
            Assert.Equal("0x60:0x0000", lines[25]);
        }

        [Fact]
        public void LoadReplaysEachLineRestoresThePfdAndReadsBack()
        {
            Bench.Prepare("0x21:0x0001");
            string file = Path.GetFullPath("load.txt");
            // The first two lines set no register. The rest mix lower-case and upper-case hex.
            File.WriteAllLines(file, new[] { "ADRF6820:then", "PFD Freq:76.8", "0x01:0x0400", "0x02:0x000d", "0x03:0x0080",
                "0x04:0x1800", "0x10:0x0206", "0x4a:0x1c2f", "0x3A:0x00C6" });
            Bench.Window(() =>
            {
                // Clearing the log first lets the assertion match from the first replayed write.
                Form.button_ClearWrite.PerformClick();
                Bench.AnswerFileDialog(file);
                Form.button_read_txt.PerformClick();
                // The seven replayed writes come first, then the read-back, starting again at
                // register 2.
                Assert.StartsWith("0x01:0x0400\n0x02:0x000d\n0x03:0x0080\n0x04:0x1800\n0x10:0x0206\n0x4a:0x1c2f\n0x30:0x0006\n"
                    + "0x02:0x000d\n0x03:0x0080\n0x04:0x1800\n0x05:0x0000\n", Form.textBoxData.Text);
                Assert.Equal(0x0400, Bench.Register(1));
                Assert.Equal(0x0206, Bench.Register(16));
                Assert.Equal(0x1c2f, Bench.Register(0x4a));
                // Upper-case hex digits read as 0: "0x3A:0x00C6" writes 6 to register 0x30.
                Assert.Equal(6, Bench.Register(0x30));
                // 76.8 MHz from the file replaces 153.6. With INT 13, FRAC 128 and MOD 6144, 76.8
                // × (13 + 128/6144) = 1000, and the VCO is 2000.
                Assert.Equal("76.8", Form.textBox_pfd_freq.Text);
                Assert.Equal("2000", Form.textBox_VCO_freq.Text);
                Assert.True(Form.checkbox_reg10_b09.Checked);
                Assert.True(Form.checkbox_reg01_b10.Checked);
            });
        }
    }
}
