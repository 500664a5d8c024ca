/*
 * Exercises raw register access and the check boxes and lists packed into registers 1 and 16. Each
 * click must change only its own bits, and the result is read straight from the bench. Writes are
 * logged as 0xAA:0xDDDD lines in textBoxData, which the clear button empties.
 */
using System.Windows.Forms;
using Xunit;

namespace ADRF6820.Tests
{
    /// <summary>Raw register access, the enables of register 1 and the power-downs of register 16.</summary>
    public class RegisterTests
    {
        static Form1 Form { get { return Bench.Form; } }

        [Fact]
        public void WriteReachesTheRegisterAndLogsItAndClearEmptiesTheLog()
        {
            Bench.Prepare("0x21:0x0001");
            Bench.Window(() =>
            {
                // The address box is decimal: 48 is logged as 0x30.
                Form.textbox_Address.Text = "48";
                Form.textbox_write_Data.Text = "198";
                Form.button_write.PerformClick();
                Assert.Equal(198, Bench.Register(48));
                Assert.EndsWith("0x30:0x00c6\n", Form.textBoxData.Text);
                Form.button_ClearWrite.PerformClick();
                Assert.Equal("", Form.textBoxData.Text);
            });
        }

        [Fact]
        public void ReadShowsTheRegisterNamedInTheAddressBox()
        {
            Bench.Prepare("0x21:0x0001", "0x47:0xbeef");
            Bench.Window(() =>
            {
                // 71 is register 0x47.
                Form.textbox_Address.Text = "71";
                Form.button_read_dut.PerformClick();
                Assert.Equal("0xbeef", Form.textBox_read_data.Text);
            });
        }

        [Fact]
        public void SoftwareResetWritesZeroToRegisterZero()
        {
            Bench.Prepare("0x21:0x0001", "0x30:0x00a4");
            Bench.Window(() =>
            {
                Form.button_software_reset.PerformClick();
                Assert.EndsWith("0x00:0x0000\n", Form.textBoxData.Text);
                // After the reset, register 48 reads 0 instead of its prepared 0x00a4.
                Assert.Equal(0, Bench.Register(48));
            });
        }

        [Fact]
        public void Register1EnablesLoOutputAndQuadDivider()
        {
            Bench.Prepare("0x21:0x0001");
            Bench.Window(() =>
            {
                Form.tabControl1.SelectedTab = Form.tabPage2;
                // 0xFE7F leaves bits 7 and 8 clear, which form the LO output field set further
                // down.
                Form.EnableAll.PerformClick();
                Assert.Equal(0xFE7F, Bench.Register(1));
                Assert.True(Form.checkbox_reg01_b10.Checked);

                CheckBox[] boxes = { Form.checkbox_reg01_b0, Form.checkbox_reg01_b1, Form.checkbox_reg01_b2, Form.checkbox_reg01_b3,
                    Form.checkbox_reg01_b4, Form.checkbox_reg01_b5, Form.checkbox_reg01_b10 };
                int[] bits = { 0x1, 0x2, 0x4, 0x8, 0x10, 0x20, 0x400 };
                int expected = 0xFE7F;
                // Each click clears one more bit, so expected accumulates the cleared bits in
                // order.
                for (int i = 0; i < boxes.Length; i++)
                {
                    Bench.Click(boxes[i]);
                    expected &= ~bits[i];
                    Assert.Equal(expected, Bench.Register(1));
                }
                // Clicking b4 again sets only 0x10 back.
                Bench.Click(Form.checkbox_reg01_b4);
                Assert.Equal(expected | 0x10, Bench.Register(1));

                // LO output index 0 is bit 7 and index 1 is bit 8; the quad divider is bit 9.
                Form.comboBoxLO_Output.SelectedIndex = 0;
                Assert.Equal(0x0080, Bench.Register(1) & 0x0180);
                Form.comboBoxLO_Output.SelectedIndex = 1;
                Assert.Equal(0x0100, Bench.Register(1) & 0x0180);
                Form.comboBox_QUAD_DIV_EN.SelectedIndex = 1;
                Assert.Equal(0x0200, Bench.Register(1) & 0x0200);
                Form.comboBox_QUAD_DIV_EN.SelectedIndex = 0;
                Assert.Equal(0, Bench.Register(1) & 0x0200);

                // Disable_All zeroes the register, and the LO output list shows index 2, the
                // pattern with neither bit set.
                Form.Disable_All.PerformClick();
                Assert.Equal(0, Bench.Register(1));
                Assert.Equal(2, Form.comboBoxLO_Output.SelectedIndex);
                Assert.False(Form.checkbox_reg01_b0.Checked);
            });
        }

        [Fact]
        public void Register16PowerDownBoxesSetAndClearTheirBits()
        {
            Bench.Prepare("0x21:0x0001");
            Bench.Window(() =>
            {
                CheckBox[] boxes = { Form.checkbox_reg10_b01, Form.checkbox_reg10_b02, Form.checkbox_reg10_b3, Form.checkbox_reg10_b04,
                    Form.checkbox_reg10_b05, Form.checkbox_reg10_b07, Form.checkbox_reg10_b08, Form.checkbox_reg10_b09, Form.checkbox_reg10_b10 };
                // Bits 0 and 6 have no box.
                int[] bits = { 0x2, 0x4, 0x8, 0x10, 0x20, 0x80, 0x100, 0x200, 0x400 };
                int expected = 0;
                for (int i = 0; i < boxes.Length; i++)
                {
                    Bench.Click(boxes[i]);
                    expected |= bits[i];
                    Assert.Equal(expected, Bench.Register(16));
                }
                // A second click on every box clears all nine bits again.
                foreach (CheckBox box in boxes) Bench.Click(box);
                Assert.Equal(0, Bench.Register(16));
            });
        }
    }
}
