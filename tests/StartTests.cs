/*
 * Covers the two ways the program starts. Opening the window with a board reports the device and
 * firmware and reads the registers into the form; without a board, nothing is written or logged.
 * On the command line, a hex register label and a 16-character, most-significant-first bit string
 * write one register, and "load" only loads the firmware.
 */
using System;
using System.IO;
using Xunit;

namespace ADRF6820.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartWithBoardLoadsFirmwareAndReadsEveryRegisterBack()
        {
            // These registers are read back at start-up: 0x30 and 0x31 as fields, and 0x7e and
            // 0x7f as version and part-ID digits.
            Bench.Prepare("0x30:0x00a4", "0x31:0x0c47", "0x7e:0x1234", "0x7f:0x0820");
            Bench.Window(() =>
            {
                Form1 form = Bench.Form;
                Assert.Equal("FX2 USB device found, connected", form.textBox_usb_connected.Text);
                Assert.Equal(".hex file successfully loaded", form.textBox_hex_file_loaded.Text);
                Assert.Equal("0x00a4", form.textBox_read_0x30.Text);
                Assert.Equal(2, form.combobox_bal_cin_1.SelectedIndex);
                Assert.Equal(5, form.combobox_bal_cout_1.SelectedIndex);
                Assert.Equal("0x0c47", form.textBox_read_0x31.Text);
                Assert.Equal(3, form.combobox_mix_bias.SelectedIndex);
                Assert.Equal(2, form.combobox_mix_rdac.SelectedIndex);
                Assert.Equal(7, form.combobox_mix_cdac.SelectedIndex);
                Assert.Equal("4", form.textBox_FE_VER.Text);
                Assert.Equal("3", form.textBox_BE_VER.Text);
                Assert.Equal("2", form.textBox_VARIANT.Text);
                Assert.Equal("1", form.textBox_DIV_VER.Text);
                Assert.Equal("2080", form.textBox_PART_ID.Text);
            });
        }

        [Fact]
        public void StartWithoutBoardSaysSoAndMakesNoTransfer()
        {
            // A null setup leaves the bench with no board.
            Bench.Prepare(null);
            Bench.Window(() =>
            {
                Assert.Equal("No FX2 USB device found", Bench.Form.textBox_usb_connected.Text);
                Assert.Equal(".hex file not loaded", Bench.Form.textBox_hex_file_loaded.Text);
                Bench.Form.button_write.PerformClick();
                Assert.Equal("", Bench.Form.textBoxData.Text);
                Assert.Equal("", Bench.Form.textBox_read_0x1.Text);
            });
            // No file named fx2board.txt appears afterwards.
            Assert.False(File.Exists("fx2board.txt"));
        }

        [Fact]
        public void CommandLineWritesOneRegisterAndExits()
        {
            Bench.Prepare("0x22:0x0000");
            // Label 22 is hex, so register 34 gets 0001000000000010 = 0x1002 = 4098.
            Bench.Main("22", "0001000000000010");
            Assert.Equal(4098, Bench.Register(34));
        }

        [Fact]
        public void LoadArgumentLoadsTheFirmwareAndExits()
        {
            Bench.Prepare("0x01:0x0003");
            Bench.Main("load");
            Assert.Equal(".hex file successfully loaded", Bench.Form.textBox_hex_file_loaded.Text);
            // Loading the firmware leaves register 1 at its prepared 3.
            Assert.Equal(3, Bench.Register(1));
        }

        [Fact]
        public void CommandLineLabelsAreHexAndItsBitsAreMostSignificantFirst()
        {
            Bench.Prepare("0x21:0x0001");
            // 0x45 is register 69, and the leading 1 is bit 15: 0x8001.
            Bench.Main("45", "1000000000000001");
            Assert.Equal(0x8001, Bench.Register(69));
            Bench.Main("46", "0x000000000000011");
            Assert.Equal(1, Bench.Register(100));
            // A three-character bit string throws ArgumentOutOfRangeException and leaves register
            // 0x30 at 0.
            Assert.Throws<ArgumentOutOfRangeException>(() => Bench.Main("30", "101"));
            Assert.Equal(0, Bench.Register(48));
        }
    }
}
