using Xunit;

namespace ADRF6820.Tests
{
    /// <summary>Each field list writes its register from all of that register's fields.</summary>
    public class FieldListTests
    {
        /// <summary>
        /// This is read again on each access, so it always refers to the window of the run now in
        /// progress.
        /// </summary>
        static Form1 Form { get { return Bench.Form; } }

        /// <summary>
        /// Runs body on a window started over a plugged board, then closes it. Bench.Window
        /// rethrows any failed assertion from body.
        /// </summary>
        static void OnFreshChip(System.Action body)
        {
            Bench.Prepare("0x21:0x0001");
            Bench.Window(body);
        }

        [Fact]
        public void Register32ChargePumpScaleIsAThermometerCodeAboveBleed()
        {
            OnFreshChip(() =>
            {
                Form.combobox_cscale.SelectedIndex = 2;
                Form.combobox_bleed.SelectedIndex = 5;
                // Scale index 2 is stored as 7 (three bits set) in the 1024s, and bleed index 5
                // sits unshifted below it: 7168 + 5 = 7173.
                Assert.Equal(7 * 1024 + 5, Bench.Register(32));
            });
        }

        [Fact]
        public void Register33ReferenceMuxAndPfdPolarity()
        {
            OnFreshChip(() =>
            {
                Form.combobox_ref_mux_sel.SelectedIndex = 3;
                Form.combobox_PFD_Polarity.SelectedIndex = 1;
                // Mux index 3 goes in the 16s and polarity 1 in the 8s. The trailing 1 is a bit
                // that neither selection sets, giving 57.
                Assert.Equal(16 * 3 + 8 + 1, Bench.Register(33));
            });
        }

        [Fact]
        public void Register34LoDriverAndVcoRegulators()
        {
            OnFreshChip(() =>
            {
                Form.combobox_LO_DRV_LVL.SelectedIndex = 1;
                Form.combobox_VCO_LDO_R2SEL.SelectedIndex = 3;
                Form.combobox_VCO_LDO_R4SEL.SelectedIndex = 2;
                Bench.Click(Form.checkbox_DRVDIV2_EN);
                // Three selections and one ticked box together give 8192 + 768 + 96 + 2 = 9058.
                Assert.Equal(4096 * 2 + 256 * 3 + 64 + 32 + 2, Bench.Register(34));
            });
        }

        [Fact]
        public void Register35RfSwitchAndAttenuator()
        {
            OnFreshChip(() =>
            {
                Form.combobox_rfdsa_sel.SelectedIndex = 5;
                Form.combobox_rfsw_sel.SelectedIndex = 2;
                Form.combobox_RFSW_MUX.SelectedIndex = 1;
                // Attenuator 5 goes in the 32s, switch 2 in the 512s and mux 1 adds 2048: 160 +
                // 1024 + 2048 = 3232.
                Assert.Equal(32 * 5 + 512 * 2 + 2048, Bench.Register(35));
            });
        }

        [Fact]
        public void Registers48And49Mixer()
        {
            OnFreshChip(() =>
            {
                Form.combobox_bal_cin_1.SelectedIndex = 3;
                Form.combobox_bal_cout_1.SelectedIndex = 6;
                // cout 6 in the 32s plus cin 3 in the 2s gives 198.
                Assert.Equal(32 * 6 + 2 * 3, Bench.Register(48));
                Form.combobox_mix_bias.SelectedIndex = 2;
                Form.combobox_mix_rdac.SelectedIndex = 4;
                Form.combobox_mix_cdac.SelectedIndex = 9;
                // Bias 2 in the 1024s, rdac 4 in the 32s and cdac 9 unshifted give 2048 + 128 + 9
                // = 2185.
                Assert.Equal(1024 * 2 + 32 * 4 + 9, Bench.Register(49));
            });
        }

        [Fact]
        public void Register50WritesPolaritiesAsIndexPlusOne()
        {
            OnFreshChip(() =>
            {
                Form.combobox_POLq.SelectedIndex = 0;
                Form.combobox_POLi.SelectedIndex = 1;
                Form.combobox_QLO.SelectedIndex = 3;
                Form.combobox_ILO.SelectedIndex = 5;
                Assert.Equal(1589, Bench.Register(50));
            });
        }

        [Fact]
        public void Register51DcOffsets()
        {
            OnFreshChip(() =>
            {
                Form.combobox_DCOFFI.SelectedIndex = 0x12;
                Form.combobox_DCOFFQ.SelectedIndex = 0x34;
                Assert.Equal(0x1234, Bench.Register(51));
            });
        }

        [Fact]
        public void Register52BasebandAndIp2Corrections()
        {
            OnFreshChip(() =>
            {
                Form.combobox_BB_BIAS.SelectedIndex = 2;
                Form.combobox_BWSEL.SelectedIndex = 1;
                Form.combobox_IP2CORRI.SelectedIndex = 5;
                Assert.Equal(1024 * 2 + 256 + 16 * 5, Bench.Register(52));
                Form.combobox_IP2CORRQ.SelectedIndex = 9;
                // Setting IP2CORRQ afterwards adds only its 9, so the fields set earlier are still
                // in the rewritten register.
                Assert.Equal(1024 * 2 + 256 + 16 * 5 + 9, Bench.Register(52));
            });
        }

        [Fact]
        public void Register64ClockEdgeChargePumpControlAndAntiBacklash()
        {
            OnFreshChip(() =>
            {
                Form.combobox_abldly.SelectedIndex = 2;
                Form.combobox_cpctrl.SelectedIndex = 3;
                Form.combobox_clk_edge.SelectedIndex = 1;
                // Delay 2 in the 32s, control 3 in the 4s and edge 1 in the lowest bit give 64 +
                // 12 + 1 = 77.
                Assert.Equal(32 * 2 + 4 * 3 + 1, Bench.Register(64));
            });
        }

        [Fact]
        public void Registers66And67Dither()
        {
            OnFreshChip(() =>
            {
                Form.combobox_dith_en.SelectedIndex = 1;
                Form.combobox_dith_mag.SelectedIndex = 2;
                Form.combobox_dith_val.SelectedIndex = 1000;
                Assert.Equal(2 * 2 + 8, Bench.Register(66));
                // Enable and magnitude share register 66 (8 + 2 * 2 = 12). The dither value's
                // index, 1000, is written whole into register 67.
                Assert.Equal(1000, Bench.Register(67));
            });
        }

        [Fact]
        public void Register68BandCalibrationAndSdmDividerClear()
        {
            OnFreshChip(() =>
            {
                Form.combobox_BANDCAL.SelectedIndex = 1;
                Form.combobox_sdm_divd_clr.SelectedIndex = 1;
                Assert.Equal(3, Bench.Register(68));
            });
        }

        [Fact]
        public void Register69VcoBand()
        {
            OnFreshChip(() =>
            {
                Form.combobox_VTUNE_CTRL_tc11.SelectedIndex = 1;
                Form.combobox_BAND_tc11.SelectedIndex = 5;
                Assert.Equal(256 + 5, Bench.Register(69));
                Form.combobox_VCO_BAND_SRC.SelectedIndex = 1;
                // With VCO_BAND_SRC at 1, the same band 5 moves up to the 64s and the 256 term is
                // gone: 8192 + 4096 + 320 = 12608.
                Assert.Equal(8192 + 4096 + 64 * 5, Bench.Register(69));
            });
        }

        [Fact]
        public void Register73TuningDacOffsetAndSlope()
        {
            OnFreshChip(() =>
            {
                Form.comboBox_VTUNE_DAC_OFFSET.SelectedIndex = 10;
                Form.comboBox_VTUNE_DAC_SLOPE.SelectedIndex = 2;
                // Offset index 10 stays in the low bits and slope 2 goes in the 512s: 1034.
                Assert.Equal(10 + 2 * 512, Bench.Register(73));
            });
        }

        [Fact]
        public void Register96ScanEnable()
        {
            OnFreshChip(() =>
            {
                Form.combobox_SCAN_EN.SelectedIndex = 1;
                Assert.Equal(1, Bench.Register(96));
            });
        }
    }
}
