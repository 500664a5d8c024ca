namespace ADRF6820
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox_usb_connected = new System.Windows.Forms.TextBox();
            this.textBox_hex_file_loaded = new System.Windows.Forms.TextBox();
            this.button_software_reset = new System.Windows.Forms.Button();
            this.button_write_txt = new System.Windows.Forms.Button();
            this.button_read_txt = new System.Windows.Forms.Button();
            this.groupBox1_pll_ref = new System.Windows.Forms.GroupBox();
            this.label_ref_in = new System.Windows.Forms.Label();
            this.textBox_ref_in = new System.Windows.Forms.TextBox();
            this.label_pll_ref_div = new System.Windows.Forms.Label();
            this.combobox_ref_div_sel = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.combobox_ref_mux_sel = new System.Windows.Forms.ComboBox();
            this.groupBox_pfd = new System.Windows.Forms.GroupBox();
            this.label_pfd_freq = new System.Windows.Forms.Label();
            this.textBox_pfd_freq = new System.Windows.Forms.TextBox();
            this.label_pfd_edge = new System.Windows.Forms.Label();
            this.combobox_PFD_Polarity = new System.Windows.Forms.ComboBox();
            this.CLKEDGE = new System.Windows.Forms.Label();
            this.combobox_clk_edge = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.combobox_cpctrl = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.combobox_abldly = new System.Windows.Forms.ComboBox();
            this.groupBox_charge_pump = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.combobox_cscale = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.combobox_bleed = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label_lo_freq = new System.Windows.Forms.Label();
            this.textBox_lo_out_freq = new System.Windows.Forms.TextBox();
            this.label_step_size = new System.Windows.Forms.Label();
            this.textBox_step_size = new System.Windows.Forms.TextBox();
            this.label_step_size_mult = new System.Windows.Forms.Label();
            this.textBox_step_size_mult = new System.Windows.Forms.TextBox();
            this.button_dec = new System.Windows.Forms.Button();
            this.button_inc = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.combobox_div_mode = new System.Windows.Forms.ComboBox();
            this.label_int = new System.Windows.Forms.Label();
            this.textBox_int = new System.Windows.Forms.TextBox();
            this.label_frac = new System.Windows.Forms.Label();
            this.textBox_frac = new System.Windows.Forms.TextBox();
            this.label_mod = new System.Windows.Forms.Label();
            this.textBox_mod = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox_VCO_freq = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.combobox_vco_sel_tc11 = new System.Windows.Forms.ComboBox();
            this.combobox_vco_sel_tc10 = new System.Windows.Forms.ComboBox();
            this.checkbox_DIV4_EN = new System.Windows.Forms.CheckBox();
            this.checkbox_DIV8_EN = new System.Windows.Forms.CheckBox();
            this.checkbox_DRVDIV2_EN = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.combobox_LO_DRV_LVL = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.combobox_VCO_LDO_R2SEL = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.combobox_VCO_LDO_R4SEL = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.combobox_BANDCAL = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.combobox_sdm_divd_clr = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.combobox_VCO_BAND_SRC = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.combobox_VTUNE_CTRL_tc11 = new System.Windows.Forms.ComboBox();
            this.combobox_VTUNE_CTRL_tc10 = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.combobox_BAND_tc11 = new System.Windows.Forms.ComboBox();
            this.comboBox_BAND_tc10 = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.combobox_amp = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.comboBox_VTUNE_DAC_OFFSET = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.comboBox_VTUNE_DAC_SLOPE = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.combobox_SCAN_EN = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.combobox_dith_en = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.combobox_dith_mag = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.combobox_dith_val = new System.Windows.Forms.ComboBox();
            this.groupBox_read_write = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textbox_Address = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textbox_write_Data = new System.Windows.Forms.TextBox();
            this.button_write = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_read_data = new System.Windows.Forms.TextBox();
            this.button_read_dut = new System.Windows.Forms.Button();
            this.textBoxData = new System.Windows.Forms.TextBox();
            this.button_ClearWrite = new System.Windows.Forms.Button();
            this.button_dut_to_gui = new System.Windows.Forms.Button();
            this.groupBox_rfmux_sel = new System.Windows.Forms.GroupBox();
            this.label55 = new System.Windows.Forms.Label();
            this.combobox_RFSW_MUX = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.combobox_rfsw_sel = new System.Windows.Forms.ComboBox();
            this.groupBox_rfdsa_sel = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.combobox_rfdsa_sel = new System.Windows.Forms.ComboBox();
            this.groupBox_mixer_6620 = new System.Windows.Forms.GroupBox();
            this.label_bal_cin_1 = new System.Windows.Forms.Label();
            this.combobox_bal_cin_1 = new System.Windows.Forms.ComboBox();
            this.label_bal_cout_1 = new System.Windows.Forms.Label();
            this.combobox_bal_cout_1 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.combobox_mix_bias = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.combobox_mix_rdac = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.combobox_mix_cdac = new System.Windows.Forms.ComboBox();
            this.checkbox_reg01_b0 = new System.Windows.Forms.CheckBox();
            this.checkbox_reg01_b1 = new System.Windows.Forms.CheckBox();
            this.checkbox_reg01_b2 = new System.Windows.Forms.CheckBox();
            this.checkbox_reg01_b3 = new System.Windows.Forms.CheckBox();
            this.checkbox_reg01_b4 = new System.Windows.Forms.CheckBox();
            this.checkbox_reg01_b5 = new System.Windows.Forms.CheckBox();
            this.checkbox_reg01_b10 = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.comboBoxLO_Output = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox_QUAD_DIV_EN = new System.Windows.Forms.ComboBox();
            this.EnableAll = new System.Windows.Forms.Button();
            this.Disable_All = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label48 = new System.Windows.Forms.Label();
            this.combobox_ILO = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.combobox_POLi = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.combobox_DCOFFI = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.combobox_IP2CORRI = new System.Windows.Forms.ComboBox();
            this.groupBox_Q_CNTL = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.combobox_QLO = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.combobox_POLq = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.combobox_DCOFFQ = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.combobox_IP2CORRQ = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.combobox_BWSEL = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.combobox_BB_BIAS = new System.Windows.Forms.ComboBox();
            this.groupBox_PWRDWN = new System.Windows.Forms.GroupBox();
            this.checkbox_reg10_b01 = new System.Windows.Forms.CheckBox();
            this.checkbox_reg10_b02 = new System.Windows.Forms.CheckBox();
            this.checkbox_reg10_b3 = new System.Windows.Forms.CheckBox();
            this.checkbox_reg10_b04 = new System.Windows.Forms.CheckBox();
            this.checkbox_reg10_b05 = new System.Windows.Forms.CheckBox();
            this.checkbox_reg10_b07 = new System.Windows.Forms.CheckBox();
            this.checkbox_reg10_b08 = new System.Windows.Forms.CheckBox();
            this.checkbox_reg10_b09 = new System.Windows.Forms.CheckBox();
            this.checkbox_reg10_b10 = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label_read_0x01 = new System.Windows.Forms.Label();
            this.textBox_read_0x1 = new System.Windows.Forms.TextBox();
            this.label_read_0x02 = new System.Windows.Forms.Label();
            this.textBox_read_0x2 = new System.Windows.Forms.TextBox();
            this.label_read_0x03 = new System.Windows.Forms.Label();
            this.textBox_read_0x3 = new System.Windows.Forms.TextBox();
            this.label_read_0x04 = new System.Windows.Forms.Label();
            this.textBox_read_0x4 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_read_0x10 = new System.Windows.Forms.TextBox();
            this.label_read_0x20 = new System.Windows.Forms.Label();
            this.textBox_read_0x20 = new System.Windows.Forms.TextBox();
            this.label_read_0x21 = new System.Windows.Forms.Label();
            this.textBox_read_0x21 = new System.Windows.Forms.TextBox();
            this.label_read_0x22 = new System.Windows.Forms.Label();
            this.textBox_read_0x22 = new System.Windows.Forms.TextBox();
            this.label_read_0x23 = new System.Windows.Forms.Label();
            this.textBox_read_0x23 = new System.Windows.Forms.TextBox();
            this.label_read_0x30 = new System.Windows.Forms.Label();
            this.textBox_read_0x30 = new System.Windows.Forms.TextBox();
            this.label_read_0x31 = new System.Windows.Forms.Label();
            this.textBox_read_0x31 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox_read_0x32 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox_read_0x33 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_read_0x34 = new System.Windows.Forms.TextBox();
            this.label_read_0x40 = new System.Windows.Forms.Label();
            this.textBox_read_0x40 = new System.Windows.Forms.TextBox();
            this.label_read_0x42 = new System.Windows.Forms.Label();
            this.textBox_read_0x42 = new System.Windows.Forms.TextBox();
            this.label_read_0x43 = new System.Windows.Forms.Label();
            this.textBox_read_0x43 = new System.Windows.Forms.TextBox();
            this.label_read_0x44 = new System.Windows.Forms.Label();
            this.textBox_read_0x44 = new System.Windows.Forms.TextBox();
            this.label_read_0x45 = new System.Windows.Forms.Label();
            this.textBox_read_0x45 = new System.Windows.Forms.TextBox();
            this.label_read_0x46 = new System.Windows.Forms.Label();
            this.textBox_read_0x46 = new System.Windows.Forms.TextBox();
            this.label_read_0x47 = new System.Windows.Forms.Label();
            this.textBox_read_0x47 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.textBox_read_0x48 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.textBox_read_0x49 = new System.Windows.Forms.TextBox();
            this.label_read_0x60 = new System.Windows.Forms.Label();
            this.textBox_read_0x60 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_FE_VER = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_BE_VER = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_VARIANT = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_DIV_VER = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_VCO_SW_CAL = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_IS_RESET = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_PART_ID = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_SIF_VER = new System.Windows.Forms.TextBox();
            this.button_dut_to_gui2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1_pll_ref.SuspendLayout();
            this.groupBox_pfd.SuspendLayout();
            this.groupBox_charge_pump.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox_read_write.SuspendLayout();
            this.groupBox_rfmux_sel.SuspendLayout();
            this.groupBox_rfdsa_sel.SuspendLayout();
            this.groupBox_mixer_6620.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox_Q_CNTL.SuspendLayout();
            this.groupBox_PWRDWN.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1050, 750);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1_pll_ref);
            this.tabPage1.Controls.Add(this.groupBox_pfd);
            this.tabPage1.Controls.Add(this.groupBox_charge_pump);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.combobox_BANDCAL);
            this.tabPage1.Controls.Add(this.label41);
            this.tabPage1.Controls.Add(this.combobox_sdm_divd_clr);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.combobox_VCO_BAND_SRC);
            this.tabPage1.Controls.Add(this.label53);
            this.tabPage1.Controls.Add(this.combobox_VTUNE_CTRL_tc11);
            this.tabPage1.Controls.Add(this.combobox_VTUNE_CTRL_tc10);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.combobox_BAND_tc11);
            this.tabPage1.Controls.Add(this.comboBox_BAND_tc10);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.combobox_amp);
            this.tabPage1.Controls.Add(this.label56);
            this.tabPage1.Controls.Add(this.comboBox_VTUNE_DAC_OFFSET);
            this.tabPage1.Controls.Add(this.label57);
            this.tabPage1.Controls.Add(this.comboBox_VTUNE_DAC_SLOPE);
            this.tabPage1.Controls.Add(this.label40);
            this.tabPage1.Controls.Add(this.combobox_SCAN_EN);
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.combobox_dith_en);
            this.tabPage1.Controls.Add(this.label37);
            this.tabPage1.Controls.Add(this.combobox_dith_mag);
            this.tabPage1.Controls.Add(this.label38);
            this.tabPage1.Controls.Add(this.combobox_dith_val);
            this.tabPage1.Controls.Add(this.groupBox_read_write);
            this.tabPage1.Controls.Add(this.button_dut_to_gui);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1042, 724);
            this.tabPage1.Text = "Synthesizer";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox_rfmux_sel);
            this.tabPage2.Controls.Add(this.groupBox_rfdsa_sel);
            this.tabPage2.Controls.Add(this.groupBox_mixer_6620);
            this.tabPage2.Controls.Add(this.checkbox_reg01_b0);
            this.tabPage2.Controls.Add(this.checkbox_reg01_b1);
            this.tabPage2.Controls.Add(this.checkbox_reg01_b2);
            this.tabPage2.Controls.Add(this.checkbox_reg01_b3);
            this.tabPage2.Controls.Add(this.checkbox_reg01_b4);
            this.tabPage2.Controls.Add(this.checkbox_reg01_b5);
            this.tabPage2.Controls.Add(this.checkbox_reg01_b10);
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.comboBoxLO_Output);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.comboBox_QUAD_DIV_EN);
            this.tabPage2.Controls.Add(this.EnableAll);
            this.tabPage2.Controls.Add(this.Disable_All);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox_Q_CNTL);
            this.tabPage2.Controls.Add(this.label51);
            this.tabPage2.Controls.Add(this.combobox_BWSEL);
            this.tabPage2.Controls.Add(this.label52);
            this.tabPage2.Controls.Add(this.combobox_BB_BIAS);
            this.tabPage2.Controls.Add(this.groupBox_PWRDWN);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1042, 724);
            this.tabPage2.Text = "Demodulator";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBox_usb_connected);
            this.groupBox4.Controls.Add(this.textBox_hex_file_loaded);
            this.groupBox4.Controls.Add(this.button_software_reset);
            this.groupBox4.Controls.Add(this.button_write_txt);
            this.groupBox4.Controls.Add(this.button_read_txt);
            this.groupBox4.Location = new System.Drawing.Point(6, 752);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1020, 52);
            this.groupBox4.Text = "Board";
            // 
            // textBox_usb_connected
            // 
            this.textBox_usb_connected.Location = new System.Drawing.Point(10, 20);
            this.textBox_usb_connected.Name = "textBox_usb_connected";
            this.textBox_usb_connected.Size = new System.Drawing.Size(230, 20);
            // 
            // textBox_hex_file_loaded
            // 
            this.textBox_hex_file_loaded.Location = new System.Drawing.Point(250, 20);
            this.textBox_hex_file_loaded.Name = "textBox_hex_file_loaded";
            this.textBox_hex_file_loaded.Size = new System.Drawing.Size(230, 20);
            // 
            // button_software_reset
            // 
            this.button_software_reset.Location = new System.Drawing.Point(500, 18);
            this.button_software_reset.Name = "button_software_reset";
            this.button_software_reset.Size = new System.Drawing.Size(120, 24);
            this.button_software_reset.Text = "Software Reset";
            // 
            // button_write_txt
            // 
            this.button_write_txt.Location = new System.Drawing.Point(630, 18);
            this.button_write_txt.Name = "button_write_txt";
            this.button_write_txt.Size = new System.Drawing.Size(140, 24);
            this.button_write_txt.Text = "Save Register File";
            // 
            // button_read_txt
            // 
            this.button_read_txt.Location = new System.Drawing.Point(780, 18);
            this.button_read_txt.Name = "button_read_txt";
            this.button_read_txt.Size = new System.Drawing.Size(140, 24);
            this.button_read_txt.Text = "Load Register File";
            // 
            // groupBox1_pll_ref
            // 
            this.groupBox1_pll_ref.Controls.Add(this.label_ref_in);
            this.groupBox1_pll_ref.Controls.Add(this.textBox_ref_in);
            this.groupBox1_pll_ref.Controls.Add(this.label_pll_ref_div);
            this.groupBox1_pll_ref.Controls.Add(this.combobox_ref_div_sel);
            this.groupBox1_pll_ref.Controls.Add(this.label7);
            this.groupBox1_pll_ref.Controls.Add(this.combobox_ref_mux_sel);
            this.groupBox1_pll_ref.Location = new System.Drawing.Point(6, 6);
            this.groupBox1_pll_ref.Name = "groupBox1_pll_ref";
            this.groupBox1_pll_ref.Size = new System.Drawing.Size(330, 106);
            this.groupBox1_pll_ref.Text = "Reference (0x21)";
            // 
            // label_ref_in
            // 
            this.label_ref_in.Location = new System.Drawing.Point(8, 23);
            this.label_ref_in.Name = "label_ref_in";
            this.label_ref_in.Size = new System.Drawing.Size(130, 15);
            this.label_ref_in.Text = "REF IN (MHz)";
            // 
            // textBox_ref_in
            // 
            this.textBox_ref_in.Location = new System.Drawing.Point(148, 20);
            this.textBox_ref_in.Name = "textBox_ref_in";
            this.textBox_ref_in.Size = new System.Drawing.Size(100, 20);
            // 
            // label_pll_ref_div
            // 
            this.label_pll_ref_div.Location = new System.Drawing.Point(8, 50);
            this.label_pll_ref_div.Name = "label_pll_ref_div";
            this.label_pll_ref_div.Size = new System.Drawing.Size(130, 15);
            this.label_pll_ref_div.Text = "REF_SEL";
            // 
            // combobox_ref_div_sel
            // 
            this.combobox_ref_div_sel.Items.AddRange(new object[] {
            "x2",
            "x1",
            "/2",
            "/4",
            "/8"});
            this.combobox_ref_div_sel.Location = new System.Drawing.Point(148, 47);
            this.combobox_ref_div_sel.Name = "combobox_ref_div_sel";
            this.combobox_ref_div_sel.Size = new System.Drawing.Size(100, 21);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 15);
            this.label7.Text = "REF_MUX_SEL";
            // 
            // combobox_ref_mux_sel
            // 
            this.combobox_ref_mux_sel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.combobox_ref_mux_sel.Location = new System.Drawing.Point(148, 74);
            this.combobox_ref_mux_sel.Name = "combobox_ref_mux_sel";
            this.combobox_ref_mux_sel.Size = new System.Drawing.Size(100, 21);
            // 
            // groupBox_pfd
            // 
            this.groupBox_pfd.Controls.Add(this.label_pfd_freq);
            this.groupBox_pfd.Controls.Add(this.textBox_pfd_freq);
            this.groupBox_pfd.Controls.Add(this.label_pfd_edge);
            this.groupBox_pfd.Controls.Add(this.combobox_PFD_Polarity);
            this.groupBox_pfd.Controls.Add(this.CLKEDGE);
            this.groupBox_pfd.Controls.Add(this.combobox_clk_edge);
            this.groupBox_pfd.Controls.Add(this.label23);
            this.groupBox_pfd.Controls.Add(this.combobox_cpctrl);
            this.groupBox_pfd.Controls.Add(this.label22);
            this.groupBox_pfd.Controls.Add(this.combobox_abldly);
            this.groupBox_pfd.Location = new System.Drawing.Point(6, 118);
            this.groupBox_pfd.Name = "groupBox_pfd";
            this.groupBox_pfd.Size = new System.Drawing.Size(330, 160);
            this.groupBox_pfd.Text = "PFD (0x21, 0x40)";
            // 
            // label_pfd_freq
            // 
            this.label_pfd_freq.Location = new System.Drawing.Point(8, 23);
            this.label_pfd_freq.Name = "label_pfd_freq";
            this.label_pfd_freq.Size = new System.Drawing.Size(130, 15);
            this.label_pfd_freq.Text = "PFD Freq (MHz)";
            // 
            // textBox_pfd_freq
            // 
            this.textBox_pfd_freq.Location = new System.Drawing.Point(148, 20);
            this.textBox_pfd_freq.Name = "textBox_pfd_freq";
            this.textBox_pfd_freq.Size = new System.Drawing.Size(100, 20);
            // 
            // label_pfd_edge
            // 
            this.label_pfd_edge.Location = new System.Drawing.Point(8, 50);
            this.label_pfd_edge.Name = "label_pfd_edge";
            this.label_pfd_edge.Size = new System.Drawing.Size(130, 15);
            this.label_pfd_edge.Text = "PFD_POLARITY";
            // 
            // combobox_PFD_Polarity
            // 
            this.combobox_PFD_Polarity.Items.AddRange(new object[] {
            "0",
            "1"});
            this.combobox_PFD_Polarity.Location = new System.Drawing.Point(148, 47);
            this.combobox_PFD_Polarity.Name = "combobox_PFD_Polarity";
            this.combobox_PFD_Polarity.Size = new System.Drawing.Size(100, 21);
            // 
            // CLKEDGE
            // 
            this.CLKEDGE.Location = new System.Drawing.Point(8, 77);
            this.CLKEDGE.Name = "CLKEDGE";
            this.CLKEDGE.Size = new System.Drawing.Size(130, 15);
            this.CLKEDGE.Text = "CLK_EDGE";
            // 
            // combobox_clk_edge
            // 
            this.combobox_clk_edge.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.combobox_clk_edge.Location = new System.Drawing.Point(148, 74);
            this.combobox_clk_edge.Name = "combobox_clk_edge";
            this.combobox_clk_edge.Size = new System.Drawing.Size(100, 21);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 104);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(130, 15);
            this.label23.Text = "CPCTRL";
            // 
            // combobox_cpctrl
            // 
            this.combobox_cpctrl.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.combobox_cpctrl.Location = new System.Drawing.Point(148, 101);
            this.combobox_cpctrl.Name = "combobox_cpctrl";
            this.combobox_cpctrl.Size = new System.Drawing.Size(100, 21);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 131);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(130, 15);
            this.label22.Text = "ABLDLY";
            // 
            // combobox_abldly
            // 
            this.combobox_abldly.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.combobox_abldly.Location = new System.Drawing.Point(148, 128);
            this.combobox_abldly.Name = "combobox_abldly";
            this.combobox_abldly.Size = new System.Drawing.Size(100, 21);
            // 
            // groupBox_charge_pump
            // 
            this.groupBox_charge_pump.Controls.Add(this.label20);
            this.groupBox_charge_pump.Controls.Add(this.combobox_cscale);
            this.groupBox_charge_pump.Controls.Add(this.label21);
            this.groupBox_charge_pump.Controls.Add(this.combobox_bleed);
            this.groupBox_charge_pump.Location = new System.Drawing.Point(6, 284);
            this.groupBox_charge_pump.Name = "groupBox_charge_pump";
            this.groupBox_charge_pump.Size = new System.Drawing.Size(330, 79);
            this.groupBox_charge_pump.Text = "Charge Pump (0x20)";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 15);
            this.label20.Text = "CSCALE";
            // 
            // combobox_cscale
            // 
            this.combobox_cscale.Items.AddRange(new object[] {
            "1",
            "3",
            "7",
            "15"});
            this.combobox_cscale.Location = new System.Drawing.Point(148, 20);
            this.combobox_cscale.Name = "combobox_cscale";
            this.combobox_cscale.Size = new System.Drawing.Size(100, 21);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 50);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 15);
            this.label21.Text = "BLEED";
            // 
            // combobox_bleed
            // 
            this.combobox_bleed.Location = new System.Drawing.Point(148, 47);
            this.combobox_bleed.Name = "combobox_bleed";
            this.combobox_bleed.Size = new System.Drawing.Size(100, 21);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label_lo_freq);
            this.groupBox3.Controls.Add(this.textBox_lo_out_freq);
            this.groupBox3.Controls.Add(this.label_step_size);
            this.groupBox3.Controls.Add(this.textBox_step_size);
            this.groupBox3.Controls.Add(this.label_step_size_mult);
            this.groupBox3.Controls.Add(this.textBox_step_size_mult);
            this.groupBox3.Controls.Add(this.button_dec);
            this.groupBox3.Controls.Add(this.button_inc);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.combobox_div_mode);
            this.groupBox3.Controls.Add(this.label_int);
            this.groupBox3.Controls.Add(this.textBox_int);
            this.groupBox3.Controls.Add(this.label_frac);
            this.groupBox3.Controls.Add(this.textBox_frac);
            this.groupBox3.Controls.Add(this.label_mod);
            this.groupBox3.Controls.Add(this.textBox_mod);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.textBox_VCO_freq);
            this.groupBox3.Location = new System.Drawing.Point(6, 369);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(330, 268);
            this.groupBox3.Text = "LO Frequency (0x02 - 0x04)";
            // 
            // label_lo_freq
            // 
            this.label_lo_freq.Location = new System.Drawing.Point(8, 23);
            this.label_lo_freq.Name = "label_lo_freq";
            this.label_lo_freq.Size = new System.Drawing.Size(130, 15);
            this.label_lo_freq.Text = "LO Freq (MHz)";
            // 
            // textBox_lo_out_freq
            // 
            this.textBox_lo_out_freq.Location = new System.Drawing.Point(148, 20);
            this.textBox_lo_out_freq.Name = "textBox_lo_out_freq";
            this.textBox_lo_out_freq.Size = new System.Drawing.Size(100, 20);
            // 
            // label_step_size
            // 
            this.label_step_size.Location = new System.Drawing.Point(8, 50);
            this.label_step_size.Name = "label_step_size";
            this.label_step_size.Size = new System.Drawing.Size(130, 15);
            this.label_step_size.Text = "Step Size (kHz)";
            // 
            // textBox_step_size
            // 
            this.textBox_step_size.Location = new System.Drawing.Point(148, 47);
            this.textBox_step_size.Name = "textBox_step_size";
            this.textBox_step_size.Size = new System.Drawing.Size(100, 20);
            // 
            // label_step_size_mult
            // 
            this.label_step_size_mult.Location = new System.Drawing.Point(8, 77);
            this.label_step_size_mult.Name = "label_step_size_mult";
            this.label_step_size_mult.Size = new System.Drawing.Size(130, 15);
            this.label_step_size_mult.Text = "Step Multiplier";
            // 
            // textBox_step_size_mult
            // 
            this.textBox_step_size_mult.Location = new System.Drawing.Point(148, 74);
            this.textBox_step_size_mult.Name = "textBox_step_size_mult";
            this.textBox_step_size_mult.Size = new System.Drawing.Size(100, 20);
            // 
            // button_dec
            // 
            this.button_dec.Location = new System.Drawing.Point(148, 101);
            this.button_dec.Name = "button_dec";
            this.button_dec.Size = new System.Drawing.Size(45, 23);
            this.button_dec.Text = "-";
            // 
            // button_inc
            // 
            this.button_inc.Location = new System.Drawing.Point(203, 101);
            this.button_inc.Name = "button_inc";
            this.button_inc.Size = new System.Drawing.Size(45, 23);
            this.button_inc.Text = "+";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(8, 131);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(130, 15);
            this.label34.Text = "DIV_MODE";
            // 
            // combobox_div_mode
            // 
            this.combobox_div_mode.Items.AddRange(new object[] {
            "FRAC",
            "INT"});
            this.combobox_div_mode.Location = new System.Drawing.Point(148, 128);
            this.combobox_div_mode.Name = "combobox_div_mode";
            this.combobox_div_mode.Size = new System.Drawing.Size(100, 21);
            // 
            // label_int
            // 
            this.label_int.Location = new System.Drawing.Point(8, 158);
            this.label_int.Name = "label_int";
            this.label_int.Size = new System.Drawing.Size(130, 15);
            this.label_int.Text = "INT";
            // 
            // textBox_int
            // 
            this.textBox_int.Location = new System.Drawing.Point(148, 155);
            this.textBox_int.Name = "textBox_int";
            this.textBox_int.Size = new System.Drawing.Size(100, 20);
            // 
            // label_frac
            // 
            this.label_frac.Location = new System.Drawing.Point(8, 185);
            this.label_frac.Name = "label_frac";
            this.label_frac.Size = new System.Drawing.Size(130, 15);
            this.label_frac.Text = "FRAC";
            // 
            // textBox_frac
            // 
            this.textBox_frac.Location = new System.Drawing.Point(148, 182);
            this.textBox_frac.Name = "textBox_frac";
            this.textBox_frac.Size = new System.Drawing.Size(100, 20);
            // 
            // label_mod
            // 
            this.label_mod.Location = new System.Drawing.Point(8, 212);
            this.label_mod.Name = "label_mod";
            this.label_mod.Size = new System.Drawing.Size(130, 15);
            this.label_mod.Text = "MOD";
            // 
            // textBox_mod
            // 
            this.textBox_mod.Location = new System.Drawing.Point(148, 209);
            this.textBox_mod.Name = "textBox_mod";
            this.textBox_mod.Size = new System.Drawing.Size(100, 20);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 239);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(130, 15);
            this.label35.Text = "VCO Freq (MHz)";
            // 
            // textBox_VCO_freq
            // 
            this.textBox_VCO_freq.Location = new System.Drawing.Point(148, 236);
            this.textBox_VCO_freq.Name = "textBox_VCO_freq";
            this.textBox_VCO_freq.Size = new System.Drawing.Size(100, 20);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.combobox_vco_sel_tc11);
            this.groupBox5.Controls.Add(this.combobox_vco_sel_tc10);
            this.groupBox5.Controls.Add(this.checkbox_DIV4_EN);
            this.groupBox5.Controls.Add(this.checkbox_DIV8_EN);
            this.groupBox5.Controls.Add(this.checkbox_DRVDIV2_EN);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.combobox_LO_DRV_LVL);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.combobox_VCO_LDO_R2SEL);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.combobox_VCO_LDO_R4SEL);
            this.groupBox5.Location = new System.Drawing.Point(346, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(330, 166);
            this.groupBox5.Text = "VCO and LO Divider (0x22)";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 15);
            this.label18.Text = "VCO_SEL";
            // 
            // combobox_vco_sel_tc11
            // 
            this.combobox_vco_sel_tc11.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.combobox_vco_sel_tc11.Location = new System.Drawing.Point(148, 20);
            this.combobox_vco_sel_tc11.Name = "combobox_vco_sel_tc11";
            this.combobox_vco_sel_tc11.Size = new System.Drawing.Size(100, 21);
            // 
            // combobox_vco_sel_tc10
            // 
            this.combobox_vco_sel_tc10.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.combobox_vco_sel_tc10.Location = new System.Drawing.Point(148, 20);
            this.combobox_vco_sel_tc10.Name = "combobox_vco_sel_tc10";
            this.combobox_vco_sel_tc10.Size = new System.Drawing.Size(100, 21);
            // 
            // checkbox_DIV4_EN
            // 
            this.checkbox_DIV4_EN.Location = new System.Drawing.Point(8, 45);
            this.checkbox_DIV4_EN.Name = "checkbox_DIV4_EN";
            this.checkbox_DIV4_EN.Size = new System.Drawing.Size(100, 24);
            this.checkbox_DIV4_EN.Text = "DIV4_EN";
            // 
            // checkbox_DIV8_EN
            // 
            this.checkbox_DIV8_EN.Location = new System.Drawing.Point(112, 45);
            this.checkbox_DIV8_EN.Name = "checkbox_DIV8_EN";
            this.checkbox_DIV8_EN.Size = new System.Drawing.Size(100, 24);
            this.checkbox_DIV8_EN.Text = "DIV8_EN";
            // 
            // checkbox_DRVDIV2_EN
            // 
            this.checkbox_DRVDIV2_EN.Location = new System.Drawing.Point(216, 45);
            this.checkbox_DRVDIV2_EN.Name = "checkbox_DRVDIV2_EN";
            this.checkbox_DRVDIV2_EN.Size = new System.Drawing.Size(108, 24);
            this.checkbox_DRVDIV2_EN.Text = "DRVDIV2_EN";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(8, 77);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(130, 15);
            this.label39.Text = "LO_DRV_LVL";
            // 
            // combobox_LO_DRV_LVL
            // 
            this.combobox_LO_DRV_LVL.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.combobox_LO_DRV_LVL.Location = new System.Drawing.Point(148, 74);
            this.combobox_LO_DRV_LVL.Name = "combobox_LO_DRV_LVL";
            this.combobox_LO_DRV_LVL.Size = new System.Drawing.Size(100, 21);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 104);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(130, 15);
            this.label31.Text = "VCO_LDO_R2SEL";
            // 
            // combobox_VCO_LDO_R2SEL
            // 
            this.combobox_VCO_LDO_R2SEL.Location = new System.Drawing.Point(148, 101);
            this.combobox_VCO_LDO_R2SEL.Name = "combobox_VCO_LDO_R2SEL";
            this.combobox_VCO_LDO_R2SEL.Size = new System.Drawing.Size(100, 21);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 131);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(130, 15);
            this.label28.Text = "VCO_LDO_R4SEL";
            // 
            // combobox_VCO_LDO_R4SEL
            // 
            this.combobox_VCO_LDO_R4SEL.Location = new System.Drawing.Point(148, 128);
            this.combobox_VCO_LDO_R4SEL.Name = "combobox_VCO_LDO_R4SEL";
            this.combobox_VCO_LDO_R4SEL.Size = new System.Drawing.Size(100, 21);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(354, 185);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 15);
            this.label4.Text = "BANDCAL";
            // 
            // combobox_BANDCAL
            // 
            this.combobox_BANDCAL.Items.AddRange(new object[] {
            "0",
            "1"});
            this.combobox_BANDCAL.Location = new System.Drawing.Point(494, 182);
            this.combobox_BANDCAL.Name = "combobox_BANDCAL";
            this.combobox_BANDCAL.Size = new System.Drawing.Size(100, 21);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(354, 212);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(130, 15);
            this.label41.Text = "SDM_DIVD_CLR";
            // 
            // combobox_sdm_divd_clr
            // 
            this.combobox_sdm_divd_clr.Items.AddRange(new object[] {
            "0",
            "1"});
            this.combobox_sdm_divd_clr.Location = new System.Drawing.Point(494, 209);
            this.combobox_sdm_divd_clr.Name = "combobox_sdm_divd_clr";
            this.combobox_sdm_divd_clr.Size = new System.Drawing.Size(100, 21);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(354, 239);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(130, 15);
            this.label27.Text = "VCO_BAND_SRC";
            // 
            // combobox_VCO_BAND_SRC
            // 
            this.combobox_VCO_BAND_SRC.Items.AddRange(new object[] {
            "0",
            "1"});
            this.combobox_VCO_BAND_SRC.Location = new System.Drawing.Point(494, 236);
            this.combobox_VCO_BAND_SRC.Name = "combobox_VCO_BAND_SRC";
            this.combobox_VCO_BAND_SRC.Size = new System.Drawing.Size(100, 21);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(354, 266);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(130, 15);
            this.label53.Text = "VTUNE_CTRL";
            // 
            // combobox_VTUNE_CTRL_tc11
            // 
            this.combobox_VTUNE_CTRL_tc11.Items.AddRange(new object[] {
            "0",
            "1"});
            this.combobox_VTUNE_CTRL_tc11.Location = new System.Drawing.Point(494, 263);
            this.combobox_VTUNE_CTRL_tc11.Name = "combobox_VTUNE_CTRL_tc11";
            this.combobox_VTUNE_CTRL_tc11.Size = new System.Drawing.Size(100, 21);
            // 
            // combobox_VTUNE_CTRL_tc10
            // 
            this.combobox_VTUNE_CTRL_tc10.Items.AddRange(new object[] {
            "0",
            "1"});
            this.combobox_VTUNE_CTRL_tc10.Location = new System.Drawing.Point(494, 263);
            this.combobox_VTUNE_CTRL_tc10.Name = "combobox_VTUNE_CTRL_tc10";
            this.combobox_VTUNE_CTRL_tc10.Size = new System.Drawing.Size(100, 21);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(354, 293);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(130, 15);
            this.label30.Text = "BAND";
            // 
            // combobox_BAND_tc11
            // 
            this.combobox_BAND_tc11.Location = new System.Drawing.Point(494, 290);
            this.combobox_BAND_tc11.Name = "combobox_BAND_tc11";
            this.combobox_BAND_tc11.Size = new System.Drawing.Size(100, 21);
            // 
            // comboBox_BAND_tc10
            // 
            this.comboBox_BAND_tc10.Location = new System.Drawing.Point(494, 290);
            this.comboBox_BAND_tc10.Name = "comboBox_BAND_tc10";
            this.comboBox_BAND_tc10.Size = new System.Drawing.Size(100, 21);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(354, 293);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(130, 15);
            this.label33.Text = "AMP";
            // 
            // combobox_amp
            // 
            this.combobox_amp.Location = new System.Drawing.Point(494, 290);
            this.combobox_amp.Name = "combobox_amp";
            this.combobox_amp.Size = new System.Drawing.Size(100, 21);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(354, 320);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(130, 15);
            this.label56.Text = "VTUNE_DAC_OFFSET";
            // 
            // comboBox_VTUNE_DAC_OFFSET
            // 
            this.comboBox_VTUNE_DAC_OFFSET.Location = new System.Drawing.Point(494, 317);
            this.comboBox_VTUNE_DAC_OFFSET.Name = "comboBox_VTUNE_DAC_OFFSET";
            this.comboBox_VTUNE_DAC_OFFSET.Size = new System.Drawing.Size(100, 21);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(354, 347);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(130, 15);
            this.label57.Text = "VTUNE_DAC_SLOPE";
            // 
            // comboBox_VTUNE_DAC_SLOPE
            // 
            this.comboBox_VTUNE_DAC_SLOPE.Location = new System.Drawing.Point(494, 344);
            this.comboBox_VTUNE_DAC_SLOPE.Name = "comboBox_VTUNE_DAC_SLOPE";
            this.comboBox_VTUNE_DAC_SLOPE.Size = new System.Drawing.Size(100, 21);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(354, 374);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(130, 15);
            this.label40.Text = "SCAN_EN";
            // 
            // combobox_SCAN_EN
            // 
            this.combobox_SCAN_EN.Items.AddRange(new object[] {
            "0",
            "1"});
            this.combobox_SCAN_EN.Location = new System.Drawing.Point(494, 371);
            this.combobox_SCAN_EN.Name = "combobox_SCAN_EN";
            this.combobox_SCAN_EN.Size = new System.Drawing.Size(100, 21);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(354, 401);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(130, 15);
            this.label36.Text = "DITH_EN";
            // 
            // combobox_dith_en
            // 
            this.combobox_dith_en.Items.AddRange(new object[] {
            "0",
            "1"});
            this.combobox_dith_en.Location = new System.Drawing.Point(494, 398);
            this.combobox_dith_en.Name = "combobox_dith_en";
            this.combobox_dith_en.Size = new System.Drawing.Size(100, 21);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(354, 428);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(130, 15);
            this.label37.Text = "DITH_MAG";
            // 
            // combobox_dith_mag
            // 
            this.combobox_dith_mag.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.combobox_dith_mag.Location = new System.Drawing.Point(494, 425);
            this.combobox_dith_mag.Name = "combobox_dith_mag";
            this.combobox_dith_mag.Size = new System.Drawing.Size(100, 21);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(354, 455);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(130, 15);
            this.label38.Text = "DITH_VAL";
            // 
            // combobox_dith_val
            // 
            this.combobox_dith_val.Location = new System.Drawing.Point(494, 452);
            this.combobox_dith_val.Name = "combobox_dith_val";
            this.combobox_dith_val.Size = new System.Drawing.Size(100, 21);
            // 
            // groupBox_read_write
            // 
            this.groupBox_read_write.Controls.Add(this.label1);
            this.groupBox_read_write.Controls.Add(this.textbox_Address);
            this.groupBox_read_write.Controls.Add(this.label2);
            this.groupBox_read_write.Controls.Add(this.textbox_write_Data);
            this.groupBox_read_write.Controls.Add(this.button_write);
            this.groupBox_read_write.Controls.Add(this.label3);
            this.groupBox_read_write.Controls.Add(this.textBox_read_data);
            this.groupBox_read_write.Controls.Add(this.button_read_dut);
            this.groupBox_read_write.Controls.Add(this.textBoxData);
            this.groupBox_read_write.Controls.Add(this.button_ClearWrite);
            this.groupBox_read_write.Location = new System.Drawing.Point(686, 6);
            this.groupBox_read_write.Name = "groupBox_read_write";
            this.groupBox_read_write.Size = new System.Drawing.Size(340, 440);
            this.groupBox_read_write.Text = "Register Read/Write";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 15);
            this.label1.Text = "Address";
            // 
            // textbox_Address
            // 
            this.textbox_Address.Location = new System.Drawing.Point(100, 20);
            this.textbox_Address.Name = "textbox_Address";
            this.textbox_Address.Size = new System.Drawing.Size(100, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 15);
            this.label2.Text = "Data";
            // 
            // textbox_write_Data
            // 
            this.textbox_write_Data.Location = new System.Drawing.Point(100, 47);
            this.textbox_write_Data.Name = "textbox_write_Data";
            this.textbox_write_Data.Size = new System.Drawing.Size(100, 20);
            // 
            // button_write
            // 
            this.button_write.Location = new System.Drawing.Point(210, 45);
            this.button_write.Name = "button_write";
            this.button_write.Size = new System.Drawing.Size(80, 24);
            this.button_write.Text = "Write";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 15);
            this.label3.Text = "Read Data";
            // 
            // textBox_read_data
            // 
            this.textBox_read_data.Location = new System.Drawing.Point(100, 74);
            this.textBox_read_data.Name = "textBox_read_data";
            this.textBox_read_data.Size = new System.Drawing.Size(100, 20);
            // 
            // button_read_dut
            // 
            this.button_read_dut.Location = new System.Drawing.Point(210, 72);
            this.button_read_dut.Name = "button_read_dut";
            this.button_read_dut.Size = new System.Drawing.Size(80, 24);
            this.button_read_dut.Text = "Read";
            // 
            // textBoxData
            // 
            this.textBoxData.Location = new System.Drawing.Point(8, 105);
            this.textBoxData.Multiline = true;
            this.textBoxData.Name = "textBoxData";
            this.textBoxData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxData.Size = new System.Drawing.Size(324, 300);
            // 
            // button_ClearWrite
            // 
            this.button_ClearWrite.Location = new System.Drawing.Point(8, 413);
            this.button_ClearWrite.Name = "button_ClearWrite";
            this.button_ClearWrite.Size = new System.Drawing.Size(80, 24);
            this.button_ClearWrite.Text = "Clear";
            // 
            // button_dut_to_gui
            // 
            this.button_dut_to_gui.Location = new System.Drawing.Point(686, 456);
            this.button_dut_to_gui.Name = "button_dut_to_gui";
            this.button_dut_to_gui.Size = new System.Drawing.Size(120, 28);
            this.button_dut_to_gui.Text = "DUT to GUI";
            // 
            // groupBox_rfmux_sel
            // 
            this.groupBox_rfmux_sel.Controls.Add(this.label55);
            this.groupBox_rfmux_sel.Controls.Add(this.combobox_RFSW_MUX);
            this.groupBox_rfmux_sel.Controls.Add(this.label8);
            this.groupBox_rfmux_sel.Controls.Add(this.combobox_rfsw_sel);
            this.groupBox_rfmux_sel.Location = new System.Drawing.Point(6, 6);
            this.groupBox_rfmux_sel.Name = "groupBox_rfmux_sel";
            this.groupBox_rfmux_sel.Size = new System.Drawing.Size(330, 79);
            this.groupBox_rfmux_sel.Text = "RF Switch (0x23)";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(8, 23);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(130, 15);
            this.label55.Text = "RFSW_MUX";
            // 
            // combobox_RFSW_MUX
            // 
            this.combobox_RFSW_MUX.Items.AddRange(new object[] {
            "0",
            "1"});
            this.combobox_RFSW_MUX.Location = new System.Drawing.Point(148, 20);
            this.combobox_RFSW_MUX.Name = "combobox_RFSW_MUX";
            this.combobox_RFSW_MUX.Size = new System.Drawing.Size(100, 21);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 15);
            this.label8.Text = "RFSW_SEL";
            // 
            // combobox_rfsw_sel
            // 
            this.combobox_rfsw_sel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.combobox_rfsw_sel.Location = new System.Drawing.Point(148, 47);
            this.combobox_rfsw_sel.Name = "combobox_rfsw_sel";
            this.combobox_rfsw_sel.Size = new System.Drawing.Size(100, 21);
            // 
            // groupBox_rfdsa_sel
            // 
            this.groupBox_rfdsa_sel.Controls.Add(this.label9);
            this.groupBox_rfdsa_sel.Controls.Add(this.combobox_rfdsa_sel);
            this.groupBox_rfdsa_sel.Location = new System.Drawing.Point(6, 91);
            this.groupBox_rfdsa_sel.Name = "groupBox_rfdsa_sel";
            this.groupBox_rfdsa_sel.Size = new System.Drawing.Size(330, 52);
            this.groupBox_rfdsa_sel.Text = "RF DSA (0x23)";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 15);
            this.label9.Text = "RFDSA_SEL";
            // 
            // combobox_rfdsa_sel
            // 
            this.combobox_rfdsa_sel.Location = new System.Drawing.Point(148, 20);
            this.combobox_rfdsa_sel.Name = "combobox_rfdsa_sel";
            this.combobox_rfdsa_sel.Size = new System.Drawing.Size(100, 21);
            // 
            // groupBox_mixer_6620
            // 
            this.groupBox_mixer_6620.Controls.Add(this.label_bal_cin_1);
            this.groupBox_mixer_6620.Controls.Add(this.combobox_bal_cin_1);
            this.groupBox_mixer_6620.Controls.Add(this.label_bal_cout_1);
            this.groupBox_mixer_6620.Controls.Add(this.combobox_bal_cout_1);
            this.groupBox_mixer_6620.Controls.Add(this.label16);
            this.groupBox_mixer_6620.Controls.Add(this.combobox_mix_bias);
            this.groupBox_mixer_6620.Controls.Add(this.label19);
            this.groupBox_mixer_6620.Controls.Add(this.combobox_mix_rdac);
            this.groupBox_mixer_6620.Controls.Add(this.label59);
            this.groupBox_mixer_6620.Controls.Add(this.combobox_mix_cdac);
            this.groupBox_mixer_6620.Location = new System.Drawing.Point(6, 149);
            this.groupBox_mixer_6620.Name = "groupBox_mixer_6620";
            this.groupBox_mixer_6620.Size = new System.Drawing.Size(330, 160);
            this.groupBox_mixer_6620.Text = "Mixer (0x30, 0x31)";
            // 
            // label_bal_cin_1
            // 
            this.label_bal_cin_1.Location = new System.Drawing.Point(8, 23);
            this.label_bal_cin_1.Name = "label_bal_cin_1";
            this.label_bal_cin_1.Size = new System.Drawing.Size(130, 15);
            this.label_bal_cin_1.Text = "BAL_CIN";
            // 
            // combobox_bal_cin_1
            // 
            this.combobox_bal_cin_1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.combobox_bal_cin_1.Location = new System.Drawing.Point(148, 20);
            this.combobox_bal_cin_1.Name = "combobox_bal_cin_1";
            this.combobox_bal_cin_1.Size = new System.Drawing.Size(100, 21);
            // 
            // label_bal_cout_1
            // 
            this.label_bal_cout_1.Location = new System.Drawing.Point(8, 50);
            this.label_bal_cout_1.Name = "label_bal_cout_1";
            this.label_bal_cout_1.Size = new System.Drawing.Size(130, 15);
            this.label_bal_cout_1.Text = "BAL_COUT";
            // 
            // combobox_bal_cout_1
            // 
            this.combobox_bal_cout_1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.combobox_bal_cout_1.Location = new System.Drawing.Point(148, 47);
            this.combobox_bal_cout_1.Name = "combobox_bal_cout_1";
            this.combobox_bal_cout_1.Size = new System.Drawing.Size(100, 21);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 77);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 15);
            this.label16.Text = "MIX_BIAS";
            // 
            // combobox_mix_bias
            // 
            this.combobox_mix_bias.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.combobox_mix_bias.Location = new System.Drawing.Point(148, 74);
            this.combobox_mix_bias.Name = "combobox_mix_bias";
            this.combobox_mix_bias.Size = new System.Drawing.Size(100, 21);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 104);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 15);
            this.label19.Text = "MIX_RDAC";
            // 
            // combobox_mix_rdac
            // 
            this.combobox_mix_rdac.Location = new System.Drawing.Point(148, 101);
            this.combobox_mix_rdac.Name = "combobox_mix_rdac";
            this.combobox_mix_rdac.Size = new System.Drawing.Size(100, 21);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(8, 131);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(130, 15);
            this.label59.Text = "MIX_CDAC";
            // 
            // combobox_mix_cdac
            // 
            this.combobox_mix_cdac.Location = new System.Drawing.Point(148, 128);
            this.combobox_mix_cdac.Name = "combobox_mix_cdac";
            this.combobox_mix_cdac.Size = new System.Drawing.Size(100, 21);
            // 
            // checkbox_reg01_b0
            // 
            this.checkbox_reg01_b0.Location = new System.Drawing.Point(14, 320);
            this.checkbox_reg01_b0.Name = "checkbox_reg01_b0";
            this.checkbox_reg01_b0.Size = new System.Drawing.Size(150, 24);
            this.checkbox_reg01_b0.Text = "VCC_PLL_EN";
            // 
            // checkbox_reg01_b1
            // 
            this.checkbox_reg01_b1.Location = new System.Drawing.Point(174, 320);
            this.checkbox_reg01_b1.Name = "checkbox_reg01_b1";
            this.checkbox_reg01_b1.Size = new System.Drawing.Size(150, 24);
            this.checkbox_reg01_b1.Text = "VCO_LDO_EN";
            // 
            // checkbox_reg01_b2
            // 
            this.checkbox_reg01_b2.Location = new System.Drawing.Point(14, 347);
            this.checkbox_reg01_b2.Name = "checkbox_reg01_b2";
            this.checkbox_reg01_b2.Size = new System.Drawing.Size(150, 24);
            this.checkbox_reg01_b2.Text = "CP_EN";
            // 
            // checkbox_reg01_b3
            // 
            this.checkbox_reg01_b3.Location = new System.Drawing.Point(174, 347);
            this.checkbox_reg01_b3.Name = "checkbox_reg01_b3";
            this.checkbox_reg01_b3.Size = new System.Drawing.Size(150, 24);
            this.checkbox_reg01_b3.Text = "DIV_EN";
            // 
            // checkbox_reg01_b4
            // 
            this.checkbox_reg01_b4.Location = new System.Drawing.Point(14, 374);
            this.checkbox_reg01_b4.Name = "checkbox_reg01_b4";
            this.checkbox_reg01_b4.Size = new System.Drawing.Size(150, 24);
            this.checkbox_reg01_b4.Text = "VCO_EN";
            // 
            // checkbox_reg01_b5
            // 
            this.checkbox_reg01_b5.Location = new System.Drawing.Point(174, 374);
            this.checkbox_reg01_b5.Name = "checkbox_reg01_b5";
            this.checkbox_reg01_b5.Size = new System.Drawing.Size(150, 24);
            this.checkbox_reg01_b5.Text = "REF_BUF_EN";
            // 
            // checkbox_reg01_b10
            // 
            this.checkbox_reg01_b10.Location = new System.Drawing.Point(14, 401);
            this.checkbox_reg01_b10.Name = "checkbox_reg01_b10";
            this.checkbox_reg01_b10.Size = new System.Drawing.Size(150, 24);
            this.checkbox_reg01_b10.Text = "DMOD_EN";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(14, 433);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(130, 15);
            this.label46.Text = "LO_OUTPUT";
            // 
            // comboBoxLO_Output
            // 
            this.comboBoxLO_Output.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.comboBoxLO_Output.Location = new System.Drawing.Point(154, 430);
            this.comboBoxLO_Output.Name = "comboBoxLO_Output";
            this.comboBoxLO_Output.Size = new System.Drawing.Size(100, 21);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(14, 460);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 15);
            this.label17.Text = "QUAD_DIV_EN";
            // 
            // comboBox_QUAD_DIV_EN
            // 
            this.comboBox_QUAD_DIV_EN.Items.AddRange(new object[] {
            "0",
            "1"});
            this.comboBox_QUAD_DIV_EN.Location = new System.Drawing.Point(154, 457);
            this.comboBox_QUAD_DIV_EN.Name = "comboBox_QUAD_DIV_EN";
            this.comboBox_QUAD_DIV_EN.Size = new System.Drawing.Size(100, 21);
            // 
            // EnableAll
            // 
            this.EnableAll.Location = new System.Drawing.Point(14, 486);
            this.EnableAll.Name = "EnableAll";
            this.EnableAll.Size = new System.Drawing.Size(100, 24);
            this.EnableAll.Text = "Enable All";
            // 
            // Disable_All
            // 
            this.Disable_All.Location = new System.Drawing.Point(124, 486);
            this.Disable_All.Name = "Disable_All";
            this.Disable_All.Size = new System.Drawing.Size(100, 24);
            this.Disable_All.Text = "Disable All";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label48);
            this.groupBox6.Controls.Add(this.combobox_ILO);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.combobox_POLi);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.combobox_DCOFFI);
            this.groupBox6.Controls.Add(this.label50);
            this.groupBox6.Controls.Add(this.combobox_IP2CORRI);
            this.groupBox6.Location = new System.Drawing.Point(346, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(330, 133);
            this.groupBox6.Text = "I Channel (0x32 - 0x34)";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(8, 23);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(130, 15);
            this.label48.Text = "ILO";
            // 
            // combobox_ILO
            // 
            this.combobox_ILO.Location = new System.Drawing.Point(148, 20);
            this.combobox_ILO.Name = "combobox_ILO";
            this.combobox_ILO.Size = new System.Drawing.Size(100, 21);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(8, 50);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(130, 15);
            this.label45.Text = "POLi";
            // 
            // combobox_POLi
            // 
            this.combobox_POLi.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.combobox_POLi.Location = new System.Drawing.Point(148, 47);
            this.combobox_POLi.Name = "combobox_POLi";
            this.combobox_POLi.Size = new System.Drawing.Size(100, 21);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(8, 77);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(130, 15);
            this.label42.Text = "DCOFFI";
            // 
            // combobox_DCOFFI
            // 
            this.combobox_DCOFFI.Location = new System.Drawing.Point(148, 74);
            this.combobox_DCOFFI.Name = "combobox_DCOFFI";
            this.combobox_DCOFFI.Size = new System.Drawing.Size(100, 21);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(8, 104);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(130, 15);
            this.label50.Text = "IP2CORRI";
            // 
            // combobox_IP2CORRI
            // 
            this.combobox_IP2CORRI.Location = new System.Drawing.Point(148, 101);
            this.combobox_IP2CORRI.Name = "combobox_IP2CORRI";
            this.combobox_IP2CORRI.Size = new System.Drawing.Size(100, 21);
            // 
            // groupBox_Q_CNTL
            // 
            this.groupBox_Q_CNTL.Controls.Add(this.label47);
            this.groupBox_Q_CNTL.Controls.Add(this.combobox_QLO);
            this.groupBox_Q_CNTL.Controls.Add(this.label44);
            this.groupBox_Q_CNTL.Controls.Add(this.combobox_POLq);
            this.groupBox_Q_CNTL.Controls.Add(this.label43);
            this.groupBox_Q_CNTL.Controls.Add(this.combobox_DCOFFQ);
            this.groupBox_Q_CNTL.Controls.Add(this.label49);
            this.groupBox_Q_CNTL.Controls.Add(this.combobox_IP2CORRQ);
            this.groupBox_Q_CNTL.Location = new System.Drawing.Point(346, 145);
            this.groupBox_Q_CNTL.Name = "groupBox_Q_CNTL";
            this.groupBox_Q_CNTL.Size = new System.Drawing.Size(330, 133);
            this.groupBox_Q_CNTL.Text = "Q Channel (0x32 - 0x34)";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(8, 23);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(130, 15);
            this.label47.Text = "QLO";
            // 
            // combobox_QLO
            // 
            this.combobox_QLO.Location = new System.Drawing.Point(148, 20);
            this.combobox_QLO.Name = "combobox_QLO";
            this.combobox_QLO.Size = new System.Drawing.Size(100, 21);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(8, 50);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(130, 15);
            this.label44.Text = "POLq";
            // 
            // combobox_POLq
            // 
            this.combobox_POLq.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.combobox_POLq.Location = new System.Drawing.Point(148, 47);
            this.combobox_POLq.Name = "combobox_POLq";
            this.combobox_POLq.Size = new System.Drawing.Size(100, 21);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(8, 77);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(130, 15);
            this.label43.Text = "DCOFFQ";
            // 
            // combobox_DCOFFQ
            // 
            this.combobox_DCOFFQ.Location = new System.Drawing.Point(148, 74);
            this.combobox_DCOFFQ.Name = "combobox_DCOFFQ";
            this.combobox_DCOFFQ.Size = new System.Drawing.Size(100, 21);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(8, 104);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(130, 15);
            this.label49.Text = "IP2CORRQ";
            // 
            // combobox_IP2CORRQ
            // 
            this.combobox_IP2CORRQ.Location = new System.Drawing.Point(148, 101);
            this.combobox_IP2CORRQ.Name = "combobox_IP2CORRQ";
            this.combobox_IP2CORRQ.Size = new System.Drawing.Size(100, 21);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(354, 293);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(130, 15);
            this.label51.Text = "BWSEL";
            // 
            // combobox_BWSEL
            // 
            this.combobox_BWSEL.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.combobox_BWSEL.Location = new System.Drawing.Point(494, 290);
            this.combobox_BWSEL.Name = "combobox_BWSEL";
            this.combobox_BWSEL.Size = new System.Drawing.Size(100, 21);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(354, 320);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(130, 15);
            this.label52.Text = "BB_BIAS";
            // 
            // combobox_BB_BIAS
            // 
            this.combobox_BB_BIAS.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.combobox_BB_BIAS.Location = new System.Drawing.Point(494, 317);
            this.combobox_BB_BIAS.Name = "combobox_BB_BIAS";
            this.combobox_BB_BIAS.Size = new System.Drawing.Size(100, 21);
            // 
            // groupBox_PWRDWN
            // 
            this.groupBox_PWRDWN.Controls.Add(this.checkbox_reg10_b01);
            this.groupBox_PWRDWN.Controls.Add(this.checkbox_reg10_b02);
            this.groupBox_PWRDWN.Controls.Add(this.checkbox_reg10_b3);
            this.groupBox_PWRDWN.Controls.Add(this.checkbox_reg10_b04);
            this.groupBox_PWRDWN.Controls.Add(this.checkbox_reg10_b05);
            this.groupBox_PWRDWN.Controls.Add(this.checkbox_reg10_b07);
            this.groupBox_PWRDWN.Controls.Add(this.checkbox_reg10_b08);
            this.groupBox_PWRDWN.Controls.Add(this.checkbox_reg10_b09);
            this.groupBox_PWRDWN.Controls.Add(this.checkbox_reg10_b10);
            this.groupBox_PWRDWN.Location = new System.Drawing.Point(346, 350);
            this.groupBox_PWRDWN.Name = "groupBox_PWRDWN";
            this.groupBox_PWRDWN.Size = new System.Drawing.Size(330, 160);
            this.groupBox_PWRDWN.Text = "Power Down (0x10)";
            // 
            // checkbox_reg10_b01
            // 
            this.checkbox_reg10_b01.Location = new System.Drawing.Point(8, 18);
            this.checkbox_reg10_b01.Name = "checkbox_reg10_b01";
            this.checkbox_reg10_b01.Size = new System.Drawing.Size(150, 24);
            this.checkbox_reg10_b01.Text = "PWRDWN bit 1";
            // 
            // checkbox_reg10_b02
            // 
            this.checkbox_reg10_b02.Location = new System.Drawing.Point(8, 45);
            this.checkbox_reg10_b02.Name = "checkbox_reg10_b02";
            this.checkbox_reg10_b02.Size = new System.Drawing.Size(150, 24);
            this.checkbox_reg10_b02.Text = "PWRDWN bit 2";
            // 
            // checkbox_reg10_b3
            // 
            this.checkbox_reg10_b3.Location = new System.Drawing.Point(8, 72);
            this.checkbox_reg10_b3.Name = "checkbox_reg10_b3";
            this.checkbox_reg10_b3.Size = new System.Drawing.Size(150, 24);
            this.checkbox_reg10_b3.Text = "PWRDWN bit 3";
            // 
            // checkbox_reg10_b04
            // 
            this.checkbox_reg10_b04.Location = new System.Drawing.Point(8, 99);
            this.checkbox_reg10_b04.Name = "checkbox_reg10_b04";
            this.checkbox_reg10_b04.Size = new System.Drawing.Size(150, 24);
            this.checkbox_reg10_b04.Text = "PWRDWN bit 4";
            // 
            // checkbox_reg10_b05
            // 
            this.checkbox_reg10_b05.Location = new System.Drawing.Point(8, 126);
            this.checkbox_reg10_b05.Name = "checkbox_reg10_b05";
            this.checkbox_reg10_b05.Size = new System.Drawing.Size(150, 24);
            this.checkbox_reg10_b05.Text = "PWRDWN bit 5";
            // 
            // checkbox_reg10_b07
            // 
            this.checkbox_reg10_b07.Location = new System.Drawing.Point(168, 18);
            this.checkbox_reg10_b07.Name = "checkbox_reg10_b07";
            this.checkbox_reg10_b07.Size = new System.Drawing.Size(150, 24);
            this.checkbox_reg10_b07.Text = "PWRDWN bit 7";
            // 
            // checkbox_reg10_b08
            // 
            this.checkbox_reg10_b08.Location = new System.Drawing.Point(168, 45);
            this.checkbox_reg10_b08.Name = "checkbox_reg10_b08";
            this.checkbox_reg10_b08.Size = new System.Drawing.Size(150, 24);
            this.checkbox_reg10_b08.Text = "PWRDWN bit 8";
            // 
            // checkbox_reg10_b09
            // 
            this.checkbox_reg10_b09.Location = new System.Drawing.Point(168, 72);
            this.checkbox_reg10_b09.Name = "checkbox_reg10_b09";
            this.checkbox_reg10_b09.Size = new System.Drawing.Size(150, 24);
            this.checkbox_reg10_b09.Text = "PWRDWN bit 9";
            // 
            // checkbox_reg10_b10
            // 
            this.checkbox_reg10_b10.Location = new System.Drawing.Point(168, 99);
            this.checkbox_reg10_b10.Name = "checkbox_reg10_b10";
            this.checkbox_reg10_b10.Size = new System.Drawing.Size(150, 24);
            this.checkbox_reg10_b10.Text = "PWRDWN bit 10";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label_read_0x01);
            this.groupBox7.Controls.Add(this.textBox_read_0x1);
            this.groupBox7.Controls.Add(this.label_read_0x02);
            this.groupBox7.Controls.Add(this.textBox_read_0x2);
            this.groupBox7.Controls.Add(this.label_read_0x03);
            this.groupBox7.Controls.Add(this.textBox_read_0x3);
            this.groupBox7.Controls.Add(this.label_read_0x04);
            this.groupBox7.Controls.Add(this.textBox_read_0x4);
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.textBox_read_0x10);
            this.groupBox7.Controls.Add(this.label_read_0x20);
            this.groupBox7.Controls.Add(this.textBox_read_0x20);
            this.groupBox7.Controls.Add(this.label_read_0x21);
            this.groupBox7.Controls.Add(this.textBox_read_0x21);
            this.groupBox7.Controls.Add(this.label_read_0x22);
            this.groupBox7.Controls.Add(this.textBox_read_0x22);
            this.groupBox7.Controls.Add(this.label_read_0x23);
            this.groupBox7.Controls.Add(this.textBox_read_0x23);
            this.groupBox7.Controls.Add(this.label_read_0x30);
            this.groupBox7.Controls.Add(this.textBox_read_0x30);
            this.groupBox7.Controls.Add(this.label_read_0x31);
            this.groupBox7.Controls.Add(this.textBox_read_0x31);
            this.groupBox7.Controls.Add(this.label32);
            this.groupBox7.Controls.Add(this.textBox_read_0x32);
            this.groupBox7.Controls.Add(this.label29);
            this.groupBox7.Controls.Add(this.textBox_read_0x33);
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.textBox_read_0x34);
            this.groupBox7.Controls.Add(this.label_read_0x40);
            this.groupBox7.Controls.Add(this.textBox_read_0x40);
            this.groupBox7.Controls.Add(this.label_read_0x42);
            this.groupBox7.Controls.Add(this.textBox_read_0x42);
            this.groupBox7.Controls.Add(this.label_read_0x43);
            this.groupBox7.Controls.Add(this.textBox_read_0x43);
            this.groupBox7.Controls.Add(this.label_read_0x44);
            this.groupBox7.Controls.Add(this.textBox_read_0x44);
            this.groupBox7.Controls.Add(this.label_read_0x45);
            this.groupBox7.Controls.Add(this.textBox_read_0x45);
            this.groupBox7.Controls.Add(this.label_read_0x46);
            this.groupBox7.Controls.Add(this.textBox_read_0x46);
            this.groupBox7.Controls.Add(this.label_read_0x47);
            this.groupBox7.Controls.Add(this.textBox_read_0x47);
            this.groupBox7.Controls.Add(this.label54);
            this.groupBox7.Controls.Add(this.textBox_read_0x48);
            this.groupBox7.Controls.Add(this.label58);
            this.groupBox7.Controls.Add(this.textBox_read_0x49);
            this.groupBox7.Controls.Add(this.label_read_0x60);
            this.groupBox7.Controls.Add(this.textBox_read_0x60);
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.textBox_FE_VER);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.textBox_BE_VER);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.textBox_VARIANT);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.textBox_DIV_VER);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.textBox_VCO_SW_CAL);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.textBox_IS_RESET);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.textBox_PART_ID);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.textBox_SIF_VER);
            this.groupBox7.Controls.Add(this.button_dut_to_gui2);
            this.groupBox7.Location = new System.Drawing.Point(686, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(340, 392);
            this.groupBox7.Text = "Read Back";
            // 
            // label_read_0x01
            // 
            this.label_read_0x01.Location = new System.Drawing.Point(8, 23);
            this.label_read_0x01.Name = "label_read_0x01";
            this.label_read_0x01.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x01.Text = "0x01";
            // 
            // textBox_read_0x1
            // 
            this.textBox_read_0x1.Location = new System.Drawing.Point(50, 20);
            this.textBox_read_0x1.Name = "textBox_read_0x1";
            this.textBox_read_0x1.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x02
            // 
            this.label_read_0x02.Location = new System.Drawing.Point(8, 50);
            this.label_read_0x02.Name = "label_read_0x02";
            this.label_read_0x02.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x02.Text = "0x02";
            // 
            // textBox_read_0x2
            // 
            this.textBox_read_0x2.Location = new System.Drawing.Point(50, 47);
            this.textBox_read_0x2.Name = "textBox_read_0x2";
            this.textBox_read_0x2.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x03
            // 
            this.label_read_0x03.Location = new System.Drawing.Point(8, 77);
            this.label_read_0x03.Name = "label_read_0x03";
            this.label_read_0x03.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x03.Text = "0x03";
            // 
            // textBox_read_0x3
            // 
            this.textBox_read_0x3.Location = new System.Drawing.Point(50, 74);
            this.textBox_read_0x3.Name = "textBox_read_0x3";
            this.textBox_read_0x3.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x04
            // 
            this.label_read_0x04.Location = new System.Drawing.Point(8, 104);
            this.label_read_0x04.Name = "label_read_0x04";
            this.label_read_0x04.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x04.Text = "0x04";
            // 
            // textBox_read_0x4
            // 
            this.textBox_read_0x4.Location = new System.Drawing.Point(50, 101);
            this.textBox_read_0x4.Name = "textBox_read_0x4";
            this.textBox_read_0x4.Size = new System.Drawing.Size(60, 20);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 131);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 15);
            this.label24.Text = "0x10";
            // 
            // textBox_read_0x10
            // 
            this.textBox_read_0x10.Location = new System.Drawing.Point(50, 128);
            this.textBox_read_0x10.Name = "textBox_read_0x10";
            this.textBox_read_0x10.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x20
            // 
            this.label_read_0x20.Location = new System.Drawing.Point(8, 158);
            this.label_read_0x20.Name = "label_read_0x20";
            this.label_read_0x20.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x20.Text = "0x20";
            // 
            // textBox_read_0x20
            // 
            this.textBox_read_0x20.Location = new System.Drawing.Point(50, 155);
            this.textBox_read_0x20.Name = "textBox_read_0x20";
            this.textBox_read_0x20.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x21
            // 
            this.label_read_0x21.Location = new System.Drawing.Point(8, 185);
            this.label_read_0x21.Name = "label_read_0x21";
            this.label_read_0x21.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x21.Text = "0x21";
            // 
            // textBox_read_0x21
            // 
            this.textBox_read_0x21.Location = new System.Drawing.Point(50, 182);
            this.textBox_read_0x21.Name = "textBox_read_0x21";
            this.textBox_read_0x21.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x22
            // 
            this.label_read_0x22.Location = new System.Drawing.Point(8, 212);
            this.label_read_0x22.Name = "label_read_0x22";
            this.label_read_0x22.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x22.Text = "0x22";
            // 
            // textBox_read_0x22
            // 
            this.textBox_read_0x22.Location = new System.Drawing.Point(50, 209);
            this.textBox_read_0x22.Name = "textBox_read_0x22";
            this.textBox_read_0x22.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x23
            // 
            this.label_read_0x23.Location = new System.Drawing.Point(118, 23);
            this.label_read_0x23.Name = "label_read_0x23";
            this.label_read_0x23.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x23.Text = "0x23";
            // 
            // textBox_read_0x23
            // 
            this.textBox_read_0x23.Location = new System.Drawing.Point(160, 20);
            this.textBox_read_0x23.Name = "textBox_read_0x23";
            this.textBox_read_0x23.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x30
            // 
            this.label_read_0x30.Location = new System.Drawing.Point(118, 50);
            this.label_read_0x30.Name = "label_read_0x30";
            this.label_read_0x30.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x30.Text = "0x30";
            // 
            // textBox_read_0x30
            // 
            this.textBox_read_0x30.Location = new System.Drawing.Point(160, 47);
            this.textBox_read_0x30.Name = "textBox_read_0x30";
            this.textBox_read_0x30.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x31
            // 
            this.label_read_0x31.Location = new System.Drawing.Point(118, 77);
            this.label_read_0x31.Name = "label_read_0x31";
            this.label_read_0x31.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x31.Text = "0x31";
            // 
            // textBox_read_0x31
            // 
            this.textBox_read_0x31.Location = new System.Drawing.Point(160, 74);
            this.textBox_read_0x31.Name = "textBox_read_0x31";
            this.textBox_read_0x31.Size = new System.Drawing.Size(60, 20);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(118, 104);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 15);
            this.label32.Text = "0x32";
            // 
            // textBox_read_0x32
            // 
            this.textBox_read_0x32.Location = new System.Drawing.Point(160, 101);
            this.textBox_read_0x32.Name = "textBox_read_0x32";
            this.textBox_read_0x32.Size = new System.Drawing.Size(60, 20);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(118, 131);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(40, 15);
            this.label29.Text = "0x33";
            // 
            // textBox_read_0x33
            // 
            this.textBox_read_0x33.Location = new System.Drawing.Point(160, 128);
            this.textBox_read_0x33.Name = "textBox_read_0x33";
            this.textBox_read_0x33.Size = new System.Drawing.Size(60, 20);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(118, 158);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 15);
            this.label26.Text = "0x34";
            // 
            // textBox_read_0x34
            // 
            this.textBox_read_0x34.Location = new System.Drawing.Point(160, 155);
            this.textBox_read_0x34.Name = "textBox_read_0x34";
            this.textBox_read_0x34.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x40
            // 
            this.label_read_0x40.Location = new System.Drawing.Point(118, 185);
            this.label_read_0x40.Name = "label_read_0x40";
            this.label_read_0x40.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x40.Text = "0x40";
            // 
            // textBox_read_0x40
            // 
            this.textBox_read_0x40.Location = new System.Drawing.Point(160, 182);
            this.textBox_read_0x40.Name = "textBox_read_0x40";
            this.textBox_read_0x40.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x42
            // 
            this.label_read_0x42.Location = new System.Drawing.Point(118, 212);
            this.label_read_0x42.Name = "label_read_0x42";
            this.label_read_0x42.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x42.Text = "0x42";
            // 
            // textBox_read_0x42
            // 
            this.textBox_read_0x42.Location = new System.Drawing.Point(160, 209);
            this.textBox_read_0x42.Name = "textBox_read_0x42";
            this.textBox_read_0x42.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x43
            // 
            this.label_read_0x43.Location = new System.Drawing.Point(228, 23);
            this.label_read_0x43.Name = "label_read_0x43";
            this.label_read_0x43.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x43.Text = "0x43";
            // 
            // textBox_read_0x43
            // 
            this.textBox_read_0x43.Location = new System.Drawing.Point(270, 20);
            this.textBox_read_0x43.Name = "textBox_read_0x43";
            this.textBox_read_0x43.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x44
            // 
            this.label_read_0x44.Location = new System.Drawing.Point(228, 50);
            this.label_read_0x44.Name = "label_read_0x44";
            this.label_read_0x44.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x44.Text = "0x44";
            // 
            // textBox_read_0x44
            // 
            this.textBox_read_0x44.Location = new System.Drawing.Point(270, 47);
            this.textBox_read_0x44.Name = "textBox_read_0x44";
            this.textBox_read_0x44.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x45
            // 
            this.label_read_0x45.Location = new System.Drawing.Point(228, 77);
            this.label_read_0x45.Name = "label_read_0x45";
            this.label_read_0x45.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x45.Text = "0x45";
            // 
            // textBox_read_0x45
            // 
            this.textBox_read_0x45.Location = new System.Drawing.Point(270, 74);
            this.textBox_read_0x45.Name = "textBox_read_0x45";
            this.textBox_read_0x45.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x46
            // 
            this.label_read_0x46.Location = new System.Drawing.Point(228, 104);
            this.label_read_0x46.Name = "label_read_0x46";
            this.label_read_0x46.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x46.Text = "0x46";
            // 
            // textBox_read_0x46
            // 
            this.textBox_read_0x46.Location = new System.Drawing.Point(270, 101);
            this.textBox_read_0x46.Name = "textBox_read_0x46";
            this.textBox_read_0x46.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x47
            // 
            this.label_read_0x47.Location = new System.Drawing.Point(228, 131);
            this.label_read_0x47.Name = "label_read_0x47";
            this.label_read_0x47.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x47.Text = "0x47";
            // 
            // textBox_read_0x47
            // 
            this.textBox_read_0x47.Location = new System.Drawing.Point(270, 128);
            this.textBox_read_0x47.Name = "textBox_read_0x47";
            this.textBox_read_0x47.Size = new System.Drawing.Size(60, 20);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(228, 158);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(40, 15);
            this.label54.Text = "0x48";
            // 
            // textBox_read_0x48
            // 
            this.textBox_read_0x48.Location = new System.Drawing.Point(270, 155);
            this.textBox_read_0x48.Name = "textBox_read_0x48";
            this.textBox_read_0x48.Size = new System.Drawing.Size(60, 20);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(228, 185);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(40, 15);
            this.label58.Text = "0x49";
            // 
            // textBox_read_0x49
            // 
            this.textBox_read_0x49.Location = new System.Drawing.Point(270, 182);
            this.textBox_read_0x49.Name = "textBox_read_0x49";
            this.textBox_read_0x49.Size = new System.Drawing.Size(60, 20);
            // 
            // label_read_0x60
            // 
            this.label_read_0x60.Location = new System.Drawing.Point(228, 212);
            this.label_read_0x60.Name = "label_read_0x60";
            this.label_read_0x60.Size = new System.Drawing.Size(40, 15);
            this.label_read_0x60.Text = "0x60";
            // 
            // textBox_read_0x60
            // 
            this.textBox_read_0x60.Location = new System.Drawing.Point(270, 209);
            this.textBox_read_0x60.Name = "textBox_read_0x60";
            this.textBox_read_0x60.Size = new System.Drawing.Size(60, 20);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 243);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 15);
            this.label5.Text = "FE_VER";
            // 
            // textBox_FE_VER
            // 
            this.textBox_FE_VER.Location = new System.Drawing.Point(100, 240);
            this.textBox_FE_VER.Name = "textBox_FE_VER";
            this.textBox_FE_VER.Size = new System.Drawing.Size(60, 20);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 270);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 15);
            this.label6.Text = "BE_VER";
            // 
            // textBox_BE_VER
            // 
            this.textBox_BE_VER.Location = new System.Drawing.Point(100, 267);
            this.textBox_BE_VER.Name = "textBox_BE_VER";
            this.textBox_BE_VER.Size = new System.Drawing.Size(60, 20);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 297);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 15);
            this.label10.Text = "VARIANT";
            // 
            // textBox_VARIANT
            // 
            this.textBox_VARIANT.Location = new System.Drawing.Point(100, 294);
            this.textBox_VARIANT.Name = "textBox_VARIANT";
            this.textBox_VARIANT.Size = new System.Drawing.Size(60, 20);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 324);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 15);
            this.label11.Text = "DIV_VER";
            // 
            // textBox_DIV_VER
            // 
            this.textBox_DIV_VER.Location = new System.Drawing.Point(100, 321);
            this.textBox_DIV_VER.Name = "textBox_DIV_VER";
            this.textBox_DIV_VER.Size = new System.Drawing.Size(60, 20);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(172, 243);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 15);
            this.label12.Text = "VCO_SW_CAL";
            // 
            // textBox_VCO_SW_CAL
            // 
            this.textBox_VCO_SW_CAL.Location = new System.Drawing.Point(264, 240);
            this.textBox_VCO_SW_CAL.Name = "textBox_VCO_SW_CAL";
            this.textBox_VCO_SW_CAL.Size = new System.Drawing.Size(60, 20);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(172, 270);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 15);
            this.label13.Text = "IS_RESET";
            // 
            // textBox_IS_RESET
            // 
            this.textBox_IS_RESET.Location = new System.Drawing.Point(264, 267);
            this.textBox_IS_RESET.Name = "textBox_IS_RESET";
            this.textBox_IS_RESET.Size = new System.Drawing.Size(60, 20);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(172, 297);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 15);
            this.label14.Text = "PART_ID";
            // 
            // textBox_PART_ID
            // 
            this.textBox_PART_ID.Location = new System.Drawing.Point(264, 294);
            this.textBox_PART_ID.Name = "textBox_PART_ID";
            this.textBox_PART_ID.Size = new System.Drawing.Size(60, 20);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(172, 324);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 15);
            this.label15.Text = "SIF_VER";
            // 
            // textBox_SIF_VER
            // 
            this.textBox_SIF_VER.Location = new System.Drawing.Point(264, 321);
            this.textBox_SIF_VER.Name = "textBox_SIF_VER";
            this.textBox_SIF_VER.Size = new System.Drawing.Size(60, 20);
            // 
            // button_dut_to_gui2
            // 
            this.button_dut_to_gui2.Location = new System.Drawing.Point(8, 352);
            this.button_dut_to_gui2.Name = "button_dut_to_gui2";
            this.button_dut_to_gui2.Size = new System.Drawing.Size(120, 28);
            this.button_dut_to_gui2.Text = "DUT to GUI";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(686, 410);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 60);
            this.groupBox1.Text = "groupBox1";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(856, 410);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(160, 60);
            this.groupBox2.Text = "groupBox2";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1034, 811);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox4);
            this.Name = "Form1";
            this.Text = "ADRF6820";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1_pll_ref.ResumeLayout(false);
            this.groupBox1_pll_ref.PerformLayout();
            this.groupBox_pfd.ResumeLayout(false);
            this.groupBox_pfd.PerformLayout();
            this.groupBox_charge_pump.ResumeLayout(false);
            this.groupBox_charge_pump.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox_read_write.ResumeLayout(false);
            this.groupBox_read_write.PerformLayout();
            this.groupBox_rfmux_sel.ResumeLayout(false);
            this.groupBox_rfmux_sel.PerformLayout();
            this.groupBox_rfdsa_sel.ResumeLayout(false);
            this.groupBox_rfdsa_sel.PerformLayout();
            this.groupBox_mixer_6620.ResumeLayout(false);
            this.groupBox_mixer_6620.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox_Q_CNTL.ResumeLayout(false);
            this.groupBox_Q_CNTL.PerformLayout();
            this.groupBox_PWRDWN.ResumeLayout(false);
            this.groupBox_PWRDWN.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
