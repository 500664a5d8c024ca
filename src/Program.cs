/*
 * Drives a register-mapped chip from a Windows Forms panel through a USB control endpoint from the
 * CyUSB library. Main builds the forms, finds the board and wires each control to a handler. A
 * handler rebuilds one 16-bit register word from static shadow fields, puts the decimal address
 * and data into the main form's two text boxes and calls Write_Click, which sends them as one
 * control transfer. Read_DUT_Click reads registers back and sets the controls, which raises their
 * change handlers again. calc_synth turns a wanted LO frequency into the INT, FRAC and MOD words.
 * With two command-line arguments the program writes one register and exits.
 */
using System;
using System.IO;
using System.Linq;

using System.Windows.Forms;
using System.Drawing;

using CyUSB;

namespace ADRF6820
{
    /// <summary>
    /// All state is static and shared by every handler. Each Reg field shadows the last word
    /// written to or read from its register, so a handler that changes one field can rebuild the
    /// whole word without first reading the device. Register names carry the hex address (Reg22 is
    /// register 0x22), while the address text box takes decimal (34).
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main window. Its address and data text boxes carry the arguments into Write_Click,
        /// and its textBoxData box collects a log line for every write sent.
        /// </summary>
        public static Form1 mainform;
        /// <summary>
        /// Created, sized and placed in Main, but kept hidden there.
        /// </summary>
        public static SynthForm synthform;
        /// <summary>
        /// Rebuilt on each attach, so the board lookup by vendor and product ID sees the current
        /// set of devices.
        /// </summary>
        public static USBDeviceList usbDevices;
        /// <summary>
        /// Null until the board is found. Every transfer path first checks usb_connected, which is
        /// true only when this lookup succeeded.
        /// </summary>
        public static CyFX2Device myDevice;

        /// <summary>
        /// Loaded in Main from a file in the working directory. Image.FromFile throws if that file
        /// is absent, and Main does not catch the exception, so the program stops before the window
        /// appears.
        /// </summary>
        public static Image ADRF6820_Image;

        /// <summary>
        /// True only while button_read_txt_Click replays a saved file. Handlers that check it skip
        /// calc_synth, so control changes caused by the readback do not recompute and overwrite the
        /// INT, FRAC and MOD words that were just loaded.
        /// </summary>
        public static bool read_back_file;
        
        static bool xferdatasuccess;
        /// <summary>
        /// Gate for every transfer: Write_Click, Read_DUT_reg_Click and Read_DUT_Click do nothing
        /// while it is false. The GUI handlers still update their shadow fields when no board is
        /// attached.
        /// </summary>
        static bool usb_connected;
        /// <summary>
        /// Set only by LoadExternalRam in the attach handler. It turns the firmware indicator green
        /// and keeps its last value when no load is attempted.
        /// </summary>
        static bool loaded;

        static int buf_len = 2;
        /// <summary>
        /// Two-byte buffer shared by every transfer. On reads the chip's word arrives high byte
        /// first, so the bytes 0x06 and 0x23 become 256*6 + 0x23 = 0x0623.
        /// </summary>
        static byte[] buf = new byte[buf_len];

        /// <summary>
        /// Chooses which group boxes Main shows: "Customer" hides groupBox1 and groupBox2, and
        /// "Engineering" shows them.
        /// </summary>
        static string ChipID;
        /// <summary>
        /// Selects between two register layouts, "TC10" and "TC11". Main sets it to TC11 and hides
        /// the TC10-only boxes. Readback, calc_synth and the file save branch on it.
        /// </summary>
        static string SIF;

        //Bit variable for USB write control
        static UInt16 Address;
        static UInt16 Data;

        //Bits for GUI Register Control
        static int Reg01;
        /// <summary>
        /// Each RegNN_read holds the raw word from the last readback, and RegNN is then set equal
        /// to it. Later bit edits therefore start from the chip's actual contents rather than from
        /// zero.
        /// </summary>
        static int Reg01_read;

        static int Reg02;
        static int Reg02_read;
        /// <summary>
        /// INT, FRAC and MOD are doubles because calc_synth derives them with Math.Floor and
        /// Math.Round. They are cast to int when packed into registers 2, 3 and 4.
        /// </summary>
        static double INT;

        static int Reg03;
        static int Reg03_read;
        /// <summary>
        /// Readback takes the whole 16-bit word of register 3 as FRAC; only the display is masked
        /// by layout.
        /// </summary>
        static double FRAC;

        static int Reg04;
        static int Reg04_read;
        /// <summary>
        /// Readback takes the whole word of register 4 as MOD. The LO math divides by it with
        /// double arithmetic, so a MOD of 0 gives a non-finite frequency rather than an exception.
        /// </summary>
        static double MOD;

        static int Reg10;
        static int Reg10_read;
        static double PWRDWN;

        static int Reg20;
        static int Reg20_read;

        static int Reg21;
        static int Reg21_read;

        static int Reg22;
        static int Reg22_read;
        /// <summary>
        /// Fields of register 0x22 are packed as follows: VCO_LDO_R4SEL in bits 15..12,
        /// VCO_LDO_R2SEL in 11..8, LO_DRV_LVL in 7..6, DRVDIV2_EN at bit 5, DIV8_EN at bit 4,
        /// DIV4_EN at bit 3 and VCO_SEL in bits 2..0.
        /// </summary>
        static int LO_DRV_LVL;
        static int DRVDIV2_EN;
        /// <summary>
        /// DIV4_EN and DIV8_EN also feed the LO math. Each set flag doubles the VCO-to-LO ratio,
        /// which is 2 with both clear and 8 with both set.
        /// </summary>
        static int DIV8_EN;
        static int DIV4_EN;
        static int VCO_LDO_R2SEL;
        static int VCO_LDO_R4SEL;

        static int Reg23;
        static int Reg23_read;

        static int Reg30;
        static int Reg30_read;

        static int Reg31;
        static int Reg31_read;      

        static int Reg32;
        static int Reg32_read;

        static int Reg33;
        static int Reg33_read;

        static int Reg34;
        static int Reg34_read;

        static int Reg40;
        static int Reg40_read;      

        static int Reg42;
        static int Reg42_read;

        static int Reg43;
        static int Reg43_read;   
     
        static int Reg44;
        static int Reg44_read;       
        /// <summary>
        /// Register 0x44 holds BANDCAL in bit 0 and SDM_DIVD_CLR in bit 1.
        /// </summary>
        static int SDM_DIVD_CLR;
        static int BANDCAL;

        static int Reg45;
        static int Reg45_read;
        /// <summary>
        /// These three fields go into register 0x45. Its layout differs between the TC10-style and
        /// TC11-style handlers below.
        /// </summary>
        static int VCO_BAND_SRC;
        static int VTUNE_CTRL;
        static int BAND;

        static int Reg46;
        static int Reg46_read;
        static int VCO_BAND;
        static int VCO_CNTR_DONE;

        static int Reg47;
        static int Reg47_read;     

        static int Reg48;
        static int Reg48_read;

        static int Reg49;
        static int Reg49_read;
        /// <summary>
        /// Register 0x49 holds VTUNE_DAC_OFFSET from bit 0 and VTUNE_DAC_SLOPE from bit 9 upward.
        /// </summary>
        static int VTUNE_DAC_OFFSET;
        static int VTUNE_DAC_SLOPE;

        static int Reg60;
        static int Reg60_read;
        /// <summary>
        /// Register 0x60 is written as SCAN_EN alone, as the whole word.
        /// </summary>
        static int SCAN_EN;

        /// <summary>
        /// pll_ref_div is a multiplier applied to the reference input. REF_SEL indexes 0..4 set it
        /// to 2, 1, 0.5, 0.25 and 0.125.
        /// </summary>
        static double pll_ref_in = 153.6;
        static double pll_ref_div = 1;
        /// <summary>
        /// Starts at 38.4, but calc_synth replaces it with pll_ref_in * pll_ref_div. For example,
        /// 153.6 * 0.25 = 38.4 when REF_SEL is 3, and the result is 153.6 with the starting factor
        /// 1.
        /// </summary>
        static double pfd_freq = 38.4;

        /// <summary>
        /// lo_out_freq is what calc_synth works from. vco_freq is derived from it, or from the
        /// registers on readback.
        /// </summary>
        static double lo_out_freq = 2000;
        static double vco_freq = 4000;
        /// <summary>
        /// Step size is in thousandths of the frequency unit: 25 means 0.025 units. That is why
        /// calc_synth and the inc/dec buttons divide it by 1000.
        /// </summary>
        static double lo_out_step_size = 25;
        /// <summary>
        /// Copied from its text box on Return. The inc and dec buttons parse the text box directly
        /// at click time.
        /// </summary>
        static double lo_out_step_size_mult = 1;

        static double PLL_INT;
        /// <summary>
        /// VCO step that matches one LO step, in the frequency unit: step * ratio / 1000. For
        /// example, 25 * 2 / 1000 = 0.05 with both divider flags clear.
        /// </summary>
        static double FVCO_Step;
        
        static double lo_divide = 1;
        static double prescalar = 2;

        static int GUI_offset_x;
        static int GUI_offset_y;
        static int GUI_offset_yy;
        static int GUI_offset_xx;

        /// <summary>
        /// Kept so the attach handler can decide whether to load firmware. It loads when there are
        /// no arguments or when the single argument is "load".
        /// </summary>
        static string[] command_line_args;
        static bool script_enabled; 

        /// <summary>
        /// Outputs of hex_parse; each caller reads them right after the call.
        /// </summary>
        public static int temp_address;
        public static int temp_data;

        /// <summary>
        /// Windows Forms and the file dialogs opened from the handlers need a single-threaded
        /// apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Stored before the device lookup because usbDevices_DeviceAttached, which is called
            // below, reads it.
            command_line_args = args;
            // Both calls must come before the first form is created, because
            // SetCompatibleTextRenderingDefault throws once any window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The forms must exist before the USB setup, because the attach handler writes status
            // text into mainform.
            mainform = new Form1();
            synthform = new SynthForm();

            synthform.Visible = false;
            synthform.Height = 300;
            synthform.Width = 600;
            synthform.Top = 700;
            synthform.Left = 1000;
            
            // Clears the connection flags and the register-1 shadow before the device lookup,
            // which may set the flags again.
            loaded = false;
            usb_connected = false;
            Reg01 = 0;

            ChipID = "Customer"; 

            // Lists the devices bound to the CyUSB driver and subscribes to plug and unplug events
            // on this list.
            usbDevices = new USBDeviceList(CyConst.DEVICES_CYUSB);
            usbDevices.DeviceAttached += new EventHandler(usbDevices_DeviceAttached);
            usbDevices.DeviceRemoved += new EventHandler(usbDevices_DeviceRemoved);
            // Finds the board by vendor and product ID. The result is null when nothing matches,
            // and the check below reports that case.
            myDevice = usbDevices[0x456, 0x7050] as CyFX2Device;
           

            // Starts red; only a successful firmware load in the attach handler turns it green.
            mainform.textBox_hex_file_loaded.Text = ".hex file not loaded";
            mainform.textBox_hex_file_loaded.BackColor = Color.Red;

            // Write_Click and the readback parse these boxes as numbers, so they start with a
            // valid value.
            mainform.textbox_write_Data.Text = "0";
            mainform.textBox_read_data.Text = "0";

            if (myDevice == null) 
            {
                mainform.textBox_usb_connected.Text = "No FX2 USB device found";
                mainform.textBox_usb_connected.BackColor = Color.Red;
            }
            else
            {
                // Runs the attach path directly for a board that is present at start-up. That path
                // rebuilds the list, loads firmware when the arguments allow it and sets up the
                // control endpoint.
                usbDevices_DeviceAttached(null, null);
            }

            // Fixes the TC11 layout and hides the TC10 combo boxes and the amp box, so the user
            // edits only the TC11 forms of VCO_SEL, VTUNE_CTRL and BAND.
            SIF = "TC11";
            mainform.combobox_vco_sel_tc10.Visible = false;
            mainform.combobox_vco_sel_tc11.Visible = true;
            mainform.combobox_VTUNE_CTRL_tc10.Visible = false;
            mainform.combobox_VTUNE_CTRL_tc11.Visible = true;
            mainform.comboBox_BAND_tc10.Visible = false;
            mainform.combobox_BAND_tc11.Visible = true;
            mainform.groupBox_PWRDWN.Visible = true;
            mainform.combobox_amp.Visible = false;
            mainform.label33.Visible = false;
            
                mainform.comboBox_VTUNE_DAC_SLOPE.Visible = true;
                mainform.comboBox_VTUNE_DAC_OFFSET.Visible = true;

            
            ADRF6820_Image = Image.FromFile("ADRF6820_BlockDiagram.jpg");


            // Check boxes are wired to Click, so readback can tick them without starting a write.
            // Combo boxes are wired to SelectedValueChanged or SelectedIndexChanged, and these
            // also fire when readback or calc_synth changes SelectedIndex in code, which writes
            // the register again.
            mainform.button_ClearWrite.Click += new EventHandler(button_ClearWrite_Click);
            mainform.button_read_txt.Click += new EventHandler(button_read_txt_Click);
            mainform.button_write_txt.Click += new EventHandler(button_write_txt_Click);

            mainform.button_software_reset.Click += new EventHandler(button_software_reset_Click);
            mainform.EnableAll.Click += new EventHandler(EnableAll_Click);
            mainform.Disable_All.Click += new EventHandler(Disable_All_Click);

            // Register-1 bits 0..5 and bit 10 get check boxes with field names. Bits 7 and 8 are
            // driven by the LO output box, and bit 9 by the quad-divider box.
            mainform.checkbox_reg01_b0.Text = "VCC_PLL_EN";
                mainform.checkbox_reg01_b1.Text = "VCO_LDO_EN";
                mainform.checkbox_reg01_b2.Text = "CP_EN";
                mainform.checkbox_reg01_b3.Text = "DIV_EN";
                mainform.checkbox_reg01_b4.Text = "VCO_EN";
                mainform.checkbox_reg01_b5.Text = "REF_BUF_EN";
                mainform.checkbox_reg01_b10.Text = "DMOD_EN";
            
            mainform.checkbox_reg01_b0.Click += new EventHandler(checkbox_reg01_b0_Click);
            mainform.checkbox_reg01_b1.Click += new EventHandler(checkbox_reg01_b1_Click);
            mainform.checkbox_reg01_b2.Click += new EventHandler(checkbox_reg01_b2_Click);
            mainform.checkbox_reg01_b3.Click += new EventHandler(checkbox_reg01_b3_Click);
            mainform.checkbox_reg01_b4.Click += new EventHandler(checkbox_reg01_b4_Click);
            mainform.checkbox_reg01_b5.Click += new EventHandler(checkbox_reg01_b5_Click);
            mainform.comboBoxLO_Output.SelectedIndexChanged += new EventHandler(comboBoxLO_Output_SelectedIndexChanged);
            mainform.checkbox_reg01_b10.Click += new EventHandler(checkbox_reg01_b10_Click);
            mainform.comboBox_QUAD_DIV_EN.SelectedIndexChanged += new EventHandler(comboBox_QUAD_DIV_EN_SelectedIndexChanged);


           
            //Register 02           
            mainform.combobox_div_mode.SelectedValueChanged += new EventHandler(DIV_MODE_SelectedValueChanged);
            
            // These text boxes commit on Return only. Each KeyDown handler parses its box and
            // reruns calc_synth, except during a file load.
            mainform.textBox_lo_out_freq.KeyDown += new KeyEventHandler(textBox_lo_out_freq_KeyDown);           
            mainform.textBox_step_size.KeyDown += new KeyEventHandler(textBox_step_size_KeyDown);
            mainform.textBox_step_size_mult.KeyDown += new KeyEventHandler(textBox_step_size_mult_KeyDown);
            mainform.textBox_ref_in.KeyDown += new KeyEventHandler(textBox_ref_in_KeyDown);


            //Register 10
            mainform.checkbox_reg10_b01.Click += new EventHandler(checkbox_reg10_b01_Click);
            mainform.checkbox_reg10_b02.Click += new EventHandler(checkbox_reg10_b02_Click);
            mainform.checkbox_reg10_b3.Click += new EventHandler(checkbox_reg10_b3_Click);
            mainform.checkbox_reg10_b04.Click += new EventHandler(checkbox_reg10_b04_Click);
            mainform.checkbox_reg10_b05.Click += new EventHandler(checkbox_reg10_b05_Click);
            mainform.checkbox_reg10_b07.Click += new EventHandler(checkbox_reg10_b07_Click);
            mainform.checkbox_reg10_b08.Click += new EventHandler(checkbox_reg10_b08_Click);
            mainform.checkbox_reg10_b09.Click += new EventHandler(checkbox_reg10_b09_Click);
            mainform.checkbox_reg10_b10.Click += new EventHandler(checkbox_reg10_b10_Click);

            //Register 20
            mainform.combobox_cscale.SelectedValueChanged += new EventHandler(CSCALE_SelectedValueChanged);
            mainform.combobox_bleed.SelectedValueChanged += new EventHandler(BLEED_SelectedValueChanged);

            
            //Register 21
            mainform.combobox_ref_mux_sel.SelectedValueChanged += new EventHandler(REF_MUX_SEL_SelectedValueChanged);
            mainform.combobox_PFD_Polarity.SelectedValueChanged += new EventHandler(PFD_Polarity_SelectedValueChanged);
            mainform.combobox_ref_div_sel.SelectedValueChanged += new EventHandler(REF_SEL_SelectedValueChanged);


            //Register 22
            mainform.combobox_vco_sel_tc10.SelectedValueChanged += new EventHandler(combobox_vco_sel_tc10_SelectedValueChanged);
            mainform.combobox_vco_sel_tc11.SelectedValueChanged += new EventHandler(combobox_vco_sel_tc11_SelectedValueChanged);
            mainform.checkbox_DIV4_EN.Click += new EventHandler(checkbox_DIV4_EN_Click);
            mainform.checkbox_DIV8_EN.Click += new EventHandler(checkbox_DIV8_EN_Click);
            mainform.checkbox_DRVDIV2_EN.Click += new EventHandler(checkbox_DRVDIV2_EN_Click);
            mainform.combobox_LO_DRV_LVL.SelectedValueChanged += new EventHandler(combobox_LO_DRV_LVL_SelectedValueChanged);  
            mainform.combobox_VCO_LDO_R2SEL.SelectedValueChanged += new EventHandler(combobox_VCO_LDO_R2SEL_SelectedValueChanged);
            mainform.combobox_VCO_LDO_R4SEL.SelectedValueChanged += new EventHandler(combobox_VCO_LDO_R4SEL_SelectedValueChanged);
           

            //Register 23
            mainform.combobox_RFSW_MUX.SelectedValueChanged += new EventHandler(combobox_RFSW_MUX_SelectedValueChanged);     
            mainform.combobox_rfsw_sel.SelectedValueChanged += new EventHandler(RFSW_SEL_SelectedValueChanged);
            mainform.combobox_rfdsa_sel.SelectedValueChanged += new EventHandler(RFDSA_SEL_SelectedValueChanged);

            //Register 30
            mainform.combobox_bal_cin_1.SelectedValueChanged += new EventHandler(BAL_CIN_1_SelectedValueChanged);
            mainform.combobox_bal_cout_1.SelectedValueChanged += new EventHandler(BAL_COUT_1_SelectedValueChanged);

            //Register 31
            mainform.combobox_mix_bias.SelectedValueChanged += new EventHandler(MIX_BIAS_SelectedValueChanged);
            mainform.combobox_mix_cdac.SelectedValueChanged += new EventHandler(MIX_CDAC_SelectedValueChanged);
            mainform.combobox_mix_rdac.SelectedValueChanged += new EventHandler(MIX_RDAC_SelectedValueChanged);

            //Register 32
            mainform.combobox_ILO.SelectedValueChanged += new EventHandler(combobox_ILO_SelectedValueChanged);
            mainform.combobox_QLO.SelectedValueChanged += new EventHandler(combobox_QLO_SelectedValueChanged);
            mainform.combobox_POLi.SelectedValueChanged += new EventHandler(combobox_POLi_SelectedValueChanged);
            mainform.combobox_POLq.SelectedValueChanged += new EventHandler(combobox_POLq_SelectedValueChanged);

            //Register 33
            mainform.combobox_DCOFFQ.SelectedValueChanged += new EventHandler(combobox_DCOFFQ_SelectedValueChanged);
            mainform.combobox_DCOFFI.SelectedValueChanged += new EventHandler(combobox_DCOFFI_SelectedValueChanged);

            //Register 34
            mainform.combobox_BWSEL.SelectedValueChanged += new EventHandler(combobox_BWSEL_SelectedValueChanged);

            mainform.combobox_BB_BIAS.SelectedValueChanged += new EventHandler(combobox_BB_BIAS_SelectedValueChanged);
            mainform.combobox_IP2CORRI.SelectedValueChanged += new EventHandler(combobox_IP2CORRI_SelectedValueChanged);
            mainform.combobox_IP2CORRQ.SelectedValueChanged += new EventHandler(combobox_IP2CORRQ_SelectedValueChanged);

            //Register 40
            mainform.combobox_clk_edge.SelectedValueChanged += new EventHandler(CLK_EDGE_SelectedValueChanged);
            mainform.combobox_cpctrl.SelectedValueChanged += new EventHandler(CPCTRL_SelectedValueChanged);
            mainform.combobox_abldly.SelectedValueChanged += new EventHandler(ABLDLY_SelectedValueChanged);

             //Register 42
            mainform.combobox_dith_en.SelectedValueChanged += new EventHandler(DITH_EN_SelectedValueChanged);
            mainform.combobox_dith_mag.SelectedValueChanged += new EventHandler(DITH_MAG_SelectedValueChanged);
            mainform.combobox_dith_val.SelectedValueChanged += new EventHandler(DITH_VAL_SelectedValueChanged);
            mainform.combobox_sdm_divd_clr.SelectedValueChanged += new EventHandler(SDM_DIVD_CLR_SelectedValueChanged);

             //Register 44
            mainform.combobox_BANDCAL.SelectedValueChanged += new EventHandler(BANDCAL_SelectedValueChanged);

            //Register 45
            mainform.combobox_VCO_BAND_SRC.SelectedValueChanged += new EventHandler(VCO_BAND_SRC_SelectedValueChanged);
            mainform.combobox_VTUNE_CTRL_tc10.SelectedValueChanged += new EventHandler(combobox_VTUNE_CTRL_tc10_SelectedValueChanged);
            mainform.combobox_VTUNE_CTRL_tc11.SelectedValueChanged += new EventHandler(combobox_VTUNE_CTRL_tc11_SelectedValueChanged);
            mainform.combobox_BAND_tc11.SelectedIndexChanged += new EventHandler(combobox_BAND_tc11_SelectedValueChanged);
            mainform.comboBox_BAND_tc10.SelectedIndexChanged += new EventHandler(comboBox_BAND_tc10_SelectedValueChanged);
            mainform.combobox_amp.SelectedValueChanged += new EventHandler(AMP_SelectedValueChanged);
          
                mainform.comboBox_VTUNE_DAC_OFFSET.SelectedValueChanged += new EventHandler(comboBox_VTUNE_DAC_OFFSET_SelectedValueChanged); 
                mainform.comboBox_VTUNE_DAC_SLOPE.SelectedValueChanged += new EventHandler(comboBox_VTUNE_DAC_SLOPE_SelectedValueChanged); 


            //Register 60
            mainform.combobox_SCAN_EN.SelectedValueChanged += new EventHandler(SCAN_EN_SelectedValueChanged);


            ////Read Write controls
            mainform.textbox_Address.KeyDown += new KeyEventHandler(Address_KeyDown);
            mainform.textbox_write_Data.KeyDown += new KeyEventHandler(Data_KeyDown);
            mainform.button_write.Click += new EventHandler(Write_Click);
            mainform.button_read_dut.Click += new EventHandler(Read_DUT_reg_Click);
            mainform.button_dut_to_gui.Click += new EventHandler(button_dut_to_gui_Click);
            mainform.button_dut_to_gui2.Click += new EventHandler(button_dut_to_gui2_Click);
            mainform.button_inc.Click += new EventHandler(button_inc_Click);
            mainform.button_dec.Click += new EventHandler(button_dec_Click);
                    



            mainform.Width = 1050 + GUI_offset_x;
            mainform.Height = 850 + GUI_offset_y;

            mainform.tabControl1.Width = 1050 + GUI_offset_x;
            mainform.tabControl1.Height = 750 + GUI_offset_y;

            mainform.groupBox4.Width = mainform.groupBox4.Width + GUI_offset_xx;
            mainform.groupBox4.Top = mainform.groupBox4.Top + GUI_offset_yy;

            // A ChipID value with no case here leaves both group boxes as the designer set them.
            switch (ChipID)
            {
                case "Customer":                    
                    mainform.groupBox1.Visible = false;
                    mainform.groupBox2.Visible = false;
                    break;

                case "Engineering":
                 
                    mainform.groupBox1.Visible = true;
                    mainform.groupBox2.Visible = true;                   
                    break;
            }

            // With no arguments, the panel reads every register from the board into the controls
            // and then runs the message loop until the window closes.
            if (args.Length == 0) 
            {
                // This readback runs before the window is shown, so the combo handlers it raises
                // can already write registers at start-up.
                button_dut_to_gui_Click(null, null);
                Application.Run(mainform);
            }

            //Write controls
            else if (args.Length == 2)
            {
                // Command-line write. args[0] is the register name in hex digits and args[1] is a
                // 16-character binary word. With any other argument count, including one, Main
                // returns without showing a window.
                string parse_address = "0"; 
                int parse_data = 0;

                // Maps the hex register name to the decimal address that Write_Click expects. For
                // example, "22" becomes 34 and "60" becomes 96; any name not listed gives 100.
                switch (args[0])
                {
                    case "0": parse_address = "0"; break;

                    case "1": parse_address = "1"; break;
                    case "2": parse_address = "2"; break;
                    case "3": parse_address = "3"; break;
                    case "4": parse_address = "4"; break;

                    case "10": parse_address = "16"; break;
                    case "11": parse_address = "17"; break;

                    case "20": parse_address = "32"; break;
                    case "21": parse_address = "33"; break;

                    case "22": parse_address = "34"; break;
                    case "23": parse_address = "35"; break;

                    case "30": parse_address = "48"; break;

                    case "31": parse_address = "49"; break;

                    case "40": parse_address = "64"; break;
                    case "42": parse_address = "66"; break;
                    case "43": parse_address = "67"; break;
                    case "44": parse_address = "68"; break;
                    

                    case "45": parse_address = "69"; break;

                    case "50": parse_address = "80"; break;
                    case "51": parse_address = "81"; break;
                    case "52": parse_address = "82"; break;

                    case "60": parse_address = "96"; break;

                    default: parse_address = "100"; break;

                }

                // Builds the data word from the binary string, most significant bit first:
                // character 0 is bit 15 and character 15 is bit 0. "0000011000100011" gives
                // 1024+512+32+2+1 = 1571 (0x0623). Any character other than '1' counts as 0, and a
                // string shorter than 16 characters makes Substring throw.
                if (args[1].Substring(15, 1).CompareTo("1") == 0) parse_data = parse_data + 1; 
                if (args[1].Substring(14, 1).CompareTo("1") == 0) parse_data = parse_data + 2; 
                if (args[1].Substring(13, 1).CompareTo("1") == 0) parse_data = parse_data + 4; 
                if (args[1].Substring(12, 1).CompareTo("1") == 0) parse_data = parse_data + 8; 
                if (args[1].Substring(11, 1).CompareTo("1") == 0) parse_data = parse_data + 16; 
                if (args[1].Substring(10, 1).CompareTo("1") == 0) parse_data = parse_data + 32; 
                if (args[1].Substring(9, 1).CompareTo("1") == 0) parse_data = parse_data + 64; 
                if (args[1].Substring(8, 1).CompareTo("1") == 0) parse_data = parse_data + 128; 
                if (args[1].Substring(7, 1).CompareTo("1") == 0) parse_data = parse_data + 256; 
                if (args[1].Substring(6, 1).CompareTo("1") == 0) parse_data = parse_data + 512; 
                if (args[1].Substring(5, 1).CompareTo("1") == 0) parse_data = parse_data + 1024; 
                if (args[1].Substring(4, 1).CompareTo("1") == 0) parse_data = parse_data + 2048; 
                if (args[1].Substring(3, 1).CompareTo("1") == 0) parse_data = parse_data + 4096; 
                if (args[1].Substring(2, 1).CompareTo("1") == 0) parse_data = parse_data + 8192; 
                if (args[1].Substring(1, 1).CompareTo("1") == 0) parse_data = parse_data + 16384; 
                if (args[1].Substring(0, 1).CompareTo("1") == 0) parse_data = parse_data + 32768;

                
                // The write goes through the same two text boxes as a GUI edit. With no board
                // connected, Write_Click sends nothing and Main still ends.
                mainform.textbox_Address.Text = parse_address; 
                mainform.textbox_write_Data.Text = string.Format("{0}", parse_data);
                Write_Click(null, null);
            }

        }

        /// <summary>
        /// Register 0x49 (address 73) is offset + slope*512; for example, offset 10 with slope 2
        /// gives 1034. The offset comes from its shadow field, which only the offset box sets.
        /// Readback stores the word in Reg49 but does not refresh either field.
        /// </summary>
        private static void comboBox_VTUNE_DAC_SLOPE_SelectedValueChanged(object sender, EventArgs e)
        {

            VTUNE_DAC_SLOPE = mainform.comboBox_VTUNE_DAC_SLOPE.SelectedIndex;

            Reg49 = VTUNE_DAC_OFFSET + (VTUNE_DAC_SLOPE * 512);

            mainform.textbox_Address.Text = "73";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg49);
            Write_Click(null, null);
        }

        /// <summary>
        /// Uses the same packing as the slope handler. Both handlers rebuild the whole word, so
        /// neither field is lost when the other one changes.
        /// </summary>
        private static void comboBox_VTUNE_DAC_OFFSET_SelectedValueChanged(object sender, EventArgs e)
        {
            VTUNE_DAC_OFFSET = mainform.comboBox_VTUNE_DAC_OFFSET.SelectedIndex;
            Reg49 = VTUNE_DAC_OFFSET + (VTUNE_DAC_SLOPE * 512);

            mainform.textbox_Address.Text = "73";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg49);
            Write_Click(null, null);
        }

        //***********Register 10

        private static void checkbox_reg10_b10_Click(object sender, EventArgs e)
        {
           // Register 0x10 (address 16) is edited bit by bit. OR sets the bit, and AND with a mask
           // that has only that bit clear (0xFBFF for bit 10) clears it and keeps the rest of the
           // shadow word. The handlers below repeat this for bits 1..5 and 7..9.
           if (mainform.checkbox_reg10_b10.Checked) Reg10 = Reg10 | 0x0400;
            else Reg10 = Reg10 & 0xFBFF;

            mainform.textbox_Address.Text = "16";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg10);
            Write_Click(null, null);


        }

        private static void checkbox_reg10_b09_Click(object sender, EventArgs e)
        {
           if (mainform.checkbox_reg10_b09.Checked) Reg10 = Reg10 | 0x0200;
            else Reg10 = Reg10 & 0xFDFF;

            mainform.textbox_Address.Text = "16";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg10);
            Write_Click(null, null);


        }

        private static void checkbox_reg10_b08_Click(object sender, EventArgs e)
        {
           if (mainform.checkbox_reg10_b08.Checked) Reg10 = Reg10 | 0x0100;
            else Reg10 = Reg10 & 0xFEFF;

            mainform.textbox_Address.Text = "16";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg10);
            Write_Click(null, null);
        }

        private static void checkbox_reg10_b07_Click(object sender, EventArgs e)
        {
           if (mainform.checkbox_reg10_b07.Checked) Reg10 = Reg10 | 0x0080;
            else Reg10 = Reg10 & 0xFF7F;

            mainform.textbox_Address.Text = "16";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg10);
            Write_Click(null, null);
        }

        private static void checkbox_reg10_b05_Click(object sender, EventArgs e)
        {
           if (mainform.checkbox_reg10_b05.Checked) Reg10 = Reg10 | 0x0020;
            else Reg10 = Reg10 & 0xFFDF;

            mainform.textbox_Address.Text = "16";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg10);
            Write_Click(null, null);
        }

        private static void checkbox_reg10_b04_Click(object sender, EventArgs e)
        {
           if (mainform.checkbox_reg10_b04.Checked) Reg10 = Reg10 | 0x0010;
            else Reg10 = Reg10 & 0xFFEF;

            mainform.textbox_Address.Text = "16";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg10);
            Write_Click(null, null);
        }

        private static void checkbox_reg10_b3_Click(object sender, EventArgs e)
        {
           if (mainform.checkbox_reg10_b3.Checked) Reg10 = Reg10 | 0x0008;
            else Reg10 = Reg10 & 0xFFF7;

            mainform.textbox_Address.Text = "16";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg10);
            Write_Click(null, null);
        }

        private static void checkbox_reg10_b02_Click(object sender, EventArgs e)
        {
           if (mainform.checkbox_reg10_b02.Checked) Reg10 = Reg10 | 0x0004;
            else Reg10 = Reg10 & 0xFFFB;

            mainform.textbox_Address.Text = "16";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg10);
            Write_Click(null, null);
        }

        private static void checkbox_reg10_b01_Click(object sender, EventArgs e)
        {
            // Bits 0 and 6 of register 0x10 have no check box. They are carried in Reg10 as last
            // read and go out unchanged with every write from these handlers.
            if (mainform.checkbox_reg10_b01.Checked) Reg10 = Reg10 | 0x0002;

           else Reg10 = Reg10 & 0xFFFD;

            mainform.textbox_Address.Text = "16";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg10);
            Write_Click(null, null);
        }

        /// <summary>
        /// Clears only the on-screen write log; nothing is sent to the board.
        /// </summary>
        private static void button_ClearWrite_Click(object sender, EventArgs e)
        {
            mainform.textBoxData.Text = "";
        }

        /// <summary>
        /// Register 1 bit 9 follows this box. Index 1 sets the bit, and any other index, including
        /// -1 for no selection, clears it.
        /// </summary>
        private static void comboBox_QUAD_DIV_EN_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mainform.comboBox_QUAD_DIV_EN.SelectedIndex == 1)
            {
                Reg01 = Reg01 | 0x0200;
            }
            else 
            {
                Reg01 = Reg01 & 0xFDFF;
            }

            mainform.textbox_Address.Text = "1";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg01);
            Write_Click(null, null);
        }

        /// <summary>
        /// Register 0x34 (address 52) holds BB_BIAS in bits 11..10, BWSEL in 9..8, IP2CORRI in 7..4
        /// and IP2CORRQ in 3..0. For example, 1, 2, 3, 4 give 1024+512+48+4 = 1588 (0x0634). Each
        /// of the four handlers rebuilds the full word from all four shadow fields.
        /// </summary>
        private static void combobox_BB_BIAS_SelectedValueChanged(object sender, EventArgs e)
        {
            // The box index is the field value itself. It must fit the field's width (0..3 here),
            // or it adds into the bits of the field above.
            BB_BIAS = mainform.combobox_BB_BIAS.SelectedIndex;

           Reg34 = (BB_BIAS * 1024) + (BWSEL * 256) + (IP2CORRI * 16) + IP2CORRQ;

                mainform.textbox_Address.Text = "52";
                mainform.textbox_write_Data.Text = string.Format("{0}", Reg34);
                Write_Click(null, null);
        }

        /// <summary>
        /// Same packing as the BB_BIAS handler; only the field taken from the box differs.
        /// </summary>
        private static void combobox_BWSEL_SelectedValueChanged(object sender, EventArgs e)
        {
            BWSEL = mainform.combobox_BWSEL.SelectedIndex;

            Reg34 = (BB_BIAS * 1024) + (BWSEL * 256) + (IP2CORRI*16) + IP2CORRQ;

            mainform.textbox_Address.Text = "52";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg34);
            Write_Click(null, null);
        }

         private static void combobox_IP2CORRI_SelectedValueChanged(object sender, EventArgs e)
        {
            IP2CORRI = mainform.combobox_IP2CORRI.SelectedIndex;

            Reg34 = (BB_BIAS * 1024) + (BWSEL * 256) + (IP2CORRI * 16) + IP2CORRQ;
            
            mainform.textbox_Address.Text = "52";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg34);
            Write_Click(null, null);

        }

        private static void combobox_IP2CORRQ_SelectedValueChanged(object sender, EventArgs e)
        {
            IP2CORRQ = mainform.combobox_IP2CORRQ.SelectedIndex;

            Reg34 = (BB_BIAS * 1024) + (BWSEL * 256) + (IP2CORRI * 16) + IP2CORRQ;

            mainform.textbox_Address.Text = "52";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg34);
            Write_Click(null, null);
        }
       

        /// <summary>
        /// Register 0x33 (address 51) has DCOFFI as the high byte and DCOFFQ as the low byte. For
        /// example, 3 and 5 give 0x0305 = 773.
        /// </summary>
        private static void combobox_DCOFFI_SelectedValueChanged(object sender, EventArgs e)
        {
                DCOFFI = mainform.combobox_DCOFFI.SelectedIndex;
                Reg33 = (DCOFFI * 256) + DCOFFQ;

                mainform.textbox_Address.Text = "51";
                mainform.textbox_write_Data.Text = string.Format("{0}", Reg33);
                Write_Click(null, null);
         }

        private static void combobox_DCOFFQ_SelectedValueChanged(object sender, EventArgs e)
        {
                DCOFFQ = mainform.combobox_DCOFFQ.SelectedIndex;

                Reg33 = (DCOFFI * 256) + DCOFFQ;

                mainform.textbox_Address.Text = "51";
                mainform.textbox_write_Data.Text = string.Format("{0}", Reg33);
                Write_Click(null, null);
        }

        /// <summary>
        /// Register 0x32 (address 50) stores each polarity as index + 1 in a 2-bit slot: POLq in
        /// bits 11..10 and POLi in 9..8. QLO is in 7..4 and ILO in 3..0. For example, POLq 0, POLi
        /// 1, QLO 2, ILO 3 give 1024+512+32+3 = 1571. Readback subtracts the 1 again.
        /// </summary>
        private static void combobox_POLq_SelectedValueChanged(object sender, EventArgs e)
        {
            POLq = mainform.combobox_POLq.SelectedIndex;

            Reg32 = ((POLq+1) * 1024) + ((POLi + 1) * 256) + (QLO * 16) + ILO;

            mainform.textbox_Address.Text = "50";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg32);
            Write_Click(null, null);
        }

        private static void combobox_POLi_SelectedValueChanged(object sender, EventArgs e)
        {
            POLi = mainform.combobox_POLi.SelectedIndex;

            Reg32 = ((POLq + 1) * 1024) + ((POLi + 1) * 256) + (QLO * 16) + ILO;

            mainform.textbox_Address.Text = "50";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg32);
            Write_Click(null, null);
        }

        private static void combobox_QLO_SelectedValueChanged(object sender, EventArgs e)
        {
            QLO = mainform.combobox_QLO.SelectedIndex;

            Reg32 = ((POLq + 1) * 1024) + ((POLi + 1) * 256) + (QLO * 16) + ILO;

            mainform.textbox_Address.Text = "50";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg32);
            Write_Click(null, null);
        }

        private static void combobox_ILO_SelectedValueChanged(object sender, EventArgs e)
        {
            ILO = mainform.combobox_ILO.SelectedIndex;

            Reg32 = ((POLq + 1) * 1024) + ((POLi + 1) * 256) + (QLO * 16) + ILO;

            mainform.textbox_Address.Text = "50";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg32);
            Write_Click(null, null);
        }

        /// <summary>
        /// The TC10 VCO box writes register 0x22 and then reruns calc_synth. calc_synth treats one
        /// index as manual divider choice (3 for TC10, 4 for TC11). Any other index is replaced by
        /// the band it picks from the VCO frequency.
        /// </summary>
        private static void combobox_vco_sel_tc10_SelectedValueChanged(object sender, EventArgs e)
        {
            VCO_SEL = mainform.combobox_vco_sel_tc10.SelectedIndex;


            // Rebuilds the full register 0x22 word from its seven shadow fields. For example,
            // R4SEL 1, R2SEL 2, LO_DRV_LVL 3, DRVDIV2 0, DIV8 0, DIV4 1 and VCO_SEL 2 give
            // 4096+512+192+8+2 = 4810 (0x12CA).
            Reg22 = (4096 * VCO_LDO_R4SEL) + (256 * VCO_LDO_R2SEL) + (64 * LO_DRV_LVL) + (32 * DRVDIV2_EN) + (16 * DIV8_EN) + (8 * DIV4_EN )+ VCO_SEL;

            mainform.textbox_Address.Text = "34";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg22);
            Write_Click(null, null);

            Console.WriteLine(string.Format("VCO_SEL:{0}", VCO_SEL));
           

            calc_synth();
            Console.WriteLine(string.Format("Going into Calc synth:{0}", VCO_SEL));

            

        }

        /// <summary>
        /// Unlike the TC10 box, this handler does not call calc_synth. Picking index 4 here only
        /// takes effect on calc_synth's next run, which then leaves DIV4_EN and DIV8_EN as the
        /// check boxes set them.
        /// </summary>
        private static void combobox_vco_sel_tc11_SelectedValueChanged(object sender, EventArgs e)
        {
            VCO_SEL = mainform.combobox_vco_sel_tc11.SelectedIndex;


            Reg22 = (4096 * VCO_LDO_R4SEL) + (256 * VCO_LDO_R2SEL) + (64 * LO_DRV_LVL) + (32 * DRVDIV2_EN) + (16 * DIV8_EN) + (8 * DIV4_EN) + VCO_SEL;

            mainform.textbox_Address.Text = "34";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg22);
            Write_Click(null, null);

            Console.WriteLine(string.Format("VCO_SEL:{0}", VCO_SEL));
           


        }

        /// <summary>
        /// Runs on user clicks. After writing 0x22 it reruns calc_synth, except during a file load.
        /// In band mode calc_synth reassigns both divider flags from the LO frequency, so a manual
        /// choice here lasts only while VCO_SEL holds the manual index.
        /// </summary>
        private static void checkbox_DIV4_EN_Click(object sender, EventArgs e)
        {
            if (mainform.checkbox_DIV4_EN.Checked) DIV4_EN = 1;
            else DIV4_EN = 0;

            Reg22 = (4096 * VCO_LDO_R4SEL) + (256 * VCO_LDO_R2SEL) + (64 * LO_DRV_LVL) + (32 * DRVDIV2_EN) + (16 * DIV8_EN) + (8 * DIV4_EN) + VCO_SEL;

            mainform.textbox_Address.Text = "34";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg22);
            Write_Click(null, null);


            if (!read_back_file) calc_synth();

        }

        /// <summary>
        /// Follows the same path as the DIV4_EN handler, for bit 4.
        /// </summary>
        private static void checkbox_DIV8_EN_Click(object sender, EventArgs e)
        {
            if (mainform.checkbox_DIV8_EN.Checked) DIV8_EN = 1;
            else DIV8_EN = 0;

            Reg22 = (4096 * VCO_LDO_R4SEL) + (256 * VCO_LDO_R2SEL) + (64 * LO_DRV_LVL) + (32 * DRVDIV2_EN) + (16 * DIV8_EN) + (8 * DIV4_EN) + VCO_SEL;

            mainform.textbox_Address.Text = "34";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg22);
            Write_Click(null, null);

            if (!read_back_file) calc_synth();

        }

        /// <summary>
        /// The LDO selections change only register 0x22 and have no part in the frequency plan, so
        /// no calc_synth follows.
        /// </summary>
        private static void combobox_VCO_LDO_R4SEL_SelectedValueChanged(object sender, EventArgs e)
        {
            VCO_LDO_R4SEL = mainform.combobox_VCO_LDO_R4SEL.SelectedIndex;

            Reg22 = (4096 * VCO_LDO_R4SEL) + (256 * VCO_LDO_R2SEL) + (64 * LO_DRV_LVL) + (32 * DRVDIV2_EN) + (16 * DIV8_EN) + (8 * DIV4_EN) + VCO_SEL;

            mainform.textbox_Address.Text = "34";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg22);
            Write_Click(null, null);

        }

        private static void combobox_VCO_LDO_R2SEL_SelectedValueChanged(object sender, EventArgs e)
        {
            VCO_LDO_R2SEL = mainform.combobox_VCO_LDO_R2SEL.SelectedIndex;

            Reg22 = (4096 * VCO_LDO_R4SEL) + (256 * VCO_LDO_R2SEL) + (64 * LO_DRV_LVL) + (32 * DRVDIV2_EN) + (16 * DIV8_EN) + (8 * DIV4_EN) + VCO_SEL;

            mainform.textbox_Address.Text = "34";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg22);
            Write_Click(null, null);
        }

        private static void combobox_LO_DRV_LVL_SelectedValueChanged(object sender, EventArgs e)
        {
            LO_DRV_LVL = mainform.combobox_LO_DRV_LVL.SelectedIndex;

            Reg22 = (4096 * VCO_LDO_R4SEL) + (256 * VCO_LDO_R2SEL) + (64 * LO_DRV_LVL) + (32 * DRVDIV2_EN) + (16 * DIV8_EN) + (8 * DIV4_EN) + VCO_SEL;

            mainform.textbox_Address.Text = "34";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg22);
            Write_Click(null, null);

        }

        /// <summary>
        /// DRVDIV2_EN sits in bit 5 of 0x22 but is not part of the VCO-to-LO ratio used by
        /// calc_synth or by the readback math.
        /// </summary>
        private static void checkbox_DRVDIV2_EN_Click(object sender, EventArgs e)
        {
            if (mainform.checkbox_DRVDIV2_EN.Checked) DRVDIV2_EN = 1;
            else DRVDIV2_EN = 0;

            Reg22 = (4096 * VCO_LDO_R4SEL) + (256 * VCO_LDO_R2SEL) + (64 * LO_DRV_LVL) + (32 * DRVDIV2_EN) + (16 * DIV8_EN) + (8 * DIV4_EN) + VCO_SEL;

            mainform.textbox_Address.Text = "34";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg22);
            Write_Click(null, null);
        }

        /// <summary>
        /// Both read-to-GUI buttons, the start-up path in Main, the file save and the file load all
        /// reach Read_DUT_Click. The console lines only trace entry and exit.
        /// </summary>
        private static void button_dut_to_gui_Click(object sender, EventArgs e)
        {
            Console.WriteLine(string.Format("Entering button_dut_to_gui routine"));

            Read_DUT_Click(null, null);
            Console.WriteLine(string.Format("Exiting button_dut_to_gui routine"));
        }

        private static void button_dut_to_gui2_Click(object sender, EventArgs e)
        {
            Read_DUT_Click(null, null);
        }

        /// <summary>
        /// Saves a register snapshot. It first re-reads the board so the readback boxes are
        /// current, then writes 26 lines: a timestamp header, the PFD frequency and 24 lines of the
        /// form 0xAA:0xDDDD. Addresses are hex and data is lowercase hex, which is the layout
        /// hex_parse expects on load.
        /// </summary>
        private static void button_write_txt_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfdlg = new SaveFileDialog();
            sfdlg.Filter = "RegisterFile|*.txt";

            if (sfdlg.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamWriter outFile;

                string[] lines = new string[110];

                System.DateTime time = System.DateTime.Now;
                lines[0] = "ADRF6820:" + time;
                // Taken before the readback below. The load side restores pfd_freq from this line.
                lines[1] = "PFD Freq:" + mainform.textBox_pfd_freq.Text;

                button_dut_to_gui_Click(null, null);

                lines[2] = "0x01:" + mainform.textBox_read_0x1.Text;
                lines[3] = "0x02:" + mainform.textBox_read_0x2.Text;
                lines[4] = "0x03:" + mainform.textBox_read_0x3.Text;
                lines[5] = "0x04:" + mainform.textBox_read_0x4.Text;
                // Register 16 is saved as read for TC11, and as 0x0000 otherwise.
                if (SIF == "TC11")
                {
                    lines[6] = "0x10:" + mainform.textBox_read_0x10.Text;
                }
                else
                {
                    lines[6] = "0x10:0x0000";
                }
                lines[7] = "0x20:" + mainform.textBox_read_0x20.Text;
                lines[8] = "0x21:" + mainform.textBox_read_0x21.Text;
                lines[9] = "0x22:" + mainform.textBox_read_0x22.Text;
                lines[10] = "0x23:" + mainform.textBox_read_0x23.Text;
                lines[11] = "0x30:" + mainform.textBox_read_0x30.Text;
                lines[12] = "0x31:" + mainform.textBox_read_0x31.Text;
                lines[13] = "0x32:" + mainform.textBox_read_0x32.Text;
                lines[14] = "0x33:" + mainform.textBox_read_0x33.Text;
                lines[15] = "0x34:" + mainform.textBox_read_0x34.Text; 
                lines[16] = "0x40:" + mainform.textBox_read_0x40.Text;
                lines[17] = "0x42:" + mainform.textBox_read_0x42.Text; 
                lines[18] = "0x43:" + mainform.textBox_read_0x43.Text;
                lines[19] = "0x44:" + mainform.textBox_read_0x44.Text;
                lines[20] = "0x45:" + mainform.textBox_read_0x45.Text;
                lines[21] = "0x46:" + mainform.textBox_read_0x46.Text; 
                lines[22] = "0x47:" + mainform.textBox_read_0x47.Text;
                lines[23] = "0x48:" + mainform.textBox_read_0x48.Text;
                lines[24] = "0x49:" + mainform.textBox_read_0x49.Text;        
                lines[25] = "0x60:" + mainform.textBox_read_0x60.Text;

                // File.CreateText overwrites any existing file with the same name.
                string filename = sfdlg.FileName;
                outFile = File.CreateText(filename);


                for (int i = 0; i < 26; i++)
                {
                    outFile.WriteLine(lines[i], 0, 10000);
                }
                outFile.Close();
            }


        }

        private static void button_read_txt_Click(object sender, EventArgs e)
        {
            read_back_file = true;

            OpenFileDialog ofdlg = new OpenFileDialog();
            ofdlg.Filter = "Register File|*.txt";
            if (ofdlg.ShowDialog() == DialogResult.OK)
            {
                string filename = ofdlg.FileName;
                string[] lines = File.ReadAllLines(filename);


                // Writes go straight through Write_Click, so no shadow field or control changes
                // until the readback at the end. A line shorter than 11 characters makes hex_parse
                // throw.
                for (int i = 2; i < lines.Length; i++)
                {
                    hex_parse(lines[i]);
                    mainform.textbox_Address.Text = string.Format("{0}", temp_address);
                    mainform.textbox_write_Data.Text = string.Format("{0}", temp_data);
                    Write_Click(null, null);
                }

                string[] reg_split = lines[1].Split(':');
                mainform.textBox_pfd_freq.Text = reg_split[1];
                pfd_freq = Convert.ToDouble(reg_split[1]);

                
                Console.WriteLine(string.Format("re-writing to reg2,3,4"));

                hex_parse(lines[3]);
                mainform.textbox_Address.Text = string.Format("{0}", temp_address);
                mainform.textbox_write_Data.Text = string.Format("{0}", temp_data);
                Write_Click(null, null);
                hex_parse(lines[4]);
                mainform.textbox_Address.Text = string.Format("{0}", temp_address);
                mainform.textbox_write_Data.Text = string.Format("{0}", temp_data);
                Write_Click(null, null);
                hex_parse(lines[5]);
                mainform.textbox_Address.Text = string.Format("{0}", temp_address);
                mainform.textbox_write_Data.Text = string.Format("{0}", temp_data);
                Write_Click(null, null);
                Console.WriteLine(string.Format("Leaving load_devices routine to go to button_dut_to_gui routine"));

                // The readback runs while read_back_file is still true. The controls then follow
                // the loaded values without calc_synth rewriting registers 2..4 from the old
                // lo_out_freq.
                button_dut_to_gui_Click(null, null);

            }
            read_back_file = false;
        }

        /// <summary>
        /// Return commits the reference frequency, and calc_synth recomputes pfd_freq from it and
        /// the current pll_ref_div. double.Parse throws on text that is not a number in the current
        /// culture.
        /// </summary>
        private static void textBox_ref_in_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                pll_ref_in = double.Parse(mainform.textBox_ref_in.Text);
                if (!read_back_file) calc_synth();
            }

        }


        /// <summary>
        /// Steps the LO down by step_size_mult steps. In fractional mode (DIV_MODE 0) one step is
        /// lo_out_step_size/1000, so 4 steps of 25 move 0.1 units. In the other mode one step is a
        /// whole pfd_freq, for example 38.4. calc_synth then runs unconditionally.
        /// </summary>
        private static void button_dec_Click(object sender, EventArgs e)
        {
            double step_size_mult = double.Parse(mainform.textBox_step_size_mult.Text);

            if (DIV_MODE == 0) lo_out_freq = lo_out_freq - (step_size_mult * ((lo_out_step_size / 1000) * 1));
            else lo_out_freq = lo_out_freq - (pfd_freq * step_size_mult);

            calc_synth();
        }

        /// <summary>
        /// Mirror of button_dec_Click, stepping the LO up instead of down.
        /// </summary>
        private static void button_inc_Click(object sender, EventArgs e)
        {
            double step_size_mult = double.Parse(mainform.textBox_step_size_mult.Text);

            if (DIV_MODE == 0) lo_out_freq = lo_out_freq + (step_size_mult * ((lo_out_step_size / 1000) * 1 ));
            else lo_out_freq = lo_out_freq + (pfd_freq * step_size_mult);

            calc_synth();
        }

        /// <summary>
        /// A new step size changes FVCO_Step, and so MOD, on the next calc_synth. With pfd 38.4 and
        /// both dividers clear, 25 gives MOD 1536 and 50 gives 768.
        /// </summary>
        private static void textBox_step_size_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                lo_out_step_size = double.Parse(mainform.textBox_step_size.Text);

                if (!read_back_file) calc_synth();
            }
        }

        private static void textBox_step_size_mult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                lo_out_step_size_mult = double.Parse(mainform.textBox_step_size_mult.Text);
                if (!read_back_file) calc_synth();
            }
        }

       

        

        /// <summary>
        /// Return commits the wanted LO frequency. calc_synth turns it into a divider setting, a
        /// VCO band and the INT, FRAC and MOD words.
        /// </summary>
        private static void textBox_lo_out_freq_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                lo_out_freq = double.Parse(mainform.textBox_lo_out_freq.Text);
                if (!read_back_file) calc_synth();
            }

        }

        /// <summary>
        /// Writes 0 to address 0 through the normal write path; no shadow field or control is
        /// reset.
        /// </summary>
        private static void button_software_reset_Click(object sender, EventArgs e)
        {
            mainform.textbox_Address.Text = "0"; 
            mainform.textbox_write_Data.Text = "0"; 
            Write_Click(null, null);
        }



        /// <summary>
        /// Clears the boxes on screen and moves the LO output box to index 2, which writes register
        /// 1 through its handler when the index changes. Register 1 is then written as 0 outright.
        /// </summary>
        private static void Disable_All_Click(object sender, EventArgs e)
        {
            mainform.checkbox_reg01_b10.Checked = false;
            mainform.checkbox_reg01_b5.Checked = false;
            mainform.checkbox_reg01_b4.Checked = false;
            mainform.checkbox_reg01_b3.Checked = false;

            mainform.checkbox_reg01_b2.Checked = false;
            mainform.checkbox_reg01_b1.Checked = false;          
            mainform.checkbox_reg01_b0.Checked = false;
            mainform.comboBoxLO_Output.SelectedIndex = 2;

            Reg01 =0; 
            mainform.textbox_Address.Text = "1"; 
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg01); 
            Write_Click(null, null);

        }

        /// <summary>
        /// Only the boxes change on screen. The word written to register 1 is the constant below,
        /// not one built from the boxes.
        /// </summary>
        private static void EnableAll_Click(object sender, EventArgs e)
        {
            mainform.checkbox_reg01_b10.Checked = true;
            mainform.checkbox_reg10_b05.Checked = true;
            mainform.checkbox_reg10_b04.Checked = true;
            mainform.checkbox_reg01_b5.Checked = true;
            mainform.checkbox_reg01_b4.Checked = true;
            mainform.checkbox_reg01_b3.Checked = true;
            
            mainform.checkbox_reg01_b2.Checked = true;
            mainform.checkbox_reg01_b1.Checked = true;
            mainform.checkbox_reg01_b0.Checked = true;
            Reg01 = 0xFE7F;
            mainform.textbox_Address.Text = "1"; 
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg01); 
            Write_Click(null, null);

        }

        /// <summary>
        /// Register 1 bits use the same pattern as register 0x10: OR sets the bit, and AND with the
        /// inverse mask clears it while keeping the other bits of the shadow word.
        /// </summary>
        private static void checkbox_reg01_b0_Click(object sender, EventArgs e)
        {
            if (mainform.checkbox_reg01_b0.Checked) Reg01 = Reg01 | 0x0001;
            else Reg01 = Reg01 & 0xFFFE;

            mainform.textbox_Address.Text = "1";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg01);
            Write_Click(null, null);
        }

        private static void checkbox_reg01_b1_Click(object sender, EventArgs e)
        {
            if (mainform.checkbox_reg01_b1.Checked) Reg01 = Reg01 | 0x0002;
            else Reg01 = Reg01 & 0xFFFD;

            mainform.textbox_Address.Text = "1";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg01);
            Write_Click(null, null);
        }

        private static void checkbox_reg01_b2_Click(object sender, EventArgs e)
        {
            if (mainform.checkbox_reg01_b2.Checked) Reg01 = Reg01 | 0x0004;
            else Reg01 = Reg01 & 0xFFFB;

            mainform.textbox_Address.Text = "1";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg01);
            Write_Click(null, null);
        }

        private static void checkbox_reg01_b3_Click(object sender, EventArgs e)
        {
            if (mainform.checkbox_reg01_b3.Checked) Reg01 = Reg01 | 0x0008;
            else Reg01 = Reg01 & 0xFFF7;

            mainform.textbox_Address.Text = "1";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg01);
            Write_Click(null, null);
        }

        private static void checkbox_reg01_b4_Click(object sender, EventArgs e)
        {
            if (mainform.checkbox_reg01_b4.Checked) Reg01 = Reg01 | 0x0010;
            else Reg01 = Reg01 & 0xFFEF;

            mainform.textbox_Address.Text = "1";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg01);
            Write_Click(null, null);
        }

        private static void checkbox_reg01_b5_Click(object sender, EventArgs e)
        {
            if (mainform.checkbox_reg01_b5.Checked) Reg01 = Reg01 | 0x0020;
            else Reg01 = Reg01 & 0xFFDF;

            mainform.textbox_Address.Text = "1";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg01);
            Write_Click(null, null);
        }

        /// <summary>
        /// The LO output is two bits of register 1 treated as one choice. Index 0 sets bit 7 and
        /// clears bit 8, index 1 sets bit 8 and clears bit 7, and index 2 clears both. Any other
        /// index, including -1, leaves both bits as they are but still writes the word.
        /// </summary>
        private static void comboBoxLO_Output_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mainform.comboBoxLO_Output.SelectedIndex == 0)
            {
                Reg01 = Reg01 | 0x0080;
                Reg01 = Reg01 & 0xFEFF;
            }
            else if (mainform.comboBoxLO_Output.SelectedIndex == 1)
            {
                Reg01 = Reg01 | 0x0100;
                Reg01 = Reg01 & 0xFF7F;
            }
            else  if (mainform.comboBoxLO_Output.SelectedIndex == 2)
            {
                Reg01 = Reg01 & 0xFE7F;
            }
            mainform.textbox_Address.Text = "1";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg01);
            Write_Click(null, null);
        }

        private static void checkbox_reg01_b7_Click(object sender, EventArgs e)
        {
            if (mainform.checkbox_reg10_b04.Checked) Reg01 = Reg01 | 0x0080;
              else Reg01 = Reg01 & 0xFF7F;
            
            mainform.textbox_Address.Text = "1";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg01);
            Write_Click(null, null);
        }

        private static void checkbox_reg01_b8_Click(object sender, EventArgs e)
        {
            if (mainform.checkbox_reg10_b05.Checked) Reg01 = Reg01 | 0x0100;
            else Reg01 = Reg01 & 0xFEFF;

            mainform.textbox_Address.Text = "1";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg01);
            Write_Click(null, null);
        }

        private static void checkbox_reg01_b10_Click(object sender, EventArgs e)
        {
            if (mainform.checkbox_reg01_b10.Checked) Reg01 = Reg01 | 0x0400;
            else Reg01 = Reg01 & 0xFBFF;

            mainform.textbox_Address.Text = "1";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg01);
            Write_Click(null, null);
        }



        

        /// <summary>
        /// Register 0x60 (address 96) is written as the bare index, so the box index is the whole
        /// register value.
        /// </summary>
        private static void SCAN_EN_SelectedValueChanged(object sender, EventArgs e)
        {
            SCAN_EN = mainform.combobox_SCAN_EN.SelectedIndex;

            Reg60 = SCAN_EN ;

            mainform.textbox_Address.Text = "96";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg60);
            Write_Click(null, null);
        }


        /// <summary>
        /// TC10-style layout of register 0x45: VCO_BAND_SRC at bit 13, VTUNE_CTRL at bit 12, BAND
        /// from bit 6 and AMP in the low bits. The amp box is hidden in Main, so this handler
        /// mainly runs when readback sets its index.
        /// </summary>
        private static void AMP_SelectedValueChanged(object sender, EventArgs e)
        {
            AMP = mainform.combobox_amp.SelectedIndex;

            Reg45 = (8192 * VCO_BAND_SRC) + (4096 * VTUNE_CTRL) + (64 * BAND) + AMP;

            mainform.textbox_Address.Text = "69";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg45);
            Write_Click(null, null);
        }

        private static void combobox_BAND_tc11_SelectedValueChanged(object sender, EventArgs e)
        {
            BAND = mainform.comboBox_BAND_tc10.SelectedIndex;

            Reg45 = (8192 * VCO_BAND_SRC) + (4096 * VTUNE_CTRL) + (64 * BAND) + AMP;

            BAND = mainform.combobox_BAND_tc11.SelectedIndex;

            // TC11 layout of register 0x45 (address 69): VTUNE_CTRL from bit 8, VCO_BAND_SRC at
            // bit 7 and BAND in the low bits.
            Reg45 = (VTUNE_CTRL * 256) + (VCO_BAND_SRC * 128) + BAND;

            mainform.textbox_Address.Text = "69";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg45);
            Write_Click(null, null);
        }

        private static void comboBox_BAND_tc10_SelectedValueChanged(object sender, EventArgs e)
        {
            BAND = mainform.combobox_BAND_tc11.SelectedIndex;

            Reg45 = (VTUNE_CTRL * 256) + (VCO_BAND_SRC * 128) + BAND;

            mainform.textbox_Address.Text = "69";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg45);
            Write_Click(null, null);
        }

        private static void combobox_VTUNE_CTRL_tc10_SelectedValueChanged(object sender, EventArgs e)
        {
            VTUNE_CTRL = mainform.combobox_VTUNE_CTRL_tc10.SelectedIndex;

            Reg45 = (8192 * VCO_BAND_SRC) + (4096 * VTUNE_CTRL) + (64 * BAND) + AMP;

            mainform.textbox_Address.Text = "69";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg45);
            Write_Click(null, null);
        }


        /// <summary>
        /// Rebuilds register 0x45 in the TC11 layout shared with the BAND handlers. VCO_BAND_SRC
        /// and BAND keep their last values.
        /// </summary>
        private static void combobox_VTUNE_CTRL_tc11_SelectedValueChanged(object sender, EventArgs e)
        {
            VTUNE_CTRL = mainform.combobox_VTUNE_CTRL_tc11.SelectedIndex;

            Reg45 = (VTUNE_CTRL * 256) + (VCO_BAND_SRC * 128) + BAND;

            mainform.textbox_Address.Text = "69";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg45);
            Write_Click(null, null);
        }

        /// <summary>
        /// Uses the TC10-style layout, like the amp handler and the TC10 VTUNE handler. Whichever
        /// handler ran last decides which layout register 0x45 currently holds.
        /// </summary>
        private static void VCO_BAND_SRC_SelectedValueChanged(object sender, EventArgs e)
        {
            VCO_BAND_SRC = mainform.combobox_VCO_BAND_SRC.SelectedIndex;

            Reg45 = (8192 * VCO_BAND_SRC) + (4096 * VTUNE_CTRL) + (64 * BAND) + AMP;

            mainform.textbox_Address.Text = "69";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg45);
            Write_Click(null, null);
        }
        

        /// <summary>
        /// Register 0x44 (address 68) is BANDCAL + 2*SDM_DIVD_CLR, so both set gives 3.
        /// </summary>
        private static void BANDCAL_SelectedValueChanged(object sender, EventArgs e)
        {
            BANDCAL = mainform.combobox_BANDCAL.SelectedIndex;

            Reg44 = BANDCAL + (2 * SDM_DIVD_CLR);

            mainform.textbox_Address.Text = "68";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg44);
            Write_Click(null, null);
        }

          private static void SDM_DIVD_CLR_SelectedValueChanged(object sender, EventArgs e)
        {
            SDM_DIVD_CLR = mainform.combobox_sdm_divd_clr.SelectedIndex;

            Reg44 = BANDCAL + (2 * SDM_DIVD_CLR);

            mainform.textbox_Address.Text = "68";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg44);
            Write_Click(null, null);
        }

        /// <summary>
        /// The dither value spans two registers. A value below 65536 goes whole into 0x43, with bit
        /// 0 of 0x42 clear. A larger value sets that bit and puts the remainder in 0x43; 70000
        /// gives bit 0 = 1 and 0x43 = 4464. 0x42 then adds DITH_MAG from bit 1 and DITH_EN at bit
        /// 3, so magnitude 2 with enable 1 makes it 1+4+8 = 13.
        /// </summary>
        private static void DITH_VAL_SelectedValueChanged(object sender, EventArgs e)
        {
            DITH_VAL = mainform.combobox_dith_val.SelectedIndex;

            if (DITH_VAL < 65536)
            {
                Reg42 = 0;
                Reg43 = DITH_VAL;
            }
            else
            {
                Reg42 = 1;
                Reg43 = DITH_VAL - 65536;
            }
            Reg42 = Reg42 + (2 * DITH_MAG) + (8 * DITH_EN);

            // Register 0x42 (address 66) is written before 0x43 (address 67), in all three dither
            // handlers.
            mainform.textbox_Address.Text = "66";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg42);
            Write_Click(null, null);

            mainform.textbox_Address.Text = "67";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg43);
            Write_Click(null, null);

        }



        /// <summary>
        /// Same split and write order as DITH_VAL_SelectedValueChanged; only the field taken from
        /// the box differs.
        /// </summary>
        private static void DITH_MAG_SelectedValueChanged(object sender, EventArgs e)
        {
            DITH_MAG = mainform.combobox_dith_mag.SelectedIndex;

            if (DITH_VAL < 65536)
            {
                Reg42 = 0;
                Reg43 = DITH_VAL;
            }
            else
            {
                Reg42 = 1;
                Reg43 = DITH_VAL - 65536;
            }
            Reg42 = Reg42 + (2 * DITH_MAG) + (8 * DITH_EN);

            mainform.textbox_Address.Text = "66";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg42);
            Write_Click(null, null);

            mainform.textbox_Address.Text = "67";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg43);
            Write_Click(null, null);

        }


        /// <summary>
        /// Same split and write order as the other two dither handlers, with DITH_EN taken from its
        /// box.
        /// </summary>
        private static void DITH_EN_SelectedValueChanged(object sender, EventArgs e)
        {
            DITH_EN = mainform.combobox_dith_en.SelectedIndex;

            if (DITH_VAL < 65536)
            {
                Reg42 = 0;
                Reg43 = DITH_VAL;
            }
            else
            {
                Reg42 = 1;
                Reg43 = DITH_VAL - 65536;
            }
            Reg42 = Reg42 + (2 * DITH_MAG) + (8 * DITH_EN);

            mainform.textbox_Address.Text = "66";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg42);
            Write_Click(null, null);

            mainform.textbox_Address.Text = "67";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg43);
            Write_Click(null, null);


        }


        /// <summary>
        /// Register 0x40 (address 64) holds ABLDLY from bit 5, CPCTRL in bits 4..2 and CLKEDGE in
        /// bits 1..0. For example, 1, 3, 2 give 32+12+2 = 46.
        /// </summary>
        private static void ABLDLY_SelectedValueChanged(object sender, EventArgs e)
        {
            ABLDLY = mainform.combobox_abldly.SelectedIndex;
            Reg40 = (32 * ABLDLY) + (4 * CPCTRL) + CLKEDGE;

            mainform.textbox_Address.Text = "64";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg40);
            Write_Click(null, null);
        }

        private static void CPCTRL_SelectedValueChanged(object sender, EventArgs e)
        {
            CPCTRL = mainform.combobox_cpctrl.SelectedIndex;
            Reg40 = (32 * ABLDLY) + (4 * CPCTRL) + CLKEDGE;

            mainform.textbox_Address.Text = "64";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg40);
            Write_Click(null, null);
        }

        private static void CLK_EDGE_SelectedValueChanged(object sender, EventArgs e)
        {
            CLKEDGE = mainform.combobox_clk_edge.SelectedIndex;
            Reg40 = (32 * ABLDLY) + (4 * CPCTRL) + CLKEDGE;

            mainform.textbox_Address.Text = "64";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg40);
            Write_Click(null, null);
        }

        //------register 31



        private static void MIX_CDAC_SelectedValueChanged(object sender, EventArgs e)
        {
            // Register 0x31 (address 49) holds MIX_BIAS from bit 10, MIX_RDAC from bit 5 and
            // MIX_CDAC in the low bits. Readback separates them with the masks 0x1C00, 0x01E0 and
            // 0x000F.
            MIX_CDAC = mainform.combobox_mix_cdac.SelectedIndex;
            Reg31 = (1024 * MIX_BIAS) + (32 * MIX_RDAC)  + MIX_CDAC;

            mainform.textbox_Address.Text = "49";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg31);
            Write_Click(null, null);
        }

        private static void MIX_RDAC_SelectedValueChanged(object sender, EventArgs e)
        {
            MIX_RDAC = mainform.combobox_mix_rdac.SelectedIndex;
            Reg31 = (1024 * MIX_BIAS) + (32 * MIX_RDAC) + MIX_CDAC;

            mainform.textbox_Address.Text = "49";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg31);
            Write_Click(null, null);
        }


        private static void MIX_BIAS_SelectedValueChanged(object sender, EventArgs e)
        {
            MIX_BIAS = mainform.combobox_mix_bias.SelectedIndex;
            Reg31 = (1024 * MIX_BIAS) + (32 * MIX_RDAC) + MIX_CDAC;

            mainform.textbox_Address.Text = "49";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg31);
            Write_Click(null, null);
        }





        /// <summary>
        /// Register 0x20 (address 32) is CSCALE shifted to bit 10 plus BLEED in the low bits;
        /// readback takes 6 bits for BLEED.
        /// </summary>
        private static void BLEED_SelectedValueChanged(object sender, EventArgs e)
        {
            BLEED = mainform.combobox_bleed.SelectedIndex;
            Reg20 = (1024 * CSCALE) + (BLEED);

            mainform.textbox_Address.Text = "32";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg20);
            Write_Click(null, null);
        }
        private static void CSCALE_SelectedValueChanged(object sender, EventArgs e)
        {
            // CSCALE is stored as a run of ones rather than as the index. Indexes 0..3 become 1,
            // 3, 7 and 15, so index 2 puts 7*1024 = 0x1C00 into the word. Any other index keeps
            // the previous CSCALE.
            switch (mainform.combobox_cscale.SelectedIndex)
            {
                case 0:
                    CSCALE = 1;
                    break;
                case 1:
                    CSCALE = 3;
                    break;
                case 2:
                    CSCALE = 7;
                    break;
                case 3:
                    CSCALE = 15;
                    break;
            }

            Reg20 = (1024 * CSCALE) + (BLEED);



            mainform.textbox_Address.Text = "32";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg20);
            Write_Click(null, null);

        }



        /// <summary>
        /// Register 0x21 (address 33) holds REF_MUX_SEL from bit 4, PFD_Polarity at bit 3 and
        /// REF_SEL in bits 2..0. The index also picks pll_ref_div; an index above 4 keeps the old
        /// factor.
        /// </summary>
        private static void REF_SEL_SelectedValueChanged(object sender, EventArgs e)
        {
            REF_SEL = mainform.combobox_ref_div_sel.SelectedIndex;

            switch (REF_SEL)
            {
                case 0:
                    pll_ref_div = 2d;
                    break;
                case 1:
                    pll_ref_div = 1d;
                    break;
                case 2:
                    pll_ref_div = 0.5d;
                    break;
                case 3:
                    pll_ref_div = 0.25d;
                    break;
                case 4:
                    pll_ref_div = 0.125d;
                    break;
            }

            Reg21 = (16 * REF_MUX_SEL) + (8 * PFD_Polarity) + REF_SEL;

            mainform.textbox_Address.Text = "33";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg21);
            Write_Click(null, null);

            // Recomputes the PFD and the dividers for the new factor, except during a file load.
            // This also runs when readback changes the index.
            if (!read_back_file) calc_synth();


        }

        /// <summary>
        /// Polarity is bit 3 of 0x21 and has no part in the frequency plan, so unlike REF_SEL no
        /// calc_synth follows.
        /// </summary>
        private static void PFD_Polarity_SelectedValueChanged(object sender, EventArgs e)
        {
            PFD_Polarity = mainform.combobox_PFD_Polarity.SelectedIndex;

            Reg21 = (16 * REF_MUX_SEL) + (8 * PFD_Polarity) + REF_SEL;

            mainform.textbox_Address.Text = "33";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg21);
            Write_Click(null, null);


        }

        private static void REF_MUX_SEL_SelectedValueChanged(object sender, EventArgs e)
        {
            REF_MUX_SEL = mainform.combobox_ref_mux_sel.SelectedIndex; 

            Reg21 = (16 * REF_MUX_SEL) + (8 * PFD_Polarity) + REF_SEL;
            mainform.textbox_Address.Text = "33";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg21);
            Write_Click(null, null);

        }

    

        private static void DIV_MODE_SelectedValueChanged(object sender, EventArgs e)
        {
            // The inc and dec buttons also read DIV_MODE: 0 keeps fractional steps, and 1 steps in
            // whole PFD multiples and hides the step-size box. Register 2 is rebuilt from INT as
            // last read or calculated; INT 52 with mode 1 gives 52 + 2048 = 2100.
            DIV_MODE = mainform.combobox_div_mode.SelectedIndex;

            // DIV_MODE is bit 11 above the 11-bit INT.
            Reg02 = (int)(INT + (2048 * DIV_MODE));

            Address = 2; 
            Data = (UInt16)Reg02;
            mainform.textbox_Address.Text = "2";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg02);
            Write_Click(null, null);

            if (DIV_MODE == 0) mainform.textBox_step_size.Visible = true;
            else mainform.textBox_step_size.Visible = false;
        }

        //------register 30


        private static void BAL_COUT_1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Register 0x30 (address 48) holds BAL_COUT from bit 5 and BAL_CIN from bit 1, with
            // bit 0 left 0. COUT 2 and CIN 3 give 64+6 = 70.
            BAL_COUT = mainform.combobox_bal_cout_1.SelectedIndex;
            Reg30 = (32 * BAL_COUT) + (2 * BAL_CIN) ;

            mainform.textbox_Address.Text = "48";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg30);
            Write_Click(null, null);
        }



        private static void BAL_CIN_1_SelectedValueChanged(object sender, EventArgs e)
        {
            BAL_CIN = mainform.combobox_bal_cin_1.SelectedIndex;
            Reg30 = (32 * BAL_COUT) + (2 * BAL_CIN);

            mainform.textbox_Address.Text = "48";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg30);
            Write_Click(null, null);
        }





        //------register 23


        private static void RFDSA_SEL_SelectedValueChanged(object sender, EventArgs e)
        {
            // Register 0x23 (address 35) holds RFDSA_SEL from bit 5, RFSW_SEL from bit 9 and
            // RFSW_MUX at bit 11. IF_GAIN, as held in its field, is added in the low bits.
            RFDSA_SEL = mainform.combobox_rfdsa_sel.SelectedIndex;
            Reg23 =  IF_GAIN + (32 * RFDSA_SEL) + (512 * RFSW_SEL) + (RFSW_MUX*2048);

            mainform.textbox_Address.Text = "35";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg23);
            Write_Click(null, null);


        }

        private static void RFSW_SEL_SelectedValueChanged(object sender, EventArgs e)
        {
            RFSW_SEL = mainform.combobox_rfsw_sel.SelectedIndex;

            Reg23 = IF_GAIN + (32 * RFDSA_SEL) + (512 * RFSW_SEL) + (RFSW_MUX*2048);

            mainform.textbox_Address.Text = "35";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg23);
            Write_Click(null, null);

        }

        private static void combobox_RFSW_MUX_SelectedValueChanged(object sender, EventArgs e)
        {
            RFSW_MUX = mainform.combobox_RFSW_MUX.SelectedIndex; 
            Reg23 = IF_GAIN + (32 * RFDSA_SEL) + (512 * RFSW_SEL) + (RFSW_MUX*2048);

            mainform.textbox_Address.Text = "35";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg23);
            Write_Click(null, null);
        }

       

        private static void Data_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private static void Address_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Single-register read for the manual panel. It sends a direct write transfer to address 5
        /// with data 0, which is not logged because it bypasses Write_Click. It then sends a read
        /// transfer whose Value is the typed address and shows the two bytes, high byte first, as
        /// 0xNNNN. A non-numeric address makes UInt16.Parse throw.
        /// </summary>
        private static void Read_DUT_reg_Click(object sender, EventArgs e)
        {
            
            if (usb_connected)
            {
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                myDevice.ControlEndPt.Value = 0x0005;
                myDevice.ControlEndPt.Index = 0x0000;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);

                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = UInt16.Parse(mainform.textbox_Address.Text);
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);

                mainform.textBox_read_data.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
            }
        }

        /// <summary>
        /// Reads the registers in a fixed order and drives the controls from them. Each read is a
        /// logged write of 0 to address 5 through Write_Click, then a read transfer whose Value is
        /// the register address. A combo handler raised here rebuilds its register from the shadow
        /// fields as they stand at that moment. Registers 1..4 and 0x22 come before the LO
        /// computation, which needs INT, FRAC, MOD and both divider flags.
        /// </summary>
        private static void Read_DUT_Click(object sender, EventArgs e)
        {         
            


            if (usb_connected)
            {
                ///////////////READBACK BLOCK///////////////
                //read reg01
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                // Write_Click takes its address and data from these boxes, so both are set before
                // the call. The read that follows keeps the endpoint Index of 0 left by this
                // write.
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 1;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x1.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));

                // The shadow word is replaced whole, so later bit edits start from the chip's
                // contents.
                Reg01_read = 256 * buf[0] + buf[1];
                Reg01 = Reg01_read;
                
                if ((Reg01_read & 0x0001) == 0x0000)
                    mainform.checkbox_reg01_b0.Checked = false;
                else
                    mainform.checkbox_reg01_b0.Checked = true;


                if ((Reg01_read & 0x0002) == 0x0000)
                    mainform.checkbox_reg01_b1.Checked = false;
                else
                    mainform.checkbox_reg01_b1.Checked = true;


                if ((Reg01_read & 0x0004) == 0x0000)
                    mainform.checkbox_reg01_b2.Checked = false;
                else
                    mainform.checkbox_reg01_b2.Checked = true;

                if ((Reg01_read & 0x0008) == 0x0000)
                    mainform.checkbox_reg01_b3.Checked = false;
                else
                    mainform.checkbox_reg01_b3.Checked = true;

                if ((Reg01_read & 0x0010) == 0x0000)
                    mainform.checkbox_reg01_b4.Checked = false;
                else
                    mainform.checkbox_reg01_b4.Checked = true;

                if ((Reg01_read & 0x0020) == 0x0000)
                    mainform.checkbox_reg01_b5.Checked = false;
                else
                    mainform.checkbox_reg01_b5.Checked = true;


                // The LO output box gets index 0 or 1 when exactly one of bits 7 and 8 is set, and
                // index 2 when neither is. With both set no branch matches and the box keeps its
                // index.
                if ((Reg01_read & 0x0080) == 0x0080 && (Reg01_read & 0x0100) == 0x0000 )
                    mainform.comboBoxLO_Output.SelectedIndex = 0;
                else if ((Reg01_read & 0x0080) == 0x0000 && (Reg01_read & 0x0100) == 0x0100)
                        mainform.comboBoxLO_Output.SelectedIndex = 1;
                else if ((Reg01_read & 0x0080) == 0x0000 && (Reg01_read & 0x0100) == 0x0000)
                            mainform.comboBoxLO_Output.SelectedIndex = 2;

                if ((Reg01_read & 0x0200) == 0x0000)
                        mainform.comboBox_QUAD_DIV_EN.SelectedIndex = 0;
                else
                    mainform.comboBox_QUAD_DIV_EN.SelectedIndex = 1;

                if ((Reg01_read & 0x0400) == 0x0000)
                    mainform.checkbox_reg01_b10.Checked = false;
                else
                    mainform.checkbox_reg01_b10.Checked = true;
              

                //read reg02
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 2;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x2.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                
                Reg02_read = 256 * buf[0] + buf[1];
                Reg02 = Reg02_read;

                // INT is the low 11 bits. It is taken before the div-mode box is set, because that
                // box's handler rebuilds register 2 from INT when the index changes.
                INT = Reg02_read & 0x07FF;
                mainform.textBox_int.Text = string.Format("{0}", INT);
                Console.WriteLine(string.Format("INT in readback {0}", INT));
                

                // Bit 11 sets the div-mode box. When its index changes, the handler writes
                // register 2 back as INT + 2048*mode and shows or hides the step-size box.
                if ((Reg02_read & 0x0800) == 0x0000)
                    mainform.combobox_div_mode.SelectedIndex = 0;
                else
                    mainform.combobox_div_mode.SelectedIndex = 1;


                //read reg03
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 3;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x3.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                
                
                Reg03_read = 256 * buf[0] + buf[1];
                Reg03 = Reg03_read;

                // Only the display is masked by layout, 11 bits for TC10 and 16 for TC11; FRAC
                // keeps the whole word.
                if (SIF == "TC10") 
                        mainform.textBox_frac.Text = string.Format("{0}", (Reg03_read & 0x07FF));
                else
                        mainform.textBox_frac.Text = string.Format("{0}", (Reg03_read & 0xFFFF));


                FRAC = Reg03;
                Console.WriteLine(string.Format("FRAC in readback {0}", FRAC));
                
                //read reg04
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 4;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x4.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                Reg04_read = 256 * buf[0] + buf[1];
                Reg04 = Reg04_read;

                if (SIF == "TC10")
                    mainform.textBox_mod.Text = string.Format("{0}", (Reg04_read & 0x07FF));
                else
                    mainform.textBox_mod.Text = string.Format("{0}", (Reg04_read & 0xFFFF));


                MOD = Reg04;
                Console.WriteLine(string.Format("MOD in readback {0}", MOD));
                


                //read reg20
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 32;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x20.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                Reg20_read = 256 * buf[0] + buf[1];
                Reg20 = Reg20_read;


                 // BLEED uses the low 6 bits directly as the box index. The box must have an item
                 // for every value read, or the assignment throws. When the index changes, its
                 // handler rewrites 0x20 with CSCALE as held before the switch below.
                 mainform.combobox_bleed.SelectedIndex = Reg20_read &0x3f;

               
                // The scale bits map back to an index only for the four run-of-ones patterns that
                // CSCALE_SelectedValueChanged writes; 0x1C00 gives index 2. Any other pattern
                // leaves the box unchanged.
                switch (Reg20_read & 0x03C00)
                {

                    case 0x0400:
                        mainform.combobox_cscale.SelectedIndex = 0; 
                        break;
                    case 0x0C00:
                        mainform.combobox_cscale.SelectedIndex = 1; 
                        break;

                    case 0x1C00:
                        mainform.combobox_cscale.SelectedIndex = 2; 
                        break;

                    case 0x3C00:
                        mainform.combobox_cscale.SelectedIndex = 3; 
                        break;
                }

 
           

                //read reg10
                 myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 16;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x10.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));

                Reg10_read = 256*buf[0] + buf[1];
                Reg10 = Reg10_read;
              
                // Only the check boxes are set from register 0x10. Reg10 already holds the whole
                // word, so later bit edits keep bits 0 and 6 as read.
                if ((Reg10_read & 0x0002) == 0x0000)
                    mainform.checkbox_reg10_b01.Checked = false;
                else
                    mainform.checkbox_reg10_b01.Checked = true;

                if ((Reg10_read & 0x0004) == 0x0000)
                    mainform.checkbox_reg10_b02.Checked = false;
                else
                    mainform.checkbox_reg10_b02.Checked = true;

                if ((Reg10_read & 0x0008) == 0x0000)
                    mainform.checkbox_reg10_b3.Checked = false;
                else
                    mainform.checkbox_reg10_b3.Checked = true;

                if ((Reg10_read & 0x0010) == 0x0000)
                    mainform.checkbox_reg10_b04.Checked = false;
                else
                    mainform.checkbox_reg10_b04.Checked = true;

                if ((Reg10_read & 0x0020) == 0x0000)
                    mainform.checkbox_reg10_b05.Checked = false;
                else
                    mainform.checkbox_reg10_b05.Checked = true;

                if ((Reg10_read & 0x0080) == 0x0000)
                    mainform.checkbox_reg10_b07.Checked = false;
                else
                    mainform.checkbox_reg10_b07.Checked = true;

                if ((Reg10_read & 0x0100) == 0x0000)
                    mainform.checkbox_reg10_b08.Checked = false;
                else
                    mainform.checkbox_reg10_b08.Checked = true;

                if ((Reg10_read & 0x0200) == 0x0000)
                    mainform.checkbox_reg10_b09.Checked = false;
                else
                    mainform.checkbox_reg10_b09.Checked = true;

                if ((Reg10_read & 0x0400) == 0x0000)
                    mainform.checkbox_reg10_b10.Checked = false;
                else
                    mainform.checkbox_reg10_b10.Checked = true;
                
               

                //read reg21
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 33;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x21.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                
                Reg21_read = 256 * buf[0] + buf[1];
                Reg21 = Reg21_read;

                // REF_SEL field values 5..7 are shown as index 4. When the index changes,
                // REF_SEL_SelectedValueChanged runs first: it updates REF_SEL and pll_ref_div and,
                // outside a file load, reruns calc_synth, which writes registers 2..4. The switch
                // then maps REF_SEL to the same factor.
                if ((Reg21_read & 0x0007) > 0x0004 )
                    mainform.combobox_ref_div_sel.SelectedIndex = 4;
                else
                {
                        mainform.combobox_ref_div_sel.SelectedIndex = Reg21_read & 0x0007;
                        switch (REF_SEL)
                        {
                            case 0:
                                pll_ref_div = 2d;
                                break;
                            case 1:
                                pll_ref_div = 1d;
                                break;
                            case 2:
                                pll_ref_div = 0.5d;
                                break;
                            case 3:
                                pll_ref_div = 0.25d;
                                break;
                            case 4:
                                pll_ref_div = 0.125d;
                                break;
                        }
                }

                if ((Reg21_read & 0x0008) == 0x0000) mainform.combobox_PFD_Polarity.SelectedIndex = 0;
                else mainform.combobox_PFD_Polarity.SelectedIndex = 1;
                                
                // REF_MUX_SEL is bits 6..4; for example, 0x0035 gives 0x30/16 = 3.
                mainform.combobox_ref_mux_sel.SelectedIndex = (Reg21_read & 0x0070) / 16;
              


                //read reg22
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 34;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x22.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                
                Reg22_read = 256 * buf[0] + buf[1];
                Reg22 = Reg22_read;
                // Checked set from code raises no Click, so the divider fields are taken here,
                // before any handler below rewrites register 34 or the LO is computed from them.
                DIV4_EN = (Reg22_read & 0x0008) / 8;
                DIV8_EN = (Reg22_read & 0x0010) / 16;
                DRVDIV2_EN = (Reg22_read & 0x0020) / 32;

                // VCO_SEL field values 5..7 show as index 4, which is the manual-divider index for
                // TC11 in calc_synth. The box's handler rebuilds 0x22 from the shadow fields,
                // which is why the divider flags are taken above.
                if ((Reg22_read & 0x0007) > 0x0004)
                {
                    if(SIF=="TC10")
                        mainform.combobox_vco_sel_tc10.SelectedIndex = 4;
                    else
                    mainform.combobox_vco_sel_tc11.SelectedIndex = 4;
                }
                else
                {
                    if (SIF == "TC10")
                        mainform.combobox_vco_sel_tc10.SelectedIndex = Reg22_read & 0x0007;
                    else
                    mainform.combobox_vco_sel_tc11.SelectedIndex = Reg22_read & 0x0007;
                }
                
                if ((Reg22_read & 0x0008) == 0x0000)
                    mainform.checkbox_DIV4_EN.Checked = false;
                else
                    mainform.checkbox_DIV4_EN.Checked = true;

                if ((Reg22_read & 0x0010) == 0x0000)
                    mainform.checkbox_DIV8_EN.Checked = false;
                else
                    mainform.checkbox_DIV8_EN.Checked = true;

                if ((Reg22_read & 0x0020) == 0x0000)
                    mainform.checkbox_DRVDIV2_EN.Checked = false;
                else
                    mainform.checkbox_DRVDIV2_EN.Checked = true;


                // LO_DRV_LVL is bits 7..6, and the two LDO selections are bits 15..12 and 11..8.
                // Each box's handler writes 0x22 again when its index changes.
                mainform.combobox_LO_DRV_LVL.SelectedIndex = (Reg22_read & 0x00C0) / 64;

                mainform.combobox_VCO_LDO_R4SEL.SelectedIndex = (Reg22_read & 0xF000) / 4096;
                mainform.combobox_VCO_LDO_R2SEL.SelectedIndex = (Reg22_read & 0x0F00) / 256;
               


                //CALC FVCO FROM REGISTERS

                vco_freq = pfd_freq * (INT + (FRAC / MOD)) * 2;
       
                // Derives the frequencies from the registers: vco = pfd*(INT+FRAC/MOD)*2 and LO =
                // vco/(2*(1+DIV4_EN)*(1+DIV8_EN)). With pfd 38.4, INT 52, FRAC 128, MOD 1536 and
                // both flags clear, vco = 38.4*52.0833*2 = 4000 and LO = 2000. pfd_freq is the
                // value currently held, not one decoded from register 0x21.
                lo_out_freq = vco_freq / (2 * (1 + (DIV4_EN)) * (1 + (DIV8_EN)));

                // Step size in thousandths: 2*38.4/1536/2*1000 = 25.
                lo_out_step_size = ( 2*pfd_freq / MOD / (2 * (1 + DIV4_EN) * (1 + DIV8_EN))) * 1000;
                
                Console.WriteLine(string.Format("PFD_freq {0}", pfd_freq));
                Console.WriteLine(string.Format("vco_freq {0}", vco_freq));
                Console.WriteLine(string.Format("lo_out_freq {0}", lo_out_freq));
                Console.WriteLine(string.Format("lo_out_step_size {0}", lo_out_step_size));


                Console.WriteLine(string.Format("INT at very end of readback {0}", INT));
                Console.WriteLine(string.Format("FRAC at very end of readback {0}", FRAC));
                Console.WriteLine(string.Format("MOD at very end of readback {0}", MOD));


                // Only display boxes change here. lo_out_freq and lo_out_step_size now hold the
                // register-derived values that the next calc_synth starts from.
                mainform.textBox_VCO_freq.Text = string.Format("{0}", vco_freq);
                mainform.textBox_lo_out_freq.Text = string.Format("{0}", lo_out_freq);
                mainform.textBox_step_size.Text = string.Format("{0}", lo_out_step_size);


                            //***end of readback of RF path




                                //read reg23
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 35;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x23.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                Reg23_read = 256 * buf[0] + buf[1];
                Reg23 = Reg23_read;

                // Register 0x23 fields go back to their boxes: RFDSA_SEL from bits 8..5, RFSW_SEL
                // from 10..9 and RFSW_MUX from bit 11. Bits 4..0 have no box.
                mainform.combobox_rfdsa_sel.SelectedIndex = (Reg23_read & 0x01E0)/32;
                mainform.combobox_rfsw_sel.SelectedIndex = (Reg23_read & 0x0600) / 512;
                mainform.combobox_RFSW_MUX.SelectedIndex = (Reg23_read & 0x0800) / 2048;     





                

                //read reg30
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 48;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x30.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                Reg30_read = 256 * buf[0] + buf[1];
                Reg30 = Reg30_read;

                // Register 0x30 gives BAL_CIN from bits 3..1 and BAL_COUT from bits 7..5.
                mainform.combobox_bal_cin_1.SelectedIndex = (Reg30_read & 0x000E) / 2;
                mainform.combobox_bal_cout_1.SelectedIndex = (Reg30_read & 0x00E0) / 32;



                
                //read reg31
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 49;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x31.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                Reg31_read = 256 * buf[0] + buf[1];
                Reg31 = Reg31_read;

                // Register 0x31 gives MIX_CDAC from bits 3..0, MIX_RDAC from bits 8..5 and
                // MIX_BIAS from bits 12..10.
                mainform.combobox_mix_cdac.SelectedIndex = (Reg31_read & 0x000F);
                mainform.combobox_mix_rdac.SelectedIndex = (Reg31_read & 0x01E0) / 32;
                mainform.combobox_mix_bias.SelectedIndex = (Reg31_read & 0x1C00) / 1024;              



                //read reg32
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 50;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x32.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                Reg32_read = 256 * buf[0] + buf[1];
                Reg32 = Reg32_read;

                mainform.combobox_ILO.SelectedIndex = (Reg32_read & 0x000F);
                mainform.combobox_QLO.SelectedIndex = (Reg32_read & 0x00F0) / 16;
                // The polarity fields were written as index + 1, so 1 is subtracted here. A read
                // value of 0 gives index -1, which clears the box's selection. For example, 0x0623
                // gives POLi 2-1 = 1 and POLq 1-1 = 0.
                mainform.combobox_POLi.SelectedIndex = ((Reg32_read & 0x0300) / 256)-1;
                mainform.combobox_POLq.SelectedIndex = ((Reg32_read & 0x0C00) / 1024)-1;


                //read reg33
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 51;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x33.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                Reg33_read = 256 * buf[0] + buf[1];
                Reg33 = Reg33_read;
                // DCOFFQ is the low byte and DCOFFI the high byte of 0x33.
                mainform.combobox_DCOFFQ.SelectedIndex = (Reg33_read & 0x00FF);
                mainform.combobox_DCOFFI.SelectedIndex = (Reg33_read & 0xFF00) / 256 ;



                //read reg34
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 52;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x34.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                Reg34_read = 256 * buf[0] + buf[1];
                Reg34 = Reg34_read;

                // Uses the same four-field layout as the register 0x34 handlers.
                mainform.combobox_BWSEL.SelectedIndex = (Reg34_read  & 0x0300) / 256;
                mainform.combobox_BB_BIAS.SelectedIndex = (Reg34_read  & 0x0C00) / 1024;
                mainform.combobox_IP2CORRI.SelectedIndex = (Reg34_read & 0x00F0) / 16;
                mainform.combobox_IP2CORRQ.SelectedIndex = (Reg34_read & 0x000F);        


                //read reg40
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 64;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x40.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                Reg40_read = 256 * buf[0] + buf[1];
                Reg40 = Reg40_read;

                // CPCTRL field values 5..7 show as index 4. ABLDLY is taken from bits 6..5.
                mainform.combobox_clk_edge.SelectedIndex = (Reg40_read & 0x0003);

                if ((Reg40_read & 0x001C) > 0x0010) mainform.combobox_cpctrl.SelectedIndex = 4;
                else mainform.combobox_cpctrl.SelectedIndex = (Reg40_read & 0x001C) / 4;

                mainform.combobox_abldly.SelectedIndex = (Reg40 & 0x0060) / 32;



            //read reg43
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                // Register 0x43 is read before 0x42 so both words are in hand when the dither box
                // index is built below.
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 67;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x43.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                Reg43_read = 256 * buf[0] + buf[1];
                Reg43 = Reg43_read;



                //read reg42
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 66;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x42.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                Reg42_read = 256 * buf[0] + buf[1];
                Reg42 = Reg42_read;


                // The dither index is bit 0 of 0x42 times 4096, plus the low 11 bits of 0x43
                // capped at 1549; bit 0 = 1 with 0x43 = 100 gives 4196. When the index changes,
                // DITH_VAL_SelectedValueChanged rewrites 0x42 and 0x43 using the DITH_MAG and
                // DITH_EN values held before the next two lines refresh them.
                if ((Reg43_read & 0x07FF) > 1549) mainform.combobox_dith_val.SelectedIndex = (Reg42_read & 0x0001) * 4096 + 1549;
                else mainform.combobox_dith_val.SelectedIndex = (Reg42_read & 0x0001) * 4096 + (Reg43_read & 0x07FF);

                mainform.combobox_dith_mag.SelectedIndex =  (Reg42_read & 0x0006) / 2;
                mainform.combobox_dith_en.SelectedIndex =  (Reg42_read & 0x0008) / 8;

            //read reg44
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                 myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                 myDevice.ControlEndPt.Value = 68;
                 xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x44.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                
                Reg44_read = 256 * buf[0] + buf[1];
                Reg44 = Reg44_read;

                // BANDCAL is bit 0 and SDM_DIVD_CLR is bit 1 of 0x44.
                mainform.combobox_BANDCAL.SelectedIndex = Reg44_read & 0x0001;
                mainform.combobox_sdm_divd_clr.SelectedIndex = (Reg44_read & 0x0002) / 2;

            //read reg45
 
           
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);

                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 69;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x45.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                
                Reg45_read = 256 * buf[0] + buf[1];
                Reg45 = Reg45_read;

                // Bits 0..5 feed the amp selection, bits 6..11 feed the BAND selection and bit 13
                // feeds VCO_BAND_SRC, where its handler writes it.
                mainform.combobox_amp.SelectedIndex = Reg45_read & 0x003F;
                    // When this index changes, the TC11 BAND handler writes 0x45 in the TC11
                    // layout.
                    mainform.combobox_BAND_tc11.SelectedIndex = (Reg45_read  & 0x0FC0) / 64;

                mainform.combobox_VCO_BAND_SRC.SelectedIndex = (Reg45_read & 0x2000) / 8192;




  
     //read reg46

                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                // Registers 0x46 through 0x49 are only displayed and shadowed; no control is set
                // from them.
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 70;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x46.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));

                Reg46_read = 256 * buf[0] + buf[1];
                Reg46 = Reg46_read;
           

            //read reg47
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 71;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x47.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                
                Reg47_read = 256 * buf[0] + buf[1];
                Reg47 = Reg47_read;


            //read reg48
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 72;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x48.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                Reg48_read = 256 * buf[0] + buf[1];
                Reg48 = Reg48_read;

            //read reg49
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 73;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x49.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
              
                Reg49_read = 256 * buf[0] + buf[1];
                // VTUNE_DAC_OFFSET and VTUNE_DAC_SLOPE are not refreshed from this word, so the
                // 0x49 handlers still combine the last values chosen in their boxes.
                Reg49 = Reg49_read;




            //read reg60
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
                myDevice.ControlEndPt.Value = 96;
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                mainform.textBox_read_0x60.Text = string.Format("0x{0:x4}", (256 * buf[0] + buf[1]));
                
                Reg60_read = 256 * buf[0] + buf[1];
                Reg60 = Reg60_read;



                //Read register 126 (0x7E): version and status fields
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                // Registers 126 and 127 use the same write-then-read sequence. The address box is
                // filled first so that Value can be parsed from it.
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);

                myDevice.ControlEndPt.Direction =  CyConst.DIR_FROM_DEVICE;
               
                mainform.textbox_Address.Text = "126";
                myDevice.ControlEndPt.Value = UInt16.Parse(mainform.textbox_Address.Text);
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);

                if (mainform.textbox_Address.Text == "126")
                    {
                        // Version fields of register 0x7E. buf[1] holds FE_VER in its low nibble
                        // and BE_VER in its high nibble. buf[0] holds VARIANT in bits 3..0,
                        // DIV_VER in 5..4, VCO_SW_CAL at bit 6 and IS_RESET at bit 7, each shifted
                        // down by division.
                        int fe_ver = (buf[1] & 0x0F);
                        int be_ver = (buf[1] & 0xF0) / 16;
                        int variant = (buf[0] & 0x0F);
                        int div_ver = (buf[0] & 0x30)/16;
                        int vco_sw_cal = (buf[0] & 0x40) / 64;
                        int is_reset = (buf[0] & 0x80) / 128;
                        
                        mainform.textBox_FE_VER.Text = string.Format("{0}", fe_ver);
                        mainform.textBox_BE_VER.Text = string.Format("{0}", be_ver);
                        mainform.textBox_VARIANT.Text = string.Format("{0}", variant);
                        mainform.textBox_DIV_VER.Text = string.Format("{0}", div_ver);
                        mainform.textBox_VCO_SW_CAL.Text = string.Format("{0}", vco_sw_cal);
                        mainform.textBox_IS_RESET.Text = string.Format("{0}", is_reset);
                    }

                    //Read register 127 (0x7F) bit 0 through 11 are the part ID
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mainform.textbox_Address.Text = "5";
                mainform.textbox_write_Data.Text = "0";
                Write_Click(null, null);
                myDevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;

                mainform.textbox_Address.Text = "127";

                myDevice.ControlEndPt.Value = UInt16.Parse(mainform.textbox_Address.Text);
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);

                if (mainform.textbox_Address.Text == "127")
                {
                    // PART_ID is 12 bits: the low nibble of buf[0] placed above all of buf[1], so
                    // bytes 0x12 and 0x34 give 0x234 = 564. SIF_VER keeps the high nibble in
                    // place, so 0x12 shows as 16.
                    int part_id = (256 * (buf[0] & 0x0F)) + (buf[1] & 0xFF);
                    int sif_ver = (buf[0] & 0xF0);

                    mainform.textBox_PART_ID.Text = string.Format("{0}", part_id);
                    mainform.textBox_SIF_VER.Text = string.Format("{0}", sif_ver);
                }

            }


        }

        /// <summary>
        /// Sends one register write. The address box goes into the control request's Value and the
        /// data box into its Index, using the target and request code set on attach. Nothing is
        /// sent without a board. int.Parse throws on non-numeric text, and in an unchecked context
        /// the UInt16 casts keep only the low 16 bits.
        /// </summary>
        private static void Write_Click(object sender, EventArgs e)
        {
            if (usb_connected)
            {
                myDevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                myDevice.ControlEndPt.Value = (UInt16)int.Parse(mainform.textbox_Address.Text);
                myDevice.ControlEndPt.Index = (UInt16)int.Parse(mainform.textbox_write_Data.Text);
                xferdatasuccess = myDevice.ControlEndPt.XferData(ref buf, ref buf_len);
                // Logs each write as 0xAA:0xDDDD in hex; address 34 with data 1571 logs
                // 0x22:0x0623.
                mainform.textBoxData.Text = mainform.textBoxData.Text + string.Format("0x{0:x2}:0x{1:x4}\n", myDevice.ControlEndPt.Value, myDevice.ControlEndPt.Index);
            }

        }

        /// <summary>
        /// Lowers the gate flag, so every later transfer is skipped until a board attaches again.
        /// </summary>
        private static void usbDevices_DeviceRemoved(object sender, EventArgs e)
        {
            usb_connected = false;
            mainform.textBox_usb_connected.Text = "FX2 USB device disconnected";
            mainform.textBox_usb_connected.BackColor = Color.Yellow;
            mainform.textBox_hex_file_loaded.Text = ".hex file is unloaded";
            mainform.textBox_hex_file_loaded.BackColor = Color.Yellow;
        }

        /// <summary>
        /// Runs on hot-plug and also directly from Main when a device is already present. It
        /// rebuilds the device list and re-selects the board by VID 0x456 and PID 0x7050. If that
        /// lookup fails, the device attached is another one, and transfers stay skipped.
        /// </summary>
        private static void usbDevices_DeviceAttached(object sender, EventArgs e)
        {
            usbDevices = new USBDeviceList(CyConst.DEVICES_CYUSB);

            myDevice = usbDevices[0x456, 0x7050] as CyFX2Device;
            usb_connected = myDevice != null;
            if (!usb_connected) return;
            mainform.textBox_usb_connected.Text = "FX2 USB device found, connected";
            mainform.textBox_usb_connected.BackColor = Color.Green;



            // Firmware is loaded only with no arguments or with the single argument "load", so a
            // two-argument write relies on firmware already running. Reset(1) holds the board's
            // processor in reset while LoadExternalRam writes the image, and Reset(0) releases it.
            if (command_line_args.Length == 0)  
            {
                myDevice.Reset(0x01);
                loaded = myDevice.LoadExternalRam("ADRF6612_20.hex");                      
                myDevice.Reset(0x00);
            }

            if (command_line_args.Length == 1)
            {
                if (command_line_args[0] == "load")
                {
                    myDevice.Reset(0x01);
                    loaded = myDevice.LoadExternalRam("ADRF6612_20.hex");
                    myDevice.Reset(0x00);
                }
            }

            // With no load attempted, loaded keeps its last value, so an earlier successful load
            // still shows green.
            if (loaded)
            {
                mainform.textBox_hex_file_loaded.Text = ".hex file successfully loaded";
                mainform.textBox_hex_file_loaded.BackColor = Color.Green;
            }
            // Target and request code are set once here and reused by every later transfer; the
            // second Target assignment is the one that remains.
            myDevice.ControlEndPt.Target = CyConst.TGT_DEVICE;
            myDevice.ControlEndPt.Target = 0x40;
            myDevice.ControlEndPt.ReqCode = 0xB0;
        }

        //***** ADRF6820 Calculations *****

        private static void calc_synth()
        {
            // Chooses the VCO frequency for lo_out_freq, picks a VCO band and writes register
            // 0x22, then computes INT, FRAC and MOD and writes registers 2, 3 and 4. VCO_SEL 3
            // (TC10) or 4 (TC11) means manual dividers: the VCO follows the current DIV4_EN and
            // DIV8_EN with ratio 2, 4 or 8 (either flag alone gives 4), and no band or 0x22 write
            // is made.
            if ( (SIF == "TC10" && VCO_SEL == 3) || (SIF == "TC11" && VCO_SEL == 4))
            {
                if (DIV4_EN == 0 && DIV8_EN == 0)
                {
                    vco_freq = lo_out_freq * 2;
                }
                else if (DIV4_EN == 0 && DIV8_EN == 1)
                {
                    vco_freq = lo_out_freq * 2 * 2;
                }
                else if (DIV4_EN == 1 && DIV8_EN == 0)
                {
                    vco_freq = lo_out_freq * 2 * 2;
                }
                else if (DIV4_EN == 1 && DIV8_EN == 1)
                {
                    vco_freq = lo_out_freq * 2 * 2 * 2;
                }
            }
            else
            {

                if (SIF == "TC10")
                {
                    // The TC10 band table uses the same ratios as TC11, with edges at 356.25,
                    // 712.5, 1425 and 2850.
                    if (1425d < lo_out_freq && lo_out_freq <= 2850d)
                    {

                        DIV4_EN = 0;
                        DIV8_EN = 0;

                        vco_freq = lo_out_freq * 2;
                        Console.WriteLine(string.Format("vco_freq:{0}", vco_freq));

                        mainform.checkbox_DIV4_EN.Checked = false;
                        mainform.checkbox_DIV8_EN.Checked = false;

                    }

                    else if (712.5 < lo_out_freq && lo_out_freq <= 1425d)
                    {

                        DIV4_EN = 1;
                        DIV8_EN = 0;

                        vco_freq = lo_out_freq * 4;
                        Console.WriteLine(string.Format("vco_freq:{0}", vco_freq));

                        mainform.checkbox_DIV4_EN.Checked = true;
                        mainform.checkbox_DIV8_EN.Checked = false;
                    }

                    else if (356.25 < lo_out_freq && lo_out_freq <= 712.5d)
                    {
                        DIV4_EN = 1;
                        DIV8_EN = 1;

                        vco_freq = lo_out_freq * 8;
                        Console.WriteLine(string.Format("vco_freq:{0}", vco_freq));

                        mainform.checkbox_DIV4_EN.Checked = true;
                        mainform.checkbox_DIV8_EN.Checked = true;
                    }
                }
                else
                {
                    // TC11 band table: LO in (1400, 2800] uses ratio 2 with both dividers off,
                    // (700, 1400] uses ratio 4 with DIV4_EN, and (350, 700] uses ratio 8 with both
                    // on. The upper bounds are inclusive, so 1400 lands in the ratio-4 band with
                    // VCO 5600. An LO outside (350, 2800] matches none and leaves the flags and
                    // vco_freq unchanged.
                    if (1400d < lo_out_freq && lo_out_freq <= 2800d)
                    {

                        DIV4_EN = 0;
                        DIV8_EN = 0;

                        vco_freq = lo_out_freq * 2;
                        Console.WriteLine(string.Format("vco_freq:{0}", vco_freq));

                        // The check boxes are set to match the flags; register 0x22 carrying these
                        // flags is written in the band step that follows.
                        mainform.checkbox_DIV4_EN.Checked = false;
                        mainform.checkbox_DIV8_EN.Checked = false;

                    }

                    else if (700 < lo_out_freq && lo_out_freq <= 1400d)
                    {

                        DIV4_EN = 1;
                        DIV8_EN = 0;

                        vco_freq = lo_out_freq * 4;
                        Console.WriteLine(string.Format("vco_freq:{0}", vco_freq));

                        mainform.checkbox_DIV4_EN.Checked = true;
                        mainform.checkbox_DIV8_EN.Checked = false;
                    }

                    else if (350 < lo_out_freq && lo_out_freq <= 700d)
                    {
                        DIV4_EN = 1;
                        DIV8_EN = 1;

                        vco_freq = lo_out_freq * 8;
                        Console.WriteLine(string.Format("vco_freq:{0}", vco_freq));

                        mainform.checkbox_DIV4_EN.Checked = true;
                        mainform.checkbox_DIV8_EN.Checked = true;
                    }
                }

                if (SIF == "TC10")
                {
                    if(5200d < vco_freq && vco_freq <= 5700)
                    {
                        VCO_SEL = 0;
                        Reg22 = (4096 * VCO_LDO_R4SEL) + (256 * VCO_LDO_R2SEL) + (64 * LO_DRV_LVL) + (32 * DRVDIV2_EN) + (16 * DIV8_EN) + (8 * DIV4_EN) + VCO_SEL;

                        mainform.textbox_Address.Text = "34";
                        mainform.textbox_write_Data.Text = string.Format("{0}", Reg22);
                        Write_Click(null, null);

                        // Both VCO boxes are kept in step. A change to the TC10 box raises its
                        // handler, which writes 0x22 again and runs calc_synth once more from the
                        // same inputs.
                        mainform.combobox_vco_sel_tc11.SelectedIndex = 0;
                        mainform.combobox_vco_sel_tc10.SelectedIndex = 0;
                    }
                    else if (4100d < vco_freq && vco_freq <= 5200)
                    {
                        VCO_SEL = 1;
                        Reg22 = (4096 * VCO_LDO_R4SEL) + (256 * VCO_LDO_R2SEL) + (64 * LO_DRV_LVL) + (32 * DRVDIV2_EN) + (16 * DIV8_EN) + (8 * DIV4_EN) + VCO_SEL;

                        mainform.textbox_Address.Text = "34";
                        mainform.textbox_write_Data.Text = string.Format("{0}", Reg22);
                        Write_Click(null, null);

                        mainform.combobox_vco_sel_tc11.SelectedIndex = 1;
                        mainform.combobox_vco_sel_tc10.SelectedIndex = 1;
                    }

                    else if (2800 < vco_freq &&  vco_freq <= 4100)
                    {
                        VCO_SEL = 2;
                        Reg22 = (4096 * VCO_LDO_R4SEL) + (256 * VCO_LDO_R2SEL) + (64 * LO_DRV_LVL) + (32 * DRVDIV2_EN) + (16 * DIV8_EN) + (8 * DIV4_EN) + VCO_SEL;


                        mainform.textbox_Address.Text = "34";
                        mainform.textbox_write_Data.Text = string.Format("{0}", Reg22);
                        Write_Click(null, null);

                        mainform.combobox_vco_sel_tc11.SelectedIndex = 2;
                        mainform.combobox_vco_sel_tc10.SelectedIndex = 2;
                    }
                }
                else
                {
                    // TC11 VCO bands by VCO frequency: (4600, 5700] is band 0, (4100, 4600] band
                    // 1, (3600, 4100] band 2 and (2850, 3600] band 3, so 4000 picks band 2. A
                    // value outside (2850, 5700] matches none, and VCO_SEL and register 0x22 stay
                    // as they were.
                    if (4600 < vco_freq && vco_freq <= 5700)
                    {
                        VCO_SEL = 0;
                        Reg22 = (4096 * VCO_LDO_R4SEL) + (256 * VCO_LDO_R2SEL) + (64 * LO_DRV_LVL) + (32 * DRVDIV2_EN) + (16 * DIV8_EN) + (8 * DIV4_EN) + VCO_SEL;

                        mainform.textbox_Address.Text = "34";
                        mainform.textbox_write_Data.Text = string.Format("{0}", Reg22);
                        Write_Click(null, null);

                        // Same box updates as the TC10 branch, including the nested calc_synth run
                        // when the TC10 index changes.
                        mainform.combobox_vco_sel_tc11.SelectedIndex = 0;
                        mainform.combobox_vco_sel_tc10.SelectedIndex = 0;
                    }
                    else if (4100 < vco_freq && vco_freq <= 4600)
                    {
                        VCO_SEL = 1;
                        Reg22 = (4096 * VCO_LDO_R4SEL) + (256 * VCO_LDO_R2SEL) + (64 * LO_DRV_LVL) + (32 * DRVDIV2_EN) + (16 * DIV8_EN) + (8 * DIV4_EN) + VCO_SEL;

                        mainform.textbox_Address.Text = "34";
                        mainform.textbox_write_Data.Text = string.Format("{0}", Reg22);
                        Write_Click(null, null);

                        mainform.combobox_vco_sel_tc11.SelectedIndex = 1;
                        mainform.combobox_vco_sel_tc10.SelectedIndex = 1;
                    }

                    else if (3600 < vco_freq && vco_freq <= 4100)
                    {
                        VCO_SEL = 2;
                        Reg22 = (4096 * VCO_LDO_R4SEL) + (256 * VCO_LDO_R2SEL) + (64 * LO_DRV_LVL) + (32 * DRVDIV2_EN) + (16 * DIV8_EN) + (8 * DIV4_EN) + VCO_SEL;


                        mainform.textbox_Address.Text = "34";
                        mainform.textbox_write_Data.Text = string.Format("{0}", Reg22);
                        Write_Click(null, null);

                        mainform.combobox_vco_sel_tc11.SelectedIndex = 2;
                        mainform.combobox_vco_sel_tc10.SelectedIndex = 2;
                    }

                    else if (2850 < vco_freq && vco_freq <= 3600)
                    {
                        VCO_SEL = 3;
                        Reg22 = (4096 * VCO_LDO_R4SEL) + (256 * VCO_LDO_R2SEL) + (64 * LO_DRV_LVL) + (32 * DRVDIV2_EN) + (16 * DIV8_EN) + (8 * DIV4_EN) + VCO_SEL;


                        mainform.textbox_Address.Text = "34";
                        mainform.textbox_write_Data.Text = string.Format("{0}", Reg22);
                        Write_Click(null, null);

                        mainform.combobox_vco_sel_tc11.SelectedIndex = 3;
                        mainform.combobox_vco_sel_tc10.SelectedIndex = 3;
                    }
                }
            }
            // The PFD is recomputed on every run, after the band choice; for example, 153.6 * 0.25
            // = 38.4.
            pfd_freq = pll_ref_in * pll_ref_div;

            Console.WriteLine(string.Format("pfd_freq: {0}", pfd_freq));
            Console.WriteLine(string.Format("lo_step: {0}", lo_out_step_size));

            // VCO step for one LO step: step * ratio / 1000; for example, 25 * 2 / 1000 = 0.05.
            FVCO_Step = (lo_out_step_size) * (2 * (1 + DIV4_EN) * (1 + DIV8_EN)) / 1000;

            
            // INT = floor(vco/(2*pfd)), MOD = round(2*pfd/FVCO_Step) and FRAC = round(fractional
            // part * MOD). For LO 2000 with pfd 38.4 and step 25: vco is 4000, 4000/76.8 = 52.083
            // gives INT 52, MOD = 76.8/0.05 = 1536, and FRAC = 0.0833*1536 = 128. Math.Round sends
            // halves to the even neighbour.
            INT = Math.Floor(vco_freq / (2 * pfd_freq));
            MOD = Math.Round((2.0 * pfd_freq / FVCO_Step));
            FRAC = Math.Round(((vco_freq / 2.0 / pfd_freq) - INT) * MOD);
            
            //WRITE REGISTER 2
            Reg02 = (int)INT + (2048 * DIV_MODE); 

            Address = 2; 
            Data = (UInt16)Reg02;

            // Register 2 carries INT in bits 10..0 with DIV_MODE at bit 11, so INT 52 in mode 1
            // gives 2100. Registers 3 and 4 take FRAC and MOD as whole words, and the writes go
            // out in the order 2, 3, 4.
            mainform.textbox_Address.Text = "2";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg02);
            Write_Click(null, null);


            //WRITE REGISTER 3
            Reg03 = (int)FRAC;
            mainform.textbox_Address.Text = "3";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg03);
            Write_Click(null, null);



            Reg04 = (int)MOD;
            mainform.textbox_Address.Text = "4";
            mainform.textbox_write_Data.Text = string.Format("{0}", Reg04);
            Write_Click(null, null);




            // Display boxes are refreshed from the fields after all writes, so they show what was
            // sent.
            mainform.textBox_int.Text = string.Format("{0}", INT);
            mainform.textBox_mod.Text = string.Format("{0}", MOD);
            mainform.textBox_frac.Text = string.Format("{0}", FRAC);
            mainform.textBox_ref_in.Text = string.Format("{0}", pll_ref_in);
            mainform.textBox_pfd_freq.Text = string.Format("{0}", pfd_freq);
            mainform.textBox_lo_out_freq.Text = string.Format("{0}", lo_out_freq);
            mainform.textBox_step_size.Text = string.Format("{0}", lo_out_step_size);
            mainform.textBox_VCO_freq.Text = string.Format("{0}", vco_freq);
            mainform.textBox_step_size_mult.Text = string.Format("{0}", lo_out_step_size_mult);

            Console.WriteLine(string.Format("INT: {0}", INT));
            Console.WriteLine(string.Format("Frac: {0}", FRAC));
            Console.WriteLine(string.Format("MOD: {0}", MOD));
        }



        /// <summary>
        /// Decodes one saved line such as "0x22:0x0623". Characters 2..3 give the address (0x22 =
        /// 34) and characters 7..10 give the data (0x0623 = 1571), stored in temp_address and
        /// temp_data. Characters 0, 1, 4, 5 and 6 are not checked, and a line shorter than 11
        /// characters makes Substring throw.
        /// </summary>
        static void hex_parse(string parse_string)
        {
            int address_15_12 = hex_char_to_int(parse_string.Substring(2, 1));
            int address_11_8 = hex_char_to_int(parse_string.Substring(3, 1));

            int data_15_12 = hex_char_to_int(parse_string.Substring(7, 1));
            int data_11_8 = hex_char_to_int(parse_string.Substring(8, 1));
            int data_7_4 = hex_char_to_int(parse_string.Substring(9, 1));
            int data_3_0 = hex_char_to_int(parse_string.Substring(10, 1));

            temp_address = 16 * address_15_12 + address_11_8;
            temp_data = (4096 * data_15_12) + (256 * data_11_8) + (16 * data_7_4) + data_3_0;
        }

        /// <summary>
        /// Maps one hex digit to 0..15. Only lowercase a..f are recognised; uppercase letters and
        /// any other text give 0. The file save writes lowercase digits, which this accepts.
        /// </summary>
        static int hex_char_to_int(string hex_char)
        {
            int v;
            switch (hex_char)
            {
                case "0": v = 0; break;
                case "1": v = 1; break;
                case "2": v = 2; break;
                case "3": v = 3; break;
                case "4": v = 4; break;
                case "5": v = 5; break;
                case "6": v = 6; break;
                case "7": v = 7; break;
                case "8": v = 8; break;
                case "9": v = 9; break;
                case "a": v = 10; break;
                case "b": v = 11; break;
                case "c": v = 12; break;
                case "d": v = 13; break;
                case "e": v = 14; break;
                case "f": v = 15; break;

                default: v = 0; break;
            }

            return v;
        }
        /// <summary>
        /// Field values behind the combo boxes, usually equal to each box's SelectedIndex. They are
        /// refreshed only when a box's change handler runs.
        /// </summary>
        static int DIV_MODE;
        static int CSCALE;
        static int BLEED;

        static int REF_MUX_SEL;
        static int PFD_Polarity;
        /// <summary>
        /// Starts at 1, the index that maps to pll_ref_div 1, which matches that field's starting
        /// value.
        /// </summary>
        static int REF_SEL = 1;
        /// <summary>
        /// Shared by both VCO boxes and by calc_synth, which reads it to detect manual mode and
        /// assigns it when it picks a band.
        /// </summary>
        static int VCO_SEL;

        static int RFSW_MUX;
        static int RFSW_SEL;
        static int RFDSA_SEL;


        static int IF_GAIN;
        static int BAL_COUT;
        static int BAL_CIN;
        static int MIX_CDAC;
        static int MIX_RDAC;
        static int MIX_BIAS;
        static int MODBLEED;
        static int POLi;
        static int POLq;
        static int QLO;
        static int ILO;
        static int DCOFFI;
        static int DCOFFQ;
        static int IP2CORRQ;
        static int IP2CORRI;
        static int BWSEL;
        static int BB_BIAS;
        static int CLKEDGE;
        static int CPCTRL;
        static int ABLDLY;
        static int DITH_EN;
        static int DITH_MAG;
        /// <summary>
        /// Dither value used as a combo index. DITH_VAL_SelectedValueChanged splits it across 0x42
        /// and 0x43 at 65536.
        /// </summary>
        static int DITH_VAL;
        static int AMP;
    }
}
