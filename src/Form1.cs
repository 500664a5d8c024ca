/*
 * Main window class for the ADRF6820 namespace, holding fields for the register read and write
 * controls, tabs, group boxes and labels. After InitializeComponent runs, the constructor fills
 * many combo boxes with decimal code strings through AddCodes, so that each item's index equals
 * the code it shows. Public fields let other classes read and set the controls directly. Dispose
 * releases the components container before handing off to the Form base.
 */
using System.Windows.Forms;


namespace ADRF6820
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the form, then fills the numeric code lists. Lists that are not passed to
        /// AddCodes get no items here.
        /// </summary>
        public Form1()
        {
            // AddCodes runs after this call and only works on the lists this call has set up. A
            // combo box field that was still null at that point would make AddCodes throw
            // NullReferenceException when it reaches list.Items.
            InitializeComponent();

            // The long lists hold one entry a code, 0 up, since the read-back selects an entry
            // by the field's code.
            AddCodes(16, combobox_VCO_LDO_R2SEL, combobox_VCO_LDO_R4SEL, combobox_rfdsa_sel, combobox_mix_rdac,
                combobox_mix_cdac, combobox_ILO, combobox_QLO, combobox_IP2CORRI, combobox_IP2CORRQ);
            // Each call puts the same range into every list it names. Here each of the four lists
            // gets the 64 strings "0" through "63", so index 63 shows "63".
            AddCodes(64, combobox_bleed, combobox_BAND_tc11, comboBox_BAND_tc10, combobox_amp);
            // One list with 128 entries, "0" through "127".
            AddCodes(128, comboBox_VTUNE_DAC_SLOPE);
            // Both lists get 256 entries, "0" through "255".
            AddCodes(256, combobox_DCOFFI, combobox_DCOFFQ);
            // One list with 512 entries, "0" through "511".
            AddCodes(512, comboBox_VTUNE_DAC_OFFSET);
            // This list gets 5646 entries, "0" through "5645", so its last valid index is 5645.
            AddCodes(5646, combobox_dith_val);
        }

        /// <summary>
        /// Appends the strings "0" to count-1 to every list given. With no lists, nothing is
        /// changed. With a count of zero, an empty array is built and each AddRange adds nothing. A
        /// negative count makes the array allocation throw OverflowException before any list is
        /// touched.
        /// </summary>
        static void AddCodes(int count, params ComboBox[] lists)
        {
            // One array is built and shared by every list in the call. The items are strings, not
            // ints, so SelectedItem returns text such as "12", while SelectedIndex returns the
            // number 12.
            object[] codes = new object[count];
            // The text at each index is the index itself in decimal. For example, codes[5] is "5",
            // so selecting index 5 shows "5".
            for (int code = 0; code < count; code++) codes[code] = code.ToString();
            // AddRange appends rather than replaces. If a list already holds items, or is passed
            // to AddCodes twice, the new codes land after the existing entries. An item's index
            // would then no longer equal its code.
            foreach (ComboBox list in lists) list.Items.AddRange(codes);
        }

        /// <summary>
        /// Most input and output controls are declared public so that code outside the form can
        /// read and write them. Many labels, and a few text boxes and group boxes, are private and
        /// can be reached only from inside Form1.
        /// </summary>
        public TextBox textbox_Address;
        public Button button_write;
        public TextBox textbox_write_Data;
        public Button button_read_dut;
        public TextBox textBox_read_data;
        private Label label1;
        private Label label2;
        private Label label3;
        public CheckBox checkbox_reg10_b04;
        public CheckBox checkbox_reg01_b5;
        public CheckBox checkbox_reg01_b4;
        public CheckBox checkbox_reg01_b3;
        public CheckBox checkbox_reg01_b2;
        public CheckBox checkbox_reg01_b1;
        public CheckBox checkbox_reg01_b0;
        private Label label7;
        private Label label8;
        private Label label9;
        public ComboBox combobox_rfsw_sel;
        public ComboBox combobox_rfdsa_sel;
        public ComboBox combobox_ref_div_sel;
        public ComboBox combobox_ref_mux_sel;
        public ComboBox combobox_mix_bias;
        public ComboBox combobox_mix_rdac;
        public ComboBox combobox_mix_cdac;
        public ComboBox combobox_bal_cin_1;
        public ComboBox combobox_bal_cout_1;
        public ComboBox combobox_cscale;
        public Label label20;
        public Label label21;
        public ComboBox combobox_bleed;
        public ComboBox combobox_PFD_Polarity;
        public ComboBox combobox_abldly;
        public ComboBox combobox_cpctrl;
        public ComboBox combobox_clk_edge;
        public Label label22;
        public Label label23;
        public Label CLKEDGE;
        public ComboBox combobox_SCAN_EN;
        private Label label40;
        /// <summary>
        /// These containers are private, but the controls inside them are separate fields. Many of
        /// those fields are public and can be reached without going through the container.
        /// </summary>
        private GroupBox groupBox_read_write;
        private TabPage tabPage1;
        public TabPage tabPage2;
        public Button Disable_All;
        public Button EnableAll;
        public TextBox textBox_hex_file_loaded;
        public TextBox textBox_usb_connected;
        private Label label_ref_in;
        public TextBox textBox_ref_in;
        private Label label_pfd_freq;
        public TextBox textBox_pfd_freq;
        private Label label_pll_ref_div;
        public GroupBox groupBox4;
        public TabControl tabControl1;
        public GroupBox groupBox_rfdsa_sel;
        public GroupBox groupBox1_pll_ref;
        public GroupBox groupBox_pfd;
        public Label label_bal_cin_1;
        public GroupBox groupBox_mixer_6620;
        public GroupBox groupBox_charge_pump;
        public GroupBox groupBox_rfmux_sel;
        public Button button_software_reset;
        private Label label_pfd_edge;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label6;
        private Label label5;
        public TextBox textBox_FE_VER;
        public TextBox textBox_SIF_VER;
        public TextBox textBox_PART_ID;
        public TextBox textBox_IS_RESET;
        public TextBox textBox_VCO_SW_CAL;
        public TextBox textBox_DIV_VER;
        public TextBox textBox_VARIANT;
        public TextBox textBox_BE_VER;
        public TextBox textBox_VCO_freq;
        private Label label_set_delay;
        public TextBox textBox_set_delay;
        private Label label_read_0x01;
        private Label label_read_0x46;
        private Label label_read_0x45;
        private Label label_read_0x44;
        private Label label_read_0x43;
        private Label label_read_0x42;
        private Label label_read_0x40;
        private Label label_read_0x31;
        private Label label_read_0x30;
        private Label label_read_0x23;
        private Label label_read_0x22;
        private Label label_read_0x21;
        private Label label_read_0x20;
        private Label label_read_0x04;
        private Label label_read_0x03;
        private Label label_read_0x02;
        private Label label_read_0x60;
        private Label label_read_0x47;
        /// <summary>
        /// Read-back text boxes, each declared as its own public field, so other code can fill one
        /// without looking it up by name.
        /// </summary>
        public TextBox textBox_read_0x46;
        public TextBox textBox_read_0x45;
        public TextBox textBox_read_0x44;
        public TextBox textBox_read_0x43;
        public TextBox textBox_read_0x42;
        public TextBox textBox_read_0x40;
        public TextBox textBox_read_0x31;
        public TextBox textBox_read_0x30;
        public TextBox textBox_read_0x23;
        public TextBox textBox_read_0x22;
        public TextBox textBox_read_0x21;
        public TextBox textBox_read_0x20;
        public TextBox textBox_read_0x4;
        public TextBox textBox_read_0x3;
        public TextBox textBox_read_0x2;
        public TextBox textBox_read_0x1;
        public TextBox textBox_read_0x60;
        public TextBox textBox_read_0x47;
        public Button button_write_txt;
        public Button button_read_txt;
        public Button button_dut_to_gui;
        private Label label19;
        public CheckBox checkbox_DIV8_EN;
        public CheckBox checkbox_DRVDIV2_EN;
        public CheckBox checkbox_DIV4_EN;
        public Label label39;
        public ComboBox combobox_LO_DRV_LVL;
        public Label label53;
        public ComboBox combobox_VTUNE_CTRL_tc10;
        public TextBox textBox_VCO_CNTR;
        private Label label54;
        public Label label55;
        public ComboBox combobox_RFSW_MUX;
        public Label label_bal_cout_1;
        public Label label16;
        private GroupBox groupBox5;
        public Label label31;
        public Label label28;
        public ComboBox combobox_VCO_LDO_R2SEL;
        public ComboBox combobox_VCO_LDO_R4SEL;
        public ComboBox comboBox_QUAD_DIV_EN;
        public Label label17;
        /// <summary>
        /// Like the other reg01 and reg10 check boxes, this one is a public field that other
        /// classes can check or clear.
        /// </summary>
        public CheckBox checkbox_reg01_b10;
        public TextBox textBoxData;
        public TextBox textBox_read_0x32;
        public TextBox textBox_read_0x48;
        public TextBox textBox_read_0x34;
        public TextBox textBox_read_0x33;
        private Label label32;
        private Label label29;
        private Label label26;
        public ComboBox combobox_vco_sel_tc11;
        public Label label18;
        public ComboBox combobox_BANDCAL;
        public Label label4;
        public ComboBox combobox_BAND_tc11;
        public Label label30;
        public ComboBox combobox_VCO_BAND_SRC;
        private Label label27;
        public ComboBox combobox_amp;
        public Label label33;
        public TextBox textBox_mod;
        public TextBox textBox_frac;
        public TextBox textBox_int;
        private Label label_mod;
        private Label label_frac;
        public ComboBox combobox_div_mode;
        private Label label_int;
        private Label label34;
        public GroupBox groupBox3;
        public Label label35;
        private Label label_step_size;
        public TextBox textBox_step_size;
        public TextBox textBox_lo_out_freq;
        private Label label_lo_freq;
        public ComboBox combobox_sdm_divd_clr;
        private Label label41;
        public Button button_dec;
        public TextBox textBox_step_size_mult;
        public Button button_inc;
        private Label label_step_size_mult;
        public GroupBox groupBox2;
        public GroupBox groupBox1;
        public Label label51;
        public ComboBox combobox_BWSEL;
        public Label label52;
        public ComboBox combobox_BB_BIAS;
        private GroupBox groupBox_Q_CNTL;
        public Label label47;
        public Label label44;
        public Label label43;
        public ComboBox combobox_QLO;
        public ComboBox combobox_POLq;
        public ComboBox combobox_DCOFFQ;
        private GroupBox groupBox6;
        public Label label48;
        public Label label45;
        public Label label42;
        public ComboBox combobox_ILO;
        public ComboBox combobox_POLi;
        public ComboBox combobox_DCOFFI;
        public Label label46;
        public ComboBox comboBoxLO_Output;
        public CheckBox checkbox_reg10_b05;
        public Button button_ClearWrite;
        public ComboBox combobox_vco_sel_tc10;
        public CheckBox checkbox_reg10_b02;
        public CheckBox checkbox_reg10_b3;
        public CheckBox checkbox_reg10_b07;
        public CheckBox checkbox_reg10_b08;
        public CheckBox checkbox_reg10_b09;
        public CheckBox checkbox_reg10_b10;
        public CheckBox checkBox6;
        public CheckBox checkbox_reg10_b01;
        public GroupBox groupBox_PWRDWN;
        public TextBox textBox_read_0x10;
        private Label label24;
        private TextBox textBox2;
        public TextBox textBox1;
        private TextBox textBox3;
        public ComboBox comboBox_BAND_tc10;
        public TextBox textBox4;
        public ComboBox combobox_VTUNE_CTRL_tc11;
        public Label label50;
        public ComboBox combobox_IP2CORRI;
        public Label label49;
        public ComboBox combobox_IP2CORRQ;
        public ComboBox comboBox_VTUNE_DAC_SLOPE;
        public ComboBox comboBox_VTUNE_DAC_OFFSET;
        public Label label57;
        public Label label56;
        public TextBox textBox_read_0x49;
        private Label label58;
        private GroupBox groupBox7;
        public Label label59;
        /// <summary>
        /// A second public button field, kept separate from button_dut_to_gui.
        /// </summary>
        public Button button_dut_to_gui2;
        private Label label36;
        /// <summary>
        /// These dither lists are public; of the three, only combobox_dith_val is filled by the
        /// constructor.
        /// </summary>
        public ComboBox combobox_dith_en;
        public ComboBox combobox_dith_mag;
        public ComboBox combobox_dith_val;
        private Label label37;
        private Label label38;

        /// <summary>
        /// Standard Windows Forms dispose override. disposing is true when Dispose() is called
        /// explicitly and false during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, because other
            // managed objects should not be touched from a finalizer. The null check skips this
            // step when components was never assigned.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always runs, whichever branch was taken, so the Form base can release its own
            // resources and controls in both the dispose and the finalize paths.
            base.Dispose(disposing);
        }
    }
}
