/*
 * Drives the synthesizer controls and checks registers 2, 3 and 4 afterwards. Entering an LO
 * frequency, step, reference or divider recomputes INT, FRAC and MOD, picks the VCO core and the
 * divide-by bits, and writes them. The comparison frequency times (INT + FRAC/MOD) is always half
 * the VCO. MOD is the comparison frequency over the step when the VCO is twice the LO, and half of
 * that when the VCO is four times the LO.
 */
using Xunit;

namespace ADRF6820.Tests
{
    /// <summary>The synthesizer: INT, FRAC and MOD from the LO frequency, reference and step.</summary>
    public class SynthesizerTests
    {
        static Form1 Form { get { return Bench.Form; } }

        static void AssertSynth(int integer, int fraction, int modulus)
        {
            // INT is the low 11 bits of register 2; bit 11 belongs to the divider mode and is
            // masked off.
            Assert.Equal(integer, Bench.Register(2) & 0x07FF);
            Assert.Equal(fraction, Bench.Register(3));
            Assert.Equal(modulus, Bench.Register(4));
        }

        [Fact]
        public void LoFrequencyEnteredWithReturnPicksDividerAndCoreAndWritesIntFracMod()
        {
            Bench.Prepare("0x21:0x0001");
            Bench.Window(() =>
            {
                // 1000 MHz needs a 4000 MHz VCO, so divide-by-4 is set and MOD halves to 3072.
                // Register 34 gets core 2 plus the divide-by-4 bit, 8.
                Bench.Enter(Form.textBox_lo_out_freq, "1000");
                AssertSynth(13, 64, 3072);
                Assert.True(Form.checkbox_DIV4_EN.Checked);
                Assert.Equal(8 + 2, Bench.Register(34));

                // Without the divider: 153.6 × (13 + 128/6144) = 2000, and the VCO is 4000.
                Bench.Enter(Form.textBox_lo_out_freq, "2000");
                AssertSynth(13, 128, 6144);
                Assert.False(Form.checkbox_DIV4_EN.Checked);
                Assert.Equal(2, Bench.Register(34));
                Assert.Equal("13", Form.textBox_int.Text);
                Assert.Equal("4000", Form.textBox_VCO_freq.Text);
            });
        }

        [Fact]
        public void BandAndCoreEdges()
        {
            Bench.Prepare("0x21:0x0001");
            Bench.Window(() =>
            {
                // LO MHz, then the VCO core and LO dividers it gives; 1425 MHz gives a 2850 MHz VCO,
                // outside every core, so the core stays as it was.
                object[][] cases =
                {
                    new object[] { "2050", 2, false, false }, new object[] { "2050.025", 1, false, false },
                    new object[] { "2300", 1, false, false }, new object[] { "2300.025", 0, false, false },
                    new object[] { "1800", 3, false, false }, new object[] { "1425", 3, false, false },
                    new object[] { "1400", 0, true, false }, new object[] { "700", 0, true, true },
                };
                foreach (object[] c in cases)
                {
                    // The core changes between VCO 4100 and 4100.05 MHz and between 4600 and
                    // 4600.05 MHz, twice the LO values listed. 1400 and 700 MHz need the dividers
                    // to reach 5600.
                    Bench.Enter(Form.textBox_lo_out_freq, (string)c[0]);
                    Assert.Equal((int)c[1], Form.combobox_vco_sel_tc11.SelectedIndex);
                    Assert.Equal((bool)c[2], Form.checkbox_DIV4_EN.Checked);
                    Assert.Equal((bool)c[3], Form.checkbox_DIV8_EN.Checked);
                }

                // The top core keeps the user's divider choice.
                Bench.Enter(Form.textBox_lo_out_freq, "2000");
                Form.combobox_vco_sel_tc11.SelectedIndex = 4;
                Bench.Click(Form.checkbox_DIV8_EN);
                Assert.True(Form.checkbox_DIV8_EN.Checked);
                // Divide-by-8 on the top core makes the VCO four times the LO, 8000, and 153.6 ×
                // (26 + 128/3072) = 4000 is half of that.
                Assert.Equal("8000", Form.textBox_VCO_freq.Text);
                AssertSynth(26, 128, 3072);
            });
        }

        [Fact]
        public void ReferenceStepSizeAndDividerEntries()
        {
            Bench.Prepare("0x21:0x0001");
            Bench.Window(() =>
            {
                // A 50 kHz step makes MOD 153.6 / 0.05 = 3072, and FRAC drops to 64 for the same
                // 2000 MHz.
                Bench.Enter(Form.textBox_step_size, "50");
                AssertSynth(13, 64, 3072);
                Bench.Enter(Form.textBox_step_size, "25");

                // Index 0 doubles the reference to 307.2 MHz: 2000 / 307.2 = 6 + 6272/12288, with
                // MOD 307.2 / 0.025.
                Form.combobox_ref_div_sel.SelectedIndex = 0;
                Assert.Equal(0, Bench.Register(33));
                Assert.Equal("307.2", Form.textBox_pfd_freq.Text);
                AssertSynth(6, 6272, 12288);
                Form.combobox_ref_div_sel.SelectedIndex = 1;

                // With index 1 the comparison frequency equals the reference, so 100 MHz gives
                // exactly INT 20 and MOD 100 / 0.025 = 4000.
                Bench.Enter(Form.textBox_ref_in, "100");
                Assert.Equal("100", Form.textBox_pfd_freq.Text);
                AssertSynth(20, 0, 4000);
            });
        }

        [Fact]
        public void StepButtonsMoveTheLoByMultiplierStepsAndIntModeStepsByThePfd()
        {
            Bench.Prepare("0x21:0x0001");
            Bench.Window(() =>
            {
                Bench.Enter(Form.textBox_step_size_mult, "4");
                // A press moves the LO by multiplier × step, 4 × 25 kHz = 0.1 MHz, which is 4 FRAC
                // counts at MOD 6144; two decrements land 4 below 128.
                Form.button_inc.PerformClick();
                Assert.Equal("2000.1", Form.textBox_lo_out_freq.Text);
                AssertSynth(13, 132, 6144);
                Form.button_dec.PerformClick();
                Form.button_dec.PerformClick();
                AssertSynth(13, 124, 6144);

                Bench.Enter(Form.textBox_lo_out_freq, "2000");
                Bench.Enter(Form.textBox_step_size_mult, "1");
                // Integer mode sets bit 11 of register 2 and hides the step box. A press then
                // moves the LO by the multiplier times the comparison frequency, 1 × 153.6 MHz.
                Form.combobox_div_mode.SelectedIndex = 1;
                Assert.Equal(13 + 2048, Bench.Register(2));
                Assert.False(Form.textBox_step_size.Visible);
                Form.button_inc.PerformClick();
                Assert.Equal("2153.6", Form.textBox_lo_out_freq.Text);
                Assert.Equal(2048, Bench.Register(2) & 0x0800);

                Form.combobox_div_mode.SelectedIndex = 0;
                Assert.Equal(0, Bench.Register(2) & 0x0800);
                Assert.True(Form.textBox_step_size.Visible);
            });
        }
    }
}
