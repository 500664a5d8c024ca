/*
 * Checks that reading the chip fills the form. Registers are set on the bench, then either a read
 * button is clicked or the window starts, and each box, check box and list must show the field
 * decoded from its register. The tests also fix the edge cases: a code past the end of its list is
 * clamped, a bit pattern that no list entry has leaves the selection as it was, and a clamped
 * selection is written back to its register. Every test seeds register 0x21 with 1, which makes
 * the comparison frequency equal the 153.6 MHz reference that the frequency checks use.
 */
using Xunit;

namespace ADRF6820.Tests
{
    /// <summary>"DUT to GUI": every register read back into the form.</summary>
    public class ReadBackTests
    {
        /// <summary>
        /// Shorthand for the bench's form, so each assertion can read Form.x.
        /// </summary>
        static Form1 Form { get { return Bench.Form; } }

        [Fact]
        public void BothButtonsReadTheChipIntoBoxesControlsVersionAndFrequencies()
        {
            Bench.Prepare("0x21:0x0001");
            Bench.Window(() =>
            {
                // INT 14 with FRAC 0 gives 14 × 153.6 = 2150.4 MHz at the LO and twice that,
                // 4300.8, at the VCO. MOD 6144 is 153.6 MHz / 25 kHz, so the step reads 25.
                Bench.SetRegister(2, 14);
                Bench.SetRegister(3, 0);
                Bench.SetRegister(4, 6144);
                Bench.SetRegister(0x30, 0x00c6);
                Bench.SetRegister(0x7e, 0xd234);
                Bench.SetRegister(0x7f, 0x5820);
                Form.button_dut_to_gui.PerformClick();
                Assert.Equal("0x00c6", Form.textBox_read_0x30.Text);
                Assert.Equal(3, Form.combobox_bal_cin_1.SelectedIndex);
                Assert.Equal(6, Form.combobox_bal_cout_1.SelectedIndex);
                Assert.Equal("14", Form.textBox_int.Text);
                Assert.Equal("4300.8", Form.textBox_VCO_freq.Text);
                Assert.Equal("2150.4", Form.textBox_lo_out_freq.Text);
                Assert.Equal("25", Form.textBox_step_size.Text);
                Assert.Equal("1", Form.textBox_IS_RESET.Text);
                Assert.Equal("1", Form.textBox_VCO_SW_CAL.Text);
                Assert.Equal("2080", Form.textBox_PART_ID.Text);
                Assert.Equal("80", Form.textBox_SIF_VER.Text);

                // 0x0206 sets bits 1 and 9 and leaves bit 3 clear; 0x0400 sets bit 10 of register
                // 1.
                Bench.SetRegister(0x10, 0x0206);
                Bench.SetRegister(0x01, 0x0400);
                // The second read button sits on tabPage2. WinForms PerformClick does nothing on a
                // button that cannot be selected, so the tab is shown first.
                Form.tabControl1.SelectedTab = Form.tabPage2;
                Form.button_dut_to_gui2.PerformClick();
                Assert.Equal("0x0206", Form.textBox_read_0x10.Text);
                Assert.True(Form.checkbox_reg10_b01.Checked);
                Assert.True(Form.checkbox_reg10_b09.Checked);
                Assert.False(Form.checkbox_reg10_b3.Checked);
                Assert.True(Form.checkbox_reg01_b10.Checked);
            });
        }

        [Fact]
        public void FieldsAreReadFromTheBitsTheirHandlersWrite()
        {
            Bench.Prepare("0x21:0x0001");
            Bench.Window(() =>
            {
                // With the start-up INT 13, 153.6 × (13 + 64/3072) = 2000, and the divide-by-4 bit
                // (8) set in 0x22 brings the LO to 1000.
                Bench.SetRegister(3, 64);
                Bench.SetRegister(4, 3072);
                Bench.SetRegister(0x22, 0x000a);
                Bench.SetRegister(0x45, 0x2000);
                Form.button_dut_to_gui.PerformClick();
                Assert.True(Form.checkbox_DIV4_EN.Checked);
                Assert.Equal("1000", Form.textBox_lo_out_freq.Text);
                Assert.Equal("25", Form.textBox_step_size.Text);
                // The drive level rewrites only its own field: 0x000a gains 0x0040 and becomes
                // 0x004a.
                Form.combobox_LO_DRV_LVL.SelectedIndex = 1;
                Assert.Equal(0x004a, Bench.Register(34));
                // Bit 13 of register 0x45 reads as band source 1, and reading it leaves the
                // register unchanged.
                Assert.Equal(1, Form.combobox_VCO_BAND_SRC.SelectedIndex);
                Assert.Equal(0x2000, Bench.Register(69));
            });
        }

        [Fact]
        public void DitherValueIsReadAfterItsRegisterSoAStartKeepsIt()
        {
            Bench.Prepare("0x21:0x0001");
            // The bit string is most significant first, so 1000 goes to register 0x43 before the
            // window opens. The start-up read must show it rather than overwrite it.
            Bench.Main("43", "0000001111101000");
            Bench.Window(() =>
            {
                Assert.Equal(1000, Form.combobox_dith_val.SelectedIndex);
                Assert.Equal(1000, Bench.Register(67));
            });
        }

        [Fact]
        public void SdmDividerClearIsReadFromRegister68Only()
        {
            // 0x42 = 2 reads as dither magnitude 1. The SDM clear list takes its value from
            // register 68 (0x44) alone, so it shows 0 and register 68 stays 0.
            Bench.Prepare("0x21:0x0001", "0x42:0x0002", "0x44:0x0000");
            Bench.Window(() =>
            {
                Assert.Equal(1, Form.combobox_dith_mag.SelectedIndex);
                Assert.Equal(0, Form.combobox_sdm_divd_clr.SelectedIndex);
                Assert.Equal(0, Bench.Register(68));
            });
        }

        [Fact]
        public void CodesPastTheirListsAreClampedAndUnknownPatternsLeaveTheSelection()
        {
            Bench.Prepare("0x21:0x0001");
            Bench.Window(() =>
            {
                // Codes above their lists: 7 in 0x22 and 0x1c in 0x40 both clamp to index 4. Bit 0
                // of 0x42 together with 0x43 = 0x07ff clamps the dither value to 4096 + 1549.
                Bench.SetRegister(0x22, 0x0007);
                Bench.SetRegister(0x40, 0x001c);
                Bench.SetRegister(0x42, 0x0001);
                Bench.SetRegister(0x43, 0x07ff);
                // 0x0180 sets both LO output bits. No list entry has that pattern, so the
                // selection keeps its start-up index 2.
                Bench.SetRegister(0x01, 0x0180);
                Form.button_dut_to_gui.PerformClick();
                Assert.Equal(4, Form.combobox_vco_sel_tc11.SelectedIndex);
                Assert.Equal(4, Form.combobox_cpctrl.SelectedIndex);
                Assert.Equal(4096 + 1549, Form.combobox_dith_val.SelectedIndex);
                Assert.Equal(2, Form.comboBoxLO_Output.SelectedIndex);

                // Code 7 for the reference divider clamps to index 4. That selection is written
                // back, so register 33 then holds 4.
                Bench.SetRegister(0x21, 0x0007);
                Form.button_dut_to_gui.PerformClick();
                Assert.Equal(4, Form.combobox_ref_div_sel.SelectedIndex);
                Assert.Equal(4, Bench.Register(33));
            });
        }
    }
}
