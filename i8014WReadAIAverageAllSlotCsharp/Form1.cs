/*
 * Runs a Windows Forms demo that starts background averaging of analog inputs on up to eight slots
 * through the pac8014W library and shows the averaged readings of one slot at a time. Form1_Load
 * probes each slot with Init and enables the configuration row of every slot that answers 0; the
 * All Slot controls copy their value to every enabled row. Start_btn_Click passes each checked
 * row's range, rate and level to Start_Average_INT and records the slots that started in slot_arr,
 * whose order matches the Slot Index list. Monitor_timer_Tick then reads the selected slot on each
 * tick and keeps per-channel running max, min and spread. Stop, Exit and form closing call
 * Stop_Average_INT for all eight slots.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pac8014WNet;
using System.Threading ;

namespace i8014W_ReadAI_Average_All_Slot_Csharp
{
    /// <summary>
    /// All handlers, including the Windows Forms timer tick, run on the UI thread, so the shared
    /// arrays below are read and written from that one thread.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Per-slot configuration controls, indexed by slot number 0–7 and filled in Form1_Load;
        /// they are null until then, so no handler that indexes them may run before Load builds
        /// them.
        /// </summary>
        private CheckBox[] En_arr;
        private ComboBox[] Gain_arr;
        private TextBox[] Sample_Rate_arr;
        private ComboBox[] Level_arr;
        /// <summary>
        /// Channel count per slot number, 8 or 16, set in Start_btn_Click from the jumper query and
        /// used as the loop bound when that slot is displayed.
        /// </summary>
        private short[] Chs_arr = new short[8];
        /// <summary>
        /// Slot numbers in the order they started successfully; index i matches entry i of
        /// Slot_Index_cmb. Example: if only slots 2 and 5 start, slot_arr begins {2, 5} and
        /// choosing the second list entry reads slot 5.
        /// </summary>
        private short[] slot_arr = new short[8];
        /// <summary>
        /// Per-channel display boxes, indexed by channel 0–15, built in Form1_Load.
        /// </summary>
        private TextBox[] data_arr;
        private TextBox[] max_arr;
        private TextBox[] min_arr;
        private TextBox[] delta_arr;
        /// <summary>
        /// Raw hexadecimal readings and their running max, min and max minus min per channel, used
        /// while HEX Format is checked.
        /// </summary>
        private short[] hval = new short[16];
        private short[] hmax = new short[16];
        private short[] hmin = new short[16];
        private short[] hdelta = new short[16];
        /// <summary>
        /// Float readings and their running statistics, used while HEX Format is unchecked; both
        /// sets are reset together by Start and by a change of slot.
        /// </summary>
        private float[] fval = new float[16];
        private float[] fmax = new float[16];
        private float[] fmin = new float[16];
        private float[] fdelta = new float[16];
        /// <summary>
        /// Index into slot_arr of the slot shown; -1 when Slot_Index_cmb reports no selection,
        /// which makes the tick skip reading.
        /// </summary>
        short slot_idx;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer Monitor_timer;
        internal ListBox Tips_list;
        private Button Exit_btn;
        private Panel Average_Data_pal;
        private TextBox Delta_CH15_txt;
        private TextBox Delta_CH14_txt;
        private TextBox Min_CH15_txt;
        private TextBox Min_CH14_txt;
        private CheckBox HEX_Format_ckb;
        private TextBox Max_CH15_txt;
        private TextBox Max_CH14_txt;
        private TextBox Data_CH15_txt;
        private TextBox Data_CH14_txt;
        private TextBox Delta_CH13_txt;
        private TextBox Min_CH13_txt;
        private TextBox Max_CH13_txt;
        private TextBox Data_CH13_txt;
        private TextBox Delta_CH12_txt;
        private TextBox Min_CH12_txt;
        private TextBox Max_CH12_txt;
        private Label Slot_Index_lab;
        private ComboBox Slot_Index_cmb;
        private TextBox Data_CH12_txt;
        private TextBox Delta_CH11_txt;
        private TextBox Min_CH11_txt;
        private TextBox Max_CH11_txt;
        private TextBox Data_CH11_txt;
        private TextBox Delta_CH10_txt;
        private TextBox Min_CH10_txt;
        private TextBox Max_CH10_txt;
        private TextBox Data_CH10_txt;
        private TextBox Delta_CH9_txt;
        private TextBox Min_CH9_txt;
        private TextBox Max_CH9_txt;
        private TextBox Data_CH9_txt;
        private Label Delta_8_to_15_lab;
        private TextBox Delta_CH8_txt;
        private Label Min_8_to_15_lab;
        private TextBox Min_CH8_txt;
        private Label Max_8_to_15_lab;
        private TextBox Max_CH8_txt;
        private Label Data_8_to_15_lab;
        private Label CH15_lab;
        private Label CH14_lab;
        private Label CH13_lab;
        private Label CH12_lab;
        private Label CH11_lab;
        private Label CH10_lab;
        private Label CH9_lab;
        private Label CH8_lab;
        private TextBox Data_CH8_txt;
        private TextBox Delta_CH7_txt;
        private TextBox Delta_CH6_txt;
        private TextBox Min_CH7_txt;
        private TextBox Min_CH6_txt;
        private TextBox Max_CH7_txt;
        private TextBox Max_CH6_txt;
        private TextBox Data_CH7_txt;
        private TextBox Data_CH6_txt;
        private TextBox Delta_CH5_txt;
        private TextBox Min_CH5_txt;
        private TextBox Max_CH5_txt;
        private TextBox Data_CH5_txt;
        private TextBox Delta_CH4_txt;
        private TextBox Min_CH4_txt;
        private TextBox Max_CH4_txt;
        private TextBox Data_CH4_txt;
        private TextBox Delta_CH3_txt;
        private TextBox Min_CH3_txt;
        private TextBox Max_CH3_txt;
        private TextBox Data_CH3_txt;
        private TextBox Delta_CH2_txt;
        private TextBox Min_CH2_txt;
        private TextBox Max_CH2_txt;
        private TextBox Data_CH2_txt;
        private TextBox Delta_CH1_txt;
        private TextBox Min_CH1_txt;
        private TextBox Max_CH1_txt;
        private TextBox Data_CH1_txt;
        private Label Delta_0_to_7_lab;
        private TextBox Delta_CH0_txt;
        private Label Min_0_to_7_lab;
        private TextBox Min_CH0_txt;
        private Label Max_0_to_7_lab;
        private TextBox Max_CH0_txt;
        private Label Data_0_to_7_lab;
        private Label CH7_lab;
        private Label CH6_lab;
        private Label CH5_lab;
        private Label CH4_lab;
        private Label CH3_lab;
        private Label CH2_lab;
        private Label CH1_lab;
        private Label CH0_lab;
        private TextBox Data_CH0_txt;
        private Panel Configurate_pal;
        private ComboBox Slot_0_Gain_cmb;
        private ComboBox Slot_7_Gain_cmb;
        private ComboBox Slot_1_Gain_cmb;
        private ComboBox Slot_6_Gain_cmb;
        private ComboBox All_Slot_Gain_cmb;
        private ComboBox Slot_5_Gain_cmb;
        private Label label1;
        private ComboBox Slot_4_Gain_cmb;
        private ComboBox Slot_7_Level_cmb;
        private ComboBox Slot_3_Gain_cmb;
        private ComboBox Slot_6_Level_cmb;
        private ComboBox Slot_2_Gain_cmb;
        private ComboBox Slot_5_Level_cmb;
        private ComboBox Slot_4_Level_cmb;
        private ComboBox Slot_3_Level_cmb;
        private ComboBox Slot_2_Level_cmb;
        private ComboBox Slot_1_Level_cmb;
        private ComboBox Slot_0_Level_cmb;
        private TextBox Slot_7_Sample_Rate_txt;
        private TextBox Slot_6_Sample_Rate_txt;
        private TextBox Slot_5_Sample_Rate_txt;
        private TextBox Slot_4_Sample_Rate_txt;
        private TextBox Slot_3_Sample_Rate_txt;
        private TextBox Slot_2_Sample_Rate_txt;
        private TextBox Slot_1_Sample_Rate_txt;
        private TextBox Slot_0_Sample_Rate_txt;
        private CheckBox All_Slot_Enable_ckb;
        private CheckBox Slot_7_Enable_ckb;
        private CheckBox Slot_6_Enable_ckb;
        private CheckBox Slot_5_Enable_ckb;
        private CheckBox Slot_4_Enable_ckb;
        private CheckBox Slot_3_Enable_ckb;
        private CheckBox Slot_2_Enable_ckb;
        private CheckBox Slot_1_Enable_ckb;
        private CheckBox Slot_0_Enable_ckb;
        private TextBox Refresh_txt;
        private Label label3;
        private TextBox All_Slot_Sample_Rate_txt;
        private Label Rate_lab;
        private Label Level_lab;
        private ComboBox All_Slot_Level_cmb;
        private Button Stop_btn;
        private Button Start_btn;

        public Form1()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
                components.Dispose();
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds and places the controls. Each TextBox gets its initial Text before its
        /// TextChanged handler is attached, so the starting "1000" and "100" do not run the
        /// handlers while the per-slot arrays are still null, and the refresh handler acts only on
        /// later edits.
        /// </summary>
        private void InitializeComponent()
        {
            this.Monitor_timer = new System.Windows.Forms.Timer();
            this.Tips_list = new ListBox();
            this.Exit_btn = new Button();
            this.Average_Data_pal = new Panel();
            this.Delta_CH15_txt = new TextBox();
            this.Delta_CH14_txt = new TextBox();
            this.Min_CH15_txt = new TextBox();
            this.Min_CH14_txt = new TextBox();
            this.HEX_Format_ckb = new CheckBox();
            this.Max_CH15_txt = new TextBox();
            this.Max_CH14_txt = new TextBox();
            this.Data_CH15_txt = new TextBox();
            this.Data_CH14_txt = new TextBox();
            this.Delta_CH13_txt = new TextBox();
            this.Min_CH13_txt = new TextBox();
            this.Max_CH13_txt = new TextBox();
            this.Data_CH13_txt = new TextBox();
            this.Delta_CH12_txt = new TextBox();
            this.Min_CH12_txt = new TextBox();
            this.Max_CH12_txt = new TextBox();
            this.Slot_Index_lab = new Label();
            this.Slot_Index_cmb = new ComboBox();
            this.Data_CH12_txt = new TextBox();
            this.Delta_CH11_txt = new TextBox();
            this.Min_CH11_txt = new TextBox();
            this.Max_CH11_txt = new TextBox();
            this.Data_CH11_txt = new TextBox();
            this.Delta_CH10_txt = new TextBox();
            this.Min_CH10_txt = new TextBox();
            this.Max_CH10_txt = new TextBox();
            this.Data_CH10_txt = new TextBox();
            this.Delta_CH9_txt = new TextBox();
            this.Min_CH9_txt = new TextBox();
            this.Max_CH9_txt = new TextBox();
            this.Data_CH9_txt = new TextBox();
            this.Delta_8_to_15_lab = new Label();
            this.Delta_CH8_txt = new TextBox();
            this.Min_8_to_15_lab = new Label();
            this.Min_CH8_txt = new TextBox();
            this.Max_8_to_15_lab = new Label();
            this.Max_CH8_txt = new TextBox();
            this.Data_8_to_15_lab = new Label();
            this.CH15_lab = new Label();
            this.CH14_lab = new Label();
            this.CH13_lab = new Label();
            this.CH12_lab = new Label();
            this.CH11_lab = new Label();
            this.CH10_lab = new Label();
            this.CH9_lab = new Label();
            this.CH8_lab = new Label();
            this.Data_CH8_txt = new TextBox();
            this.Delta_CH7_txt = new TextBox();
            this.Delta_CH6_txt = new TextBox();
            this.Min_CH7_txt = new TextBox();
            this.Min_CH6_txt = new TextBox();
            this.Max_CH7_txt = new TextBox();
            this.Max_CH6_txt = new TextBox();
            this.Data_CH7_txt = new TextBox();
            this.Data_CH6_txt = new TextBox();
            this.Delta_CH5_txt = new TextBox();
            this.Min_CH5_txt = new TextBox();
            this.Max_CH5_txt = new TextBox();
            this.Data_CH5_txt = new TextBox();
            this.Delta_CH4_txt = new TextBox();
            this.Min_CH4_txt = new TextBox();
            this.Max_CH4_txt = new TextBox();
            this.Data_CH4_txt = new TextBox();
            this.Delta_CH3_txt = new TextBox();
            this.Min_CH3_txt = new TextBox();
            this.Max_CH3_txt = new TextBox();
            this.Data_CH3_txt = new TextBox();
            this.Delta_CH2_txt = new TextBox();
            this.Min_CH2_txt = new TextBox();
            this.Max_CH2_txt = new TextBox();
            this.Data_CH2_txt = new TextBox();
            this.Delta_CH1_txt = new TextBox();
            this.Min_CH1_txt = new TextBox();
            this.Max_CH1_txt = new TextBox();
            this.Data_CH1_txt = new TextBox();
            this.Delta_0_to_7_lab = new Label();
            this.Delta_CH0_txt = new TextBox();
            this.Min_0_to_7_lab = new Label();
            this.Min_CH0_txt = new TextBox();
            this.Max_0_to_7_lab = new Label();
            this.Max_CH0_txt = new TextBox();
            this.Data_0_to_7_lab = new Label();
            this.CH7_lab = new Label();
            this.CH6_lab = new Label();
            this.CH5_lab = new Label();
            this.CH4_lab = new Label();
            this.CH3_lab = new Label();
            this.CH2_lab = new Label();
            this.CH1_lab = new Label();
            this.CH0_lab = new Label();
            this.Data_CH0_txt = new TextBox();
            this.Configurate_pal = new Panel();
            this.Slot_0_Gain_cmb = new ComboBox();
            this.Slot_7_Gain_cmb = new ComboBox();
            this.Slot_1_Gain_cmb = new ComboBox();
            this.Slot_6_Gain_cmb = new ComboBox();
            this.All_Slot_Gain_cmb = new ComboBox();
            this.Slot_5_Gain_cmb = new ComboBox();
            this.label1 = new Label();
            this.Slot_4_Gain_cmb = new ComboBox();
            this.Slot_7_Level_cmb = new ComboBox();
            this.Slot_3_Gain_cmb = new ComboBox();
            this.Slot_6_Level_cmb = new ComboBox();
            this.Slot_2_Gain_cmb = new ComboBox();
            this.Slot_5_Level_cmb = new ComboBox();
            this.Slot_4_Level_cmb = new ComboBox();
            this.Slot_3_Level_cmb = new ComboBox();
            this.Slot_2_Level_cmb = new ComboBox();
            this.Slot_1_Level_cmb = new ComboBox();
            this.Slot_0_Level_cmb = new ComboBox();
            this.Slot_7_Sample_Rate_txt = new TextBox();
            this.Slot_6_Sample_Rate_txt = new TextBox();
            this.Slot_5_Sample_Rate_txt = new TextBox();
            this.Slot_4_Sample_Rate_txt = new TextBox();
            this.Slot_3_Sample_Rate_txt = new TextBox();
            this.Slot_2_Sample_Rate_txt = new TextBox();
            this.Slot_1_Sample_Rate_txt = new TextBox();
            this.Slot_0_Sample_Rate_txt = new TextBox();
            this.All_Slot_Enable_ckb = new CheckBox();
            this.Slot_7_Enable_ckb = new CheckBox();
            this.Slot_6_Enable_ckb = new CheckBox();
            this.Slot_5_Enable_ckb = new CheckBox();
            this.Slot_4_Enable_ckb = new CheckBox();
            this.Slot_3_Enable_ckb = new CheckBox();
            this.Slot_2_Enable_ckb = new CheckBox();
            this.Slot_1_Enable_ckb = new CheckBox();
            this.Slot_0_Enable_ckb = new CheckBox();
            this.Refresh_txt = new TextBox();
            this.label3 = new Label();
            this.All_Slot_Sample_Rate_txt = new TextBox();
            this.Rate_lab = new Label();
            this.Level_lab = new Label();
            this.All_Slot_Level_cmb = new ComboBox();
            this.Stop_btn = new Button();
            this.Start_btn = new Button();
            this.Average_Data_pal.SuspendLayout();
            this.Configurate_pal.SuspendLayout();
            this.SuspendLayout();
            // 
            // Monitor_timer
            // 
            this.Monitor_timer.Tick += new System.EventHandler(this.Monitor_timer_Tick);
            // 
            // Tips_list
            // 
            this.Tips_list.BackColor = System.Drawing.Color.Silver;
            this.Tips_list.Location = new System.Drawing.Point(3, 4);
            this.Tips_list.Name = "Tips_list";
            this.Tips_list.Size = new System.Drawing.Size(786, 50);
            this.Tips_list.TabIndex = 536;
            // 
            // Exit_btn
            // 
            this.Exit_btn.Location = new System.Drawing.Point(719, 392);
            this.Exit_btn.Name = "Exit_btn";
            this.Exit_btn.Size = new System.Drawing.Size(70, 23);
            this.Exit_btn.TabIndex = 535;
            this.Exit_btn.Tag = "6";
            this.Exit_btn.Text = "EXIT";
            this.Exit_btn.Click += new System.EventHandler(this.Exit_btn_Click);
            // 
            // Average_Data_pal
            // 
            this.Average_Data_pal.Controls.Add(this.Delta_CH15_txt);
            this.Average_Data_pal.Controls.Add(this.Delta_CH14_txt);
            this.Average_Data_pal.Controls.Add(this.Min_CH15_txt);
            this.Average_Data_pal.Controls.Add(this.Min_CH14_txt);
            this.Average_Data_pal.Controls.Add(this.HEX_Format_ckb);
            this.Average_Data_pal.Controls.Add(this.Max_CH15_txt);
            this.Average_Data_pal.Controls.Add(this.Max_CH14_txt);
            this.Average_Data_pal.Controls.Add(this.Data_CH15_txt);
            this.Average_Data_pal.Controls.Add(this.Data_CH14_txt);
            this.Average_Data_pal.Controls.Add(this.Delta_CH13_txt);
            this.Average_Data_pal.Controls.Add(this.Min_CH13_txt);
            this.Average_Data_pal.Controls.Add(this.Max_CH13_txt);
            this.Average_Data_pal.Controls.Add(this.Data_CH13_txt);
            this.Average_Data_pal.Controls.Add(this.Delta_CH12_txt);
            this.Average_Data_pal.Controls.Add(this.Min_CH12_txt);
            this.Average_Data_pal.Controls.Add(this.Max_CH12_txt);
            this.Average_Data_pal.Controls.Add(this.Slot_Index_lab);
            this.Average_Data_pal.Controls.Add(this.Slot_Index_cmb);
            this.Average_Data_pal.Controls.Add(this.Data_CH12_txt);
            this.Average_Data_pal.Controls.Add(this.Delta_CH11_txt);
            this.Average_Data_pal.Controls.Add(this.Min_CH11_txt);
            this.Average_Data_pal.Controls.Add(this.Max_CH11_txt);
            this.Average_Data_pal.Controls.Add(this.Data_CH11_txt);
            this.Average_Data_pal.Controls.Add(this.Delta_CH10_txt);
            this.Average_Data_pal.Controls.Add(this.Min_CH10_txt);
            this.Average_Data_pal.Controls.Add(this.Max_CH10_txt);
            this.Average_Data_pal.Controls.Add(this.Data_CH10_txt);
            this.Average_Data_pal.Controls.Add(this.Delta_CH9_txt);
            this.Average_Data_pal.Controls.Add(this.Min_CH9_txt);
            this.Average_Data_pal.Controls.Add(this.Max_CH9_txt);
            this.Average_Data_pal.Controls.Add(this.Data_CH9_txt);
            this.Average_Data_pal.Controls.Add(this.Delta_8_to_15_lab);
            this.Average_Data_pal.Controls.Add(this.Delta_CH8_txt);
            this.Average_Data_pal.Controls.Add(this.Min_8_to_15_lab);
            this.Average_Data_pal.Controls.Add(this.Min_CH8_txt);
            this.Average_Data_pal.Controls.Add(this.Max_8_to_15_lab);
            this.Average_Data_pal.Controls.Add(this.Max_CH8_txt);
            this.Average_Data_pal.Controls.Add(this.Data_8_to_15_lab);
            this.Average_Data_pal.Controls.Add(this.CH15_lab);
            this.Average_Data_pal.Controls.Add(this.CH14_lab);
            this.Average_Data_pal.Controls.Add(this.CH13_lab);
            this.Average_Data_pal.Controls.Add(this.CH12_lab);
            this.Average_Data_pal.Controls.Add(this.CH11_lab);
            this.Average_Data_pal.Controls.Add(this.CH10_lab);
            this.Average_Data_pal.Controls.Add(this.CH9_lab);
            this.Average_Data_pal.Controls.Add(this.CH8_lab);
            this.Average_Data_pal.Controls.Add(this.Data_CH8_txt);
            this.Average_Data_pal.Controls.Add(this.Delta_CH7_txt);
            this.Average_Data_pal.Controls.Add(this.Delta_CH6_txt);
            this.Average_Data_pal.Controls.Add(this.Min_CH7_txt);
            this.Average_Data_pal.Controls.Add(this.Min_CH6_txt);
            this.Average_Data_pal.Controls.Add(this.Max_CH7_txt);
            this.Average_Data_pal.Controls.Add(this.Max_CH6_txt);
            this.Average_Data_pal.Controls.Add(this.Data_CH7_txt);
            this.Average_Data_pal.Controls.Add(this.Data_CH6_txt);
            this.Average_Data_pal.Controls.Add(this.Delta_CH5_txt);
            this.Average_Data_pal.Controls.Add(this.Min_CH5_txt);
            this.Average_Data_pal.Controls.Add(this.Max_CH5_txt);
            this.Average_Data_pal.Controls.Add(this.Data_CH5_txt);
            this.Average_Data_pal.Controls.Add(this.Delta_CH4_txt);
            this.Average_Data_pal.Controls.Add(this.Min_CH4_txt);
            this.Average_Data_pal.Controls.Add(this.Max_CH4_txt);
            this.Average_Data_pal.Controls.Add(this.Data_CH4_txt);
            this.Average_Data_pal.Controls.Add(this.Delta_CH3_txt);
            this.Average_Data_pal.Controls.Add(this.Min_CH3_txt);
            this.Average_Data_pal.Controls.Add(this.Max_CH3_txt);
            this.Average_Data_pal.Controls.Add(this.Data_CH3_txt);
            this.Average_Data_pal.Controls.Add(this.Delta_CH2_txt);
            this.Average_Data_pal.Controls.Add(this.Min_CH2_txt);
            this.Average_Data_pal.Controls.Add(this.Max_CH2_txt);
            this.Average_Data_pal.Controls.Add(this.Data_CH2_txt);
            this.Average_Data_pal.Controls.Add(this.Delta_CH1_txt);
            this.Average_Data_pal.Controls.Add(this.Min_CH1_txt);
            this.Average_Data_pal.Controls.Add(this.Max_CH1_txt);
            this.Average_Data_pal.Controls.Add(this.Data_CH1_txt);
            this.Average_Data_pal.Controls.Add(this.Delta_0_to_7_lab);
            this.Average_Data_pal.Controls.Add(this.Delta_CH0_txt);
            this.Average_Data_pal.Controls.Add(this.Min_0_to_7_lab);
            this.Average_Data_pal.Controls.Add(this.Min_CH0_txt);
            this.Average_Data_pal.Controls.Add(this.Max_0_to_7_lab);
            this.Average_Data_pal.Controls.Add(this.Max_CH0_txt);
            this.Average_Data_pal.Controls.Add(this.Data_0_to_7_lab);
            this.Average_Data_pal.Controls.Add(this.CH7_lab);
            this.Average_Data_pal.Controls.Add(this.CH6_lab);
            this.Average_Data_pal.Controls.Add(this.CH5_lab);
            this.Average_Data_pal.Controls.Add(this.CH4_lab);
            this.Average_Data_pal.Controls.Add(this.CH3_lab);
            this.Average_Data_pal.Controls.Add(this.CH2_lab);
            this.Average_Data_pal.Controls.Add(this.CH1_lab);
            this.Average_Data_pal.Controls.Add(this.CH0_lab);
            this.Average_Data_pal.Controls.Add(this.Data_CH0_txt);
            this.Average_Data_pal.Location = new System.Drawing.Point(371, 59);
            this.Average_Data_pal.Name = "Average_Data_pal";
            this.Average_Data_pal.Size = new System.Drawing.Size(418, 327);
            // 
            // Delta_CH15_txt
            // 
            this.Delta_CH15_txt.Enabled = false;
            this.Delta_CH15_txt.Location = new System.Drawing.Point(374, 291);
            this.Delta_CH15_txt.Name = "Delta_CH15_txt";
            this.Delta_CH15_txt.Size = new System.Drawing.Size(40, 23);
            this.Delta_CH15_txt.TabIndex = 87;
            // 
            // Delta_CH14_txt
            // 
            this.Delta_CH14_txt.Enabled = false;
            this.Delta_CH14_txt.Location = new System.Drawing.Point(328, 291);
            this.Delta_CH14_txt.Name = "Delta_CH14_txt";
            this.Delta_CH14_txt.Size = new System.Drawing.Size(40, 23);
            this.Delta_CH14_txt.TabIndex = 109;
            // 
            // Min_CH15_txt
            // 
            this.Min_CH15_txt.Enabled = false;
            this.Min_CH15_txt.Location = new System.Drawing.Point(374, 262);
            this.Min_CH15_txt.Name = "Min_CH15_txt";
            this.Min_CH15_txt.Size = new System.Drawing.Size(40, 23);
            this.Min_CH15_txt.TabIndex = 86;
            // 
            // Min_CH14_txt
            // 
            this.Min_CH14_txt.Enabled = false;
            this.Min_CH14_txt.Location = new System.Drawing.Point(328, 262);
            this.Min_CH14_txt.Name = "Min_CH14_txt";
            this.Min_CH14_txt.Size = new System.Drawing.Size(40, 23);
            this.Min_CH14_txt.TabIndex = 108;
            // 
            // HEX_Format_ckb
            // 
            this.HEX_Format_ckb.Location = new System.Drawing.Point(184, 2);
            this.HEX_Format_ckb.Name = "HEX_Format_ckb";
            this.HEX_Format_ckb.Size = new System.Drawing.Size(100, 23);
            this.HEX_Format_ckb.TabIndex = 6;
            this.HEX_Format_ckb.Tag = "3";
            this.HEX_Format_ckb.Text = "HEX Format";
            // 
            // Max_CH15_txt
            // 
            this.Max_CH15_txt.Enabled = false;
            this.Max_CH15_txt.Location = new System.Drawing.Point(374, 233);
            this.Max_CH15_txt.Name = "Max_CH15_txt";
            this.Max_CH15_txt.Size = new System.Drawing.Size(40, 23);
            this.Max_CH15_txt.TabIndex = 84;
            // 
            // Max_CH14_txt
            // 
            this.Max_CH14_txt.Enabled = false;
            this.Max_CH14_txt.Location = new System.Drawing.Point(328, 233);
            this.Max_CH14_txt.Name = "Max_CH14_txt";
            this.Max_CH14_txt.Size = new System.Drawing.Size(40, 23);
            this.Max_CH14_txt.TabIndex = 107;
            // 
            // Data_CH15_txt
            // 
            this.Data_CH15_txt.Enabled = false;
            this.Data_CH15_txt.Location = new System.Drawing.Point(374, 204);
            this.Data_CH15_txt.Name = "Data_CH15_txt";
            this.Data_CH15_txt.Size = new System.Drawing.Size(40, 23);
            this.Data_CH15_txt.TabIndex = 82;
            // 
            // Data_CH14_txt
            // 
            this.Data_CH14_txt.Enabled = false;
            this.Data_CH14_txt.Location = new System.Drawing.Point(328, 204);
            this.Data_CH14_txt.Name = "Data_CH14_txt";
            this.Data_CH14_txt.Size = new System.Drawing.Size(40, 23);
            this.Data_CH14_txt.TabIndex = 106;
            // 
            // Delta_CH13_txt
            // 
            this.Delta_CH13_txt.Enabled = false;
            this.Delta_CH13_txt.Location = new System.Drawing.Point(282, 291);
            this.Delta_CH13_txt.Name = "Delta_CH13_txt";
            this.Delta_CH13_txt.Size = new System.Drawing.Size(40, 23);
            this.Delta_CH13_txt.TabIndex = 105;
            // 
            // Min_CH13_txt
            // 
            this.Min_CH13_txt.Enabled = false;
            this.Min_CH13_txt.Location = new System.Drawing.Point(282, 262);
            this.Min_CH13_txt.Name = "Min_CH13_txt";
            this.Min_CH13_txt.Size = new System.Drawing.Size(40, 23);
            this.Min_CH13_txt.TabIndex = 104;
            // 
            // Max_CH13_txt
            // 
            this.Max_CH13_txt.Enabled = false;
            this.Max_CH13_txt.Location = new System.Drawing.Point(282, 233);
            this.Max_CH13_txt.Name = "Max_CH13_txt";
            this.Max_CH13_txt.Size = new System.Drawing.Size(40, 23);
            this.Max_CH13_txt.TabIndex = 103;
            // 
            // Data_CH13_txt
            // 
            this.Data_CH13_txt.Enabled = false;
            this.Data_CH13_txt.Location = new System.Drawing.Point(282, 204);
            this.Data_CH13_txt.Name = "Data_CH13_txt";
            this.Data_CH13_txt.Size = new System.Drawing.Size(40, 23);
            this.Data_CH13_txt.TabIndex = 102;
            // 
            // Delta_CH12_txt
            // 
            this.Delta_CH12_txt.Enabled = false;
            this.Delta_CH12_txt.Location = new System.Drawing.Point(236, 291);
            this.Delta_CH12_txt.Name = "Delta_CH12_txt";
            this.Delta_CH12_txt.Size = new System.Drawing.Size(40, 23);
            this.Delta_CH12_txt.TabIndex = 101;
            // 
            // Min_CH12_txt
            // 
            this.Min_CH12_txt.Enabled = false;
            this.Min_CH12_txt.Location = new System.Drawing.Point(236, 262);
            this.Min_CH12_txt.Name = "Min_CH12_txt";
            this.Min_CH12_txt.Size = new System.Drawing.Size(40, 23);
            this.Min_CH12_txt.TabIndex = 100;
            // 
            // Max_CH12_txt
            // 
            this.Max_CH12_txt.Enabled = false;
            this.Max_CH12_txt.Location = new System.Drawing.Point(236, 233);
            this.Max_CH12_txt.Name = "Max_CH12_txt";
            this.Max_CH12_txt.Size = new System.Drawing.Size(40, 23);
            this.Max_CH12_txt.TabIndex = 99;
            // 
            // Slot_Index_lab
            // 
            this.Slot_Index_lab.Location = new System.Drawing.Point(12, 2);
            this.Slot_Index_lab.Name = "Slot_Index_lab";
            this.Slot_Index_lab.Size = new System.Drawing.Size(70, 23);
            this.Slot_Index_lab.Text = "Slot Index";
            // 
            // Slot_Index_cmb
            // 
            this.Slot_Index_cmb.Location = new System.Drawing.Point(88, 2);
            this.Slot_Index_cmb.Name = "Slot_Index_cmb";
            this.Slot_Index_cmb.Size = new System.Drawing.Size(90, 23);
            this.Slot_Index_cmb.TabIndex = 1;
            this.Slot_Index_cmb.Tag = "1";
            this.Slot_Index_cmb.SelectedIndexChanged += new System.EventHandler(this.Slot_Index_cmb_SelectedIndexChanged);
            // 
            // Data_CH12_txt
            // 
            this.Data_CH12_txt.Enabled = false;
            this.Data_CH12_txt.Location = new System.Drawing.Point(236, 204);
            this.Data_CH12_txt.Name = "Data_CH12_txt";
            this.Data_CH12_txt.Size = new System.Drawing.Size(40, 23);
            this.Data_CH12_txt.TabIndex = 98;
            // 
            // Delta_CH11_txt
            // 
            this.Delta_CH11_txt.Enabled = false;
            this.Delta_CH11_txt.Location = new System.Drawing.Point(190, 291);
            this.Delta_CH11_txt.Name = "Delta_CH11_txt";
            this.Delta_CH11_txt.Size = new System.Drawing.Size(40, 23);
            this.Delta_CH11_txt.TabIndex = 97;
            // 
            // Min_CH11_txt
            // 
            this.Min_CH11_txt.Enabled = false;
            this.Min_CH11_txt.Location = new System.Drawing.Point(190, 262);
            this.Min_CH11_txt.Name = "Min_CH11_txt";
            this.Min_CH11_txt.Size = new System.Drawing.Size(40, 23);
            this.Min_CH11_txt.TabIndex = 96;
            // 
            // Max_CH11_txt
            // 
            this.Max_CH11_txt.Enabled = false;
            this.Max_CH11_txt.Location = new System.Drawing.Point(190, 233);
            this.Max_CH11_txt.Name = "Max_CH11_txt";
            this.Max_CH11_txt.Size = new System.Drawing.Size(40, 23);
            this.Max_CH11_txt.TabIndex = 95;
            // 
            // Data_CH11_txt
            // 
            this.Data_CH11_txt.Enabled = false;
            this.Data_CH11_txt.Location = new System.Drawing.Point(190, 204);
            this.Data_CH11_txt.Name = "Data_CH11_txt";
            this.Data_CH11_txt.Size = new System.Drawing.Size(40, 23);
            this.Data_CH11_txt.TabIndex = 94;
            // 
            // Delta_CH10_txt
            // 
            this.Delta_CH10_txt.Enabled = false;
            this.Delta_CH10_txt.Location = new System.Drawing.Point(144, 291);
            this.Delta_CH10_txt.Name = "Delta_CH10_txt";
            this.Delta_CH10_txt.Size = new System.Drawing.Size(40, 23);
            this.Delta_CH10_txt.TabIndex = 93;
            // 
            // Min_CH10_txt
            // 
            this.Min_CH10_txt.Enabled = false;
            this.Min_CH10_txt.Location = new System.Drawing.Point(144, 262);
            this.Min_CH10_txt.Name = "Min_CH10_txt";
            this.Min_CH10_txt.Size = new System.Drawing.Size(40, 23);
            this.Min_CH10_txt.TabIndex = 92;
            // 
            // Max_CH10_txt
            // 
            this.Max_CH10_txt.Enabled = false;
            this.Max_CH10_txt.Location = new System.Drawing.Point(144, 233);
            this.Max_CH10_txt.Name = "Max_CH10_txt";
            this.Max_CH10_txt.Size = new System.Drawing.Size(40, 23);
            this.Max_CH10_txt.TabIndex = 91;
            // 
            // Data_CH10_txt
            // 
            this.Data_CH10_txt.Enabled = false;
            this.Data_CH10_txt.Location = new System.Drawing.Point(144, 204);
            this.Data_CH10_txt.Name = "Data_CH10_txt";
            this.Data_CH10_txt.Size = new System.Drawing.Size(40, 23);
            this.Data_CH10_txt.TabIndex = 90;
            // 
            // Delta_CH9_txt
            // 
            this.Delta_CH9_txt.Enabled = false;
            this.Delta_CH9_txt.Location = new System.Drawing.Point(98, 291);
            this.Delta_CH9_txt.Name = "Delta_CH9_txt";
            this.Delta_CH9_txt.Size = new System.Drawing.Size(40, 23);
            this.Delta_CH9_txt.TabIndex = 89;
            // 
            // Min_CH9_txt
            // 
            this.Min_CH9_txt.Enabled = false;
            this.Min_CH9_txt.Location = new System.Drawing.Point(98, 262);
            this.Min_CH9_txt.Name = "Min_CH9_txt";
            this.Min_CH9_txt.Size = new System.Drawing.Size(40, 23);
            this.Min_CH9_txt.TabIndex = 88;
            // 
            // Max_CH9_txt
            // 
            this.Max_CH9_txt.Enabled = false;
            this.Max_CH9_txt.Location = new System.Drawing.Point(98, 233);
            this.Max_CH9_txt.Name = "Max_CH9_txt";
            this.Max_CH9_txt.Size = new System.Drawing.Size(40, 23);
            this.Max_CH9_txt.TabIndex = 85;
            // 
            // Data_CH9_txt
            // 
            this.Data_CH9_txt.Enabled = false;
            this.Data_CH9_txt.Location = new System.Drawing.Point(98, 204);
            this.Data_CH9_txt.Name = "Data_CH9_txt";
            this.Data_CH9_txt.Size = new System.Drawing.Size(40, 23);
            this.Data_CH9_txt.TabIndex = 83;
            // 
            // Delta_8_to_15_lab
            // 
            this.Delta_8_to_15_lab.Location = new System.Drawing.Point(6, 291);
            this.Delta_8_to_15_lab.Name = "Delta_8_to_15_lab";
            this.Delta_8_to_15_lab.Size = new System.Drawing.Size(40, 23);
            this.Delta_8_to_15_lab.Text = "Delta";
            // 
            // Delta_CH8_txt
            // 
            this.Delta_CH8_txt.Enabled = false;
            this.Delta_CH8_txt.Location = new System.Drawing.Point(52, 291);
            this.Delta_CH8_txt.Name = "Delta_CH8_txt";
            this.Delta_CH8_txt.Size = new System.Drawing.Size(40, 23);
            this.Delta_CH8_txt.TabIndex = 81;
            // 
            // Min_8_to_15_lab
            // 
            this.Min_8_to_15_lab.Location = new System.Drawing.Point(6, 262);
            this.Min_8_to_15_lab.Name = "Min_8_to_15_lab";
            this.Min_8_to_15_lab.Size = new System.Drawing.Size(40, 23);
            this.Min_8_to_15_lab.Text = "Min";
            // 
            // Min_CH8_txt
            // 
            this.Min_CH8_txt.Enabled = false;
            this.Min_CH8_txt.Location = new System.Drawing.Point(52, 262);
            this.Min_CH8_txt.Name = "Min_CH8_txt";
            this.Min_CH8_txt.Size = new System.Drawing.Size(40, 23);
            this.Min_CH8_txt.TabIndex = 80;
            // 
            // Max_8_to_15_lab
            // 
            this.Max_8_to_15_lab.Location = new System.Drawing.Point(6, 233);
            this.Max_8_to_15_lab.Name = "Max_8_to_15_lab";
            this.Max_8_to_15_lab.Size = new System.Drawing.Size(40, 23);
            this.Max_8_to_15_lab.Text = "Max";
            // 
            // Max_CH8_txt
            // 
            this.Max_CH8_txt.Enabled = false;
            this.Max_CH8_txt.Location = new System.Drawing.Point(52, 233);
            this.Max_CH8_txt.Name = "Max_CH8_txt";
            this.Max_CH8_txt.Size = new System.Drawing.Size(40, 23);
            this.Max_CH8_txt.TabIndex = 79;
            // 
            // Data_8_to_15_lab
            // 
            this.Data_8_to_15_lab.Location = new System.Drawing.Point(6, 204);
            this.Data_8_to_15_lab.Name = "Data_8_to_15_lab";
            this.Data_8_to_15_lab.Size = new System.Drawing.Size(40, 23);
            this.Data_8_to_15_lab.Text = "Data";
            // 
            // CH15_lab
            // 
            this.CH15_lab.Location = new System.Drawing.Point(374, 178);
            this.CH15_lab.Name = "CH15_lab";
            this.CH15_lab.Size = new System.Drawing.Size(40, 23);
            this.CH15_lab.Text = "CH15";
            // 
            // CH14_lab
            // 
            this.CH14_lab.Location = new System.Drawing.Point(328, 178);
            this.CH14_lab.Name = "CH14_lab";
            this.CH14_lab.Size = new System.Drawing.Size(40, 23);
            this.CH14_lab.Text = "CH14";
            // 
            // CH13_lab
            // 
            this.CH13_lab.Location = new System.Drawing.Point(282, 178);
            this.CH13_lab.Name = "CH13_lab";
            this.CH13_lab.Size = new System.Drawing.Size(40, 23);
            this.CH13_lab.Text = "CH13";
            // 
            // CH12_lab
            // 
            this.CH12_lab.Location = new System.Drawing.Point(236, 178);
            this.CH12_lab.Name = "CH12_lab";
            this.CH12_lab.Size = new System.Drawing.Size(40, 23);
            this.CH12_lab.Text = "CH12";
            // 
            // CH11_lab
            // 
            this.CH11_lab.Location = new System.Drawing.Point(190, 178);
            this.CH11_lab.Name = "CH11_lab";
            this.CH11_lab.Size = new System.Drawing.Size(40, 23);
            this.CH11_lab.Text = "CH11";
            // 
            // CH10_lab
            // 
            this.CH10_lab.Location = new System.Drawing.Point(144, 178);
            this.CH10_lab.Name = "CH10_lab";
            this.CH10_lab.Size = new System.Drawing.Size(40, 23);
            this.CH10_lab.Text = "CH10";
            // 
            // CH9_lab
            // 
            this.CH9_lab.Location = new System.Drawing.Point(98, 178);
            this.CH9_lab.Name = "CH9_lab";
            this.CH9_lab.Size = new System.Drawing.Size(40, 23);
            this.CH9_lab.Text = "CH9";
            // 
            // CH8_lab
            // 
            this.CH8_lab.Location = new System.Drawing.Point(52, 178);
            this.CH8_lab.Name = "CH8_lab";
            this.CH8_lab.Size = new System.Drawing.Size(40, 23);
            this.CH8_lab.Text = "CH8";
            // 
            // Data_CH8_txt
            // 
            this.Data_CH8_txt.Enabled = false;
            this.Data_CH8_txt.Location = new System.Drawing.Point(52, 204);
            this.Data_CH8_txt.Name = "Data_CH8_txt";
            this.Data_CH8_txt.Size = new System.Drawing.Size(40, 23);
            this.Data_CH8_txt.TabIndex = 78;
            // 
            // Delta_CH7_txt
            // 
            this.Delta_CH7_txt.Enabled = false;
            this.Delta_CH7_txt.Location = new System.Drawing.Point(374, 141);
            this.Delta_CH7_txt.Name = "Delta_CH7_txt";
            this.Delta_CH7_txt.Size = new System.Drawing.Size(40, 23);
            this.Delta_CH7_txt.TabIndex = 31;
            // 
            // Delta_CH6_txt
            // 
            this.Delta_CH6_txt.Enabled = false;
            this.Delta_CH6_txt.Location = new System.Drawing.Point(328, 141);
            this.Delta_CH6_txt.Name = "Delta_CH6_txt";
            this.Delta_CH6_txt.Size = new System.Drawing.Size(40, 23);
            this.Delta_CH6_txt.TabIndex = 52;
            // 
            // Min_CH7_txt
            // 
            this.Min_CH7_txt.Enabled = false;
            this.Min_CH7_txt.Location = new System.Drawing.Point(374, 112);
            this.Min_CH7_txt.Name = "Min_CH7_txt";
            this.Min_CH7_txt.Size = new System.Drawing.Size(40, 23);
            this.Min_CH7_txt.TabIndex = 30;
            // 
            // Min_CH6_txt
            // 
            this.Min_CH6_txt.Enabled = false;
            this.Min_CH6_txt.Location = new System.Drawing.Point(328, 112);
            this.Min_CH6_txt.Name = "Min_CH6_txt";
            this.Min_CH6_txt.Size = new System.Drawing.Size(40, 23);
            this.Min_CH6_txt.TabIndex = 51;
            // 
            // Max_CH7_txt
            // 
            this.Max_CH7_txt.Enabled = false;
            this.Max_CH7_txt.Location = new System.Drawing.Point(374, 83);
            this.Max_CH7_txt.Name = "Max_CH7_txt";
            this.Max_CH7_txt.Size = new System.Drawing.Size(40, 23);
            this.Max_CH7_txt.TabIndex = 29;
            // 
            // Max_CH6_txt
            // 
            this.Max_CH6_txt.Enabled = false;
            this.Max_CH6_txt.Location = new System.Drawing.Point(328, 83);
            this.Max_CH6_txt.Name = "Max_CH6_txt";
            this.Max_CH6_txt.Size = new System.Drawing.Size(40, 23);
            this.Max_CH6_txt.TabIndex = 50;
            // 
            // Data_CH7_txt
            // 
            this.Data_CH7_txt.Enabled = false;
            this.Data_CH7_txt.Location = new System.Drawing.Point(374, 54);
            this.Data_CH7_txt.Name = "Data_CH7_txt";
            this.Data_CH7_txt.Size = new System.Drawing.Size(40, 23);
            this.Data_CH7_txt.TabIndex = 28;
            // 
            // Data_CH6_txt
            // 
            this.Data_CH6_txt.Enabled = false;
            this.Data_CH6_txt.Location = new System.Drawing.Point(328, 54);
            this.Data_CH6_txt.Name = "Data_CH6_txt";
            this.Data_CH6_txt.Size = new System.Drawing.Size(40, 23);
            this.Data_CH6_txt.TabIndex = 49;
            // 
            // Delta_CH5_txt
            // 
            this.Delta_CH5_txt.Enabled = false;
            this.Delta_CH5_txt.Location = new System.Drawing.Point(282, 141);
            this.Delta_CH5_txt.Name = "Delta_CH5_txt";
            this.Delta_CH5_txt.Size = new System.Drawing.Size(40, 23);
            this.Delta_CH5_txt.TabIndex = 48;
            // 
            // Min_CH5_txt
            // 
            this.Min_CH5_txt.Enabled = false;
            this.Min_CH5_txt.Location = new System.Drawing.Point(282, 112);
            this.Min_CH5_txt.Name = "Min_CH5_txt";
            this.Min_CH5_txt.Size = new System.Drawing.Size(40, 23);
            this.Min_CH5_txt.TabIndex = 47;
            // 
            // Max_CH5_txt
            // 
            this.Max_CH5_txt.Enabled = false;
            this.Max_CH5_txt.Location = new System.Drawing.Point(282, 83);
            this.Max_CH5_txt.Name = "Max_CH5_txt";
            this.Max_CH5_txt.Size = new System.Drawing.Size(40, 23);
            this.Max_CH5_txt.TabIndex = 46;
            // 
            // Data_CH5_txt
            // 
            this.Data_CH5_txt.Enabled = false;
            this.Data_CH5_txt.Location = new System.Drawing.Point(282, 54);
            this.Data_CH5_txt.Name = "Data_CH5_txt";
            this.Data_CH5_txt.Size = new System.Drawing.Size(40, 23);
            this.Data_CH5_txt.TabIndex = 45;
            // 
            // Delta_CH4_txt
            // 
            this.Delta_CH4_txt.Enabled = false;
            this.Delta_CH4_txt.Location = new System.Drawing.Point(236, 141);
            this.Delta_CH4_txt.Name = "Delta_CH4_txt";
            this.Delta_CH4_txt.Size = new System.Drawing.Size(40, 23);
            this.Delta_CH4_txt.TabIndex = 44;
            // 
            // Min_CH4_txt
            // 
            this.Min_CH4_txt.Enabled = false;
            this.Min_CH4_txt.Location = new System.Drawing.Point(236, 112);
            this.Min_CH4_txt.Name = "Min_CH4_txt";
            this.Min_CH4_txt.Size = new System.Drawing.Size(40, 23);
            this.Min_CH4_txt.TabIndex = 43;
            // 
            // Max_CH4_txt
            // 
            this.Max_CH4_txt.Enabled = false;
            this.Max_CH4_txt.Location = new System.Drawing.Point(236, 83);
            this.Max_CH4_txt.Name = "Max_CH4_txt";
            this.Max_CH4_txt.Size = new System.Drawing.Size(40, 23);
            this.Max_CH4_txt.TabIndex = 42;
            // 
            // Data_CH4_txt
            // 
            this.Data_CH4_txt.Enabled = false;
            this.Data_CH4_txt.Location = new System.Drawing.Point(236, 54);
            this.Data_CH4_txt.Name = "Data_CH4_txt";
            this.Data_CH4_txt.Size = new System.Drawing.Size(40, 23);
            this.Data_CH4_txt.TabIndex = 41;
            // 
            // Delta_CH3_txt
            // 
            this.Delta_CH3_txt.Enabled = false;
            this.Delta_CH3_txt.Location = new System.Drawing.Point(190, 141);
            this.Delta_CH3_txt.Name = "Delta_CH3_txt";
            this.Delta_CH3_txt.Size = new System.Drawing.Size(40, 23);
            this.Delta_CH3_txt.TabIndex = 40;
            // 
            // Min_CH3_txt
            // 
            this.Min_CH3_txt.Enabled = false;
            this.Min_CH3_txt.Location = new System.Drawing.Point(190, 112);
            this.Min_CH3_txt.Name = "Min_CH3_txt";
            this.Min_CH3_txt.Size = new System.Drawing.Size(40, 23);
            this.Min_CH3_txt.TabIndex = 39;
            // 
            // Max_CH3_txt
            // 
            this.Max_CH3_txt.Enabled = false;
            this.Max_CH3_txt.Location = new System.Drawing.Point(190, 83);
            this.Max_CH3_txt.Name = "Max_CH3_txt";
            this.Max_CH3_txt.Size = new System.Drawing.Size(40, 23);
            this.Max_CH3_txt.TabIndex = 38;
            // 
            // Data_CH3_txt
            // 
            this.Data_CH3_txt.Enabled = false;
            this.Data_CH3_txt.Location = new System.Drawing.Point(190, 54);
            this.Data_CH3_txt.Name = "Data_CH3_txt";
            this.Data_CH3_txt.Size = new System.Drawing.Size(40, 23);
            this.Data_CH3_txt.TabIndex = 37;
            // 
            // Delta_CH2_txt
            // 
            this.Delta_CH2_txt.Enabled = false;
            this.Delta_CH2_txt.Location = new System.Drawing.Point(144, 141);
            this.Delta_CH2_txt.Name = "Delta_CH2_txt";
            this.Delta_CH2_txt.Size = new System.Drawing.Size(40, 23);
            this.Delta_CH2_txt.TabIndex = 36;
            // 
            // Min_CH2_txt
            // 
            this.Min_CH2_txt.Enabled = false;
            this.Min_CH2_txt.Location = new System.Drawing.Point(144, 112);
            this.Min_CH2_txt.Name = "Min_CH2_txt";
            this.Min_CH2_txt.Size = new System.Drawing.Size(40, 23);
            this.Min_CH2_txt.TabIndex = 35;
            // 
            // Max_CH2_txt
            // 
            this.Max_CH2_txt.Enabled = false;
            this.Max_CH2_txt.Location = new System.Drawing.Point(144, 83);
            this.Max_CH2_txt.Name = "Max_CH2_txt";
            this.Max_CH2_txt.Size = new System.Drawing.Size(40, 23);
            this.Max_CH2_txt.TabIndex = 34;
            // 
            // Data_CH2_txt
            // 
            this.Data_CH2_txt.Enabled = false;
            this.Data_CH2_txt.Location = new System.Drawing.Point(144, 54);
            this.Data_CH2_txt.Name = "Data_CH2_txt";
            this.Data_CH2_txt.Size = new System.Drawing.Size(40, 23);
            this.Data_CH2_txt.TabIndex = 33;
            // 
            // Delta_CH1_txt
            // 
            this.Delta_CH1_txt.Enabled = false;
            this.Delta_CH1_txt.Location = new System.Drawing.Point(98, 141);
            this.Delta_CH1_txt.Name = "Delta_CH1_txt";
            this.Delta_CH1_txt.Size = new System.Drawing.Size(40, 23);
            this.Delta_CH1_txt.TabIndex = 32;
            // 
            // Min_CH1_txt
            // 
            this.Min_CH1_txt.Enabled = false;
            this.Min_CH1_txt.Location = new System.Drawing.Point(98, 112);
            this.Min_CH1_txt.Name = "Min_CH1_txt";
            this.Min_CH1_txt.Size = new System.Drawing.Size(40, 23);
            this.Min_CH1_txt.TabIndex = 31;
            // 
            // Max_CH1_txt
            // 
            this.Max_CH1_txt.Enabled = false;
            this.Max_CH1_txt.Location = new System.Drawing.Point(98, 83);
            this.Max_CH1_txt.Name = "Max_CH1_txt";
            this.Max_CH1_txt.Size = new System.Drawing.Size(40, 23);
            this.Max_CH1_txt.TabIndex = 30;
            // 
            // Data_CH1_txt
            // 
            this.Data_CH1_txt.Enabled = false;
            this.Data_CH1_txt.Location = new System.Drawing.Point(98, 54);
            this.Data_CH1_txt.Name = "Data_CH1_txt";
            this.Data_CH1_txt.Size = new System.Drawing.Size(40, 23);
            this.Data_CH1_txt.TabIndex = 29;
            // 
            // Delta_0_to_7_lab
            // 
            this.Delta_0_to_7_lab.Location = new System.Drawing.Point(6, 141);
            this.Delta_0_to_7_lab.Name = "Delta_0_to_7_lab";
            this.Delta_0_to_7_lab.Size = new System.Drawing.Size(40, 23);
            this.Delta_0_to_7_lab.Text = "Delta";
            // 
            // Delta_CH0_txt
            // 
            this.Delta_CH0_txt.Enabled = false;
            this.Delta_CH0_txt.Location = new System.Drawing.Point(52, 141);
            this.Delta_CH0_txt.Name = "Delta_CH0_txt";
            this.Delta_CH0_txt.Size = new System.Drawing.Size(40, 23);
            this.Delta_CH0_txt.TabIndex = 27;
            // 
            // Min_0_to_7_lab
            // 
            this.Min_0_to_7_lab.Location = new System.Drawing.Point(6, 112);
            this.Min_0_to_7_lab.Name = "Min_0_to_7_lab";
            this.Min_0_to_7_lab.Size = new System.Drawing.Size(40, 23);
            this.Min_0_to_7_lab.Text = "Min";
            // 
            // Min_CH0_txt
            // 
            this.Min_CH0_txt.Enabled = false;
            this.Min_CH0_txt.Location = new System.Drawing.Point(52, 112);
            this.Min_CH0_txt.Name = "Min_CH0_txt";
            this.Min_CH0_txt.Size = new System.Drawing.Size(40, 23);
            this.Min_CH0_txt.TabIndex = 24;
            // 
            // Max_0_to_7_lab
            // 
            this.Max_0_to_7_lab.Location = new System.Drawing.Point(6, 83);
            this.Max_0_to_7_lab.Name = "Max_0_to_7_lab";
            this.Max_0_to_7_lab.Size = new System.Drawing.Size(40, 23);
            this.Max_0_to_7_lab.Text = "Max";
            // 
            // Max_CH0_txt
            // 
            this.Max_CH0_txt.Enabled = false;
            this.Max_CH0_txt.Location = new System.Drawing.Point(52, 83);
            this.Max_CH0_txt.Name = "Max_CH0_txt";
            this.Max_CH0_txt.Size = new System.Drawing.Size(40, 23);
            this.Max_CH0_txt.TabIndex = 21;
            // 
            // Data_0_to_7_lab
            // 
            this.Data_0_to_7_lab.Location = new System.Drawing.Point(6, 54);
            this.Data_0_to_7_lab.Name = "Data_0_to_7_lab";
            this.Data_0_to_7_lab.Size = new System.Drawing.Size(40, 23);
            this.Data_0_to_7_lab.Text = "Data";
            // 
            // CH7_lab
            // 
            this.CH7_lab.Location = new System.Drawing.Point(374, 28);
            this.CH7_lab.Name = "CH7_lab";
            this.CH7_lab.Size = new System.Drawing.Size(40, 23);
            this.CH7_lab.Text = "CH7";
            // 
            // CH6_lab
            // 
            this.CH6_lab.Location = new System.Drawing.Point(328, 28);
            this.CH6_lab.Name = "CH6_lab";
            this.CH6_lab.Size = new System.Drawing.Size(40, 23);
            this.CH6_lab.Text = "CH6";
            // 
            // CH5_lab
            // 
            this.CH5_lab.Location = new System.Drawing.Point(282, 28);
            this.CH5_lab.Name = "CH5_lab";
            this.CH5_lab.Size = new System.Drawing.Size(40, 23);
            this.CH5_lab.Text = "CH5";
            // 
            // CH4_lab
            // 
            this.CH4_lab.Location = new System.Drawing.Point(236, 28);
            this.CH4_lab.Name = "CH4_lab";
            this.CH4_lab.Size = new System.Drawing.Size(40, 23);
            this.CH4_lab.Text = "CH4";
            // 
            // CH3_lab
            // 
            this.CH3_lab.Location = new System.Drawing.Point(190, 28);
            this.CH3_lab.Name = "CH3_lab";
            this.CH3_lab.Size = new System.Drawing.Size(40, 23);
            this.CH3_lab.Text = "CH3";
            // 
            // CH2_lab
            // 
            this.CH2_lab.Location = new System.Drawing.Point(144, 28);
            this.CH2_lab.Name = "CH2_lab";
            this.CH2_lab.Size = new System.Drawing.Size(40, 23);
            this.CH2_lab.Text = "CH2";
            // 
            // CH1_lab
            // 
            this.CH1_lab.Location = new System.Drawing.Point(98, 28);
            this.CH1_lab.Name = "CH1_lab";
            this.CH1_lab.Size = new System.Drawing.Size(40, 23);
            this.CH1_lab.Text = "CH1";
            // 
            // CH0_lab
            // 
            this.CH0_lab.Location = new System.Drawing.Point(52, 28);
            this.CH0_lab.Name = "CH0_lab";
            this.CH0_lab.Size = new System.Drawing.Size(40, 23);
            this.CH0_lab.Text = "CH0";
            // 
            // Data_CH0_txt
            // 
            this.Data_CH0_txt.Enabled = false;
            this.Data_CH0_txt.Location = new System.Drawing.Point(52, 54);
            this.Data_CH0_txt.Name = "Data_CH0_txt";
            this.Data_CH0_txt.Size = new System.Drawing.Size(40, 23);
            this.Data_CH0_txt.TabIndex = 3;
            // 
            // Configurate_pal
            // 
            this.Configurate_pal.Controls.Add(this.Slot_0_Gain_cmb);
            this.Configurate_pal.Controls.Add(this.Slot_7_Gain_cmb);
            this.Configurate_pal.Controls.Add(this.Slot_1_Gain_cmb);
            this.Configurate_pal.Controls.Add(this.Slot_6_Gain_cmb);
            this.Configurate_pal.Controls.Add(this.All_Slot_Gain_cmb);
            this.Configurate_pal.Controls.Add(this.Slot_5_Gain_cmb);
            this.Configurate_pal.Controls.Add(this.label1);
            this.Configurate_pal.Controls.Add(this.Slot_4_Gain_cmb);
            this.Configurate_pal.Controls.Add(this.Slot_7_Level_cmb);
            this.Configurate_pal.Controls.Add(this.Slot_3_Gain_cmb);
            this.Configurate_pal.Controls.Add(this.Slot_6_Level_cmb);
            this.Configurate_pal.Controls.Add(this.Slot_2_Gain_cmb);
            this.Configurate_pal.Controls.Add(this.Slot_5_Level_cmb);
            this.Configurate_pal.Controls.Add(this.Slot_4_Level_cmb);
            this.Configurate_pal.Controls.Add(this.Slot_3_Level_cmb);
            this.Configurate_pal.Controls.Add(this.Slot_2_Level_cmb);
            this.Configurate_pal.Controls.Add(this.Slot_1_Level_cmb);
            this.Configurate_pal.Controls.Add(this.Slot_0_Level_cmb);
            this.Configurate_pal.Controls.Add(this.Slot_7_Sample_Rate_txt);
            this.Configurate_pal.Controls.Add(this.Slot_6_Sample_Rate_txt);
            this.Configurate_pal.Controls.Add(this.Slot_5_Sample_Rate_txt);
            this.Configurate_pal.Controls.Add(this.Slot_4_Sample_Rate_txt);
            this.Configurate_pal.Controls.Add(this.Slot_3_Sample_Rate_txt);
            this.Configurate_pal.Controls.Add(this.Slot_2_Sample_Rate_txt);
            this.Configurate_pal.Controls.Add(this.Slot_1_Sample_Rate_txt);
            this.Configurate_pal.Controls.Add(this.Slot_0_Sample_Rate_txt);
            this.Configurate_pal.Controls.Add(this.All_Slot_Enable_ckb);
            this.Configurate_pal.Controls.Add(this.Slot_7_Enable_ckb);
            this.Configurate_pal.Controls.Add(this.Slot_6_Enable_ckb);
            this.Configurate_pal.Controls.Add(this.Slot_5_Enable_ckb);
            this.Configurate_pal.Controls.Add(this.Slot_4_Enable_ckb);
            this.Configurate_pal.Controls.Add(this.Slot_3_Enable_ckb);
            this.Configurate_pal.Controls.Add(this.Slot_2_Enable_ckb);
            this.Configurate_pal.Controls.Add(this.Slot_1_Enable_ckb);
            this.Configurate_pal.Controls.Add(this.Slot_0_Enable_ckb);
            this.Configurate_pal.Controls.Add(this.Refresh_txt);
            this.Configurate_pal.Controls.Add(this.label3);
            this.Configurate_pal.Controls.Add(this.All_Slot_Sample_Rate_txt);
            this.Configurate_pal.Controls.Add(this.Rate_lab);
            this.Configurate_pal.Controls.Add(this.Level_lab);
            this.Configurate_pal.Controls.Add(this.All_Slot_Level_cmb);
            this.Configurate_pal.Location = new System.Drawing.Point(3, 59);
            this.Configurate_pal.Name = "Configurate_pal";
            this.Configurate_pal.Size = new System.Drawing.Size(362, 327);
            // 
            // Slot_0_Gain_cmb
            // 
            this.Slot_0_Gain_cmb.Items.AddRange(new object[] {"0:+/- 10V","1:+/-5V","2:+/-2.5V","3:+/-1.25V","4:+/-20mA"});
            this.Slot_0_Gain_cmb.Location = new System.Drawing.Point(79, 57);
            this.Slot_0_Gain_cmb.Name = "Slot_0_Gain_cmb";
            this.Slot_0_Gain_cmb.Size = new System.Drawing.Size(68, 23);
            this.Slot_0_Gain_cmb.TabIndex = 10;
            // 
            // Slot_7_Gain_cmb
            // 
            this.Slot_7_Gain_cmb.Items.AddRange(new object[] {"0:+/- 10V","1:+/-5V","2:+/-2.5V","3:+/-1.25V","4:+/-20mA"});
            this.Slot_7_Gain_cmb.Location = new System.Drawing.Point(79, 260);
            this.Slot_7_Gain_cmb.Name = "Slot_7_Gain_cmb";
            this.Slot_7_Gain_cmb.Size = new System.Drawing.Size(68, 23);
            this.Slot_7_Gain_cmb.TabIndex = 171;
            // 
            // Slot_1_Gain_cmb
            // 
            this.Slot_1_Gain_cmb.Items.AddRange(new object[] {"0:+/- 10V","1:+/-5V","2:+/-2.5V","3:+/-1.25V","4:+/-20mA"});
            this.Slot_1_Gain_cmb.Location = new System.Drawing.Point(79, 86);
            this.Slot_1_Gain_cmb.Name = "Slot_1_Gain_cmb";
            this.Slot_1_Gain_cmb.Size = new System.Drawing.Size(68, 23);
            this.Slot_1_Gain_cmb.TabIndex = 165;
            // 
            // Slot_6_Gain_cmb
            // 
            this.Slot_6_Gain_cmb.Items.AddRange(new object[] {"0:+/- 10V","1:+/-5V","2:+/-2.5V","3:+/-1.25V","4:+/-20mA"});
            this.Slot_6_Gain_cmb.Location = new System.Drawing.Point(79, 231);
            this.Slot_6_Gain_cmb.Name = "Slot_6_Gain_cmb";
            this.Slot_6_Gain_cmb.Size = new System.Drawing.Size(68, 23);
            this.Slot_6_Gain_cmb.TabIndex = 170;
            // 
            // All_Slot_Gain_cmb
            // 
            this.All_Slot_Gain_cmb.Items.AddRange(new object[] {"0:+/- 10V","1:+/-5V","2:+/-2.5V","3:+/-1.25V","4:+/-20mA"});
            this.All_Slot_Gain_cmb.Location = new System.Drawing.Point(79, 28);
            this.All_Slot_Gain_cmb.Name = "All_Slot_Gain_cmb";
            this.All_Slot_Gain_cmb.Size = new System.Drawing.Size(68, 23);
            this.All_Slot_Gain_cmb.TabIndex = 9;
            this.All_Slot_Gain_cmb.SelectedIndexChanged += new System.EventHandler(this.All_Slot_Gain_cmb_SelectedIndexChanged);
            // 
            // Slot_5_Gain_cmb
            // 
            this.Slot_5_Gain_cmb.Items.AddRange(new object[] {"0:+/- 10V","1:+/-5V","2:+/-2.5V","3:+/-1.25V","4:+/-20mA"});
            this.Slot_5_Gain_cmb.Location = new System.Drawing.Point(79, 202);
            this.Slot_5_Gain_cmb.Name = "Slot_5_Gain_cmb";
            this.Slot_5_Gain_cmb.Size = new System.Drawing.Size(68, 23);
            this.Slot_5_Gain_cmb.TabIndex = 169;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(79, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 23);
            this.label1.Text = "Range";
            // 
            // Slot_4_Gain_cmb
            // 
            this.Slot_4_Gain_cmb.Items.AddRange(new object[] {"0:+/- 10V","1:+/-5V","2:+/-2.5V","3:+/-1.25V","4:+/-20mA"});
            this.Slot_4_Gain_cmb.Location = new System.Drawing.Point(79, 173);
            this.Slot_4_Gain_cmb.Name = "Slot_4_Gain_cmb";
            this.Slot_4_Gain_cmb.Size = new System.Drawing.Size(68, 23);
            this.Slot_4_Gain_cmb.TabIndex = 168;
            // 
            // Slot_7_Level_cmb
            // 
            this.Slot_7_Level_cmb.Items.AddRange(new object[] {"Level 0:every 1 data","Level 1:every 2 data","Level 2:every 4 data","Level 3:every 8 data",
                                                               "Level 4:every 16 data","Level 5:every 32 data","Level 6:every 64 data","Level 7:every 256 data"});
            this.Slot_7_Level_cmb.Location = new System.Drawing.Point(221, 260);
            this.Slot_7_Level_cmb.Name = "Slot_7_Level_cmb";
            this.Slot_7_Level_cmb.Size = new System.Drawing.Size(134, 23);
            this.Slot_7_Level_cmb.TabIndex = 159;
            this.Slot_7_Level_cmb.Tag = "1";
            // 
            // Slot_3_Gain_cmb
            // 
            this.Slot_3_Gain_cmb.Items.AddRange(new object[] {"0:+/- 10V","1:+/-5V","2:+/-2.5V","3:+/-1.25V","4:+/-20mA"});
            this.Slot_3_Gain_cmb.Location = new System.Drawing.Point(79, 144);
            this.Slot_3_Gain_cmb.Name = "Slot_3_Gain_cmb";
            this.Slot_3_Gain_cmb.Size = new System.Drawing.Size(68, 23);
            this.Slot_3_Gain_cmb.TabIndex = 167;
            // 
            // Slot_6_Level_cmb
            // 
            this.Slot_6_Level_cmb.Items.AddRange(new object[] {"Level 0:every 1 data","Level 1:every 2 data","Level 2:every 4 data","Level 3:every 8 data",
                                                               "Level 4:every 16 data","Level 5:every 32 data","Level 6:every 64 data","Level 7:every 256 data"});
            this.Slot_6_Level_cmb.Location = new System.Drawing.Point(221, 231);
            this.Slot_6_Level_cmb.Name = "Slot_6_Level_cmb";
            this.Slot_6_Level_cmb.Size = new System.Drawing.Size(134, 23);
            this.Slot_6_Level_cmb.TabIndex = 158;
            this.Slot_6_Level_cmb.Tag = "1";
            // 
            // Slot_2_Gain_cmb
            // 
            this.Slot_2_Gain_cmb.Items.AddRange(new object[] {"0:+/- 10V","1:+/-5V","2:+/-2.5V","3:+/-1.25V","4:+/-20mA"});
            this.Slot_2_Gain_cmb.Location = new System.Drawing.Point(79, 115);
            this.Slot_2_Gain_cmb.Name = "Slot_2_Gain_cmb";
            this.Slot_2_Gain_cmb.Size = new System.Drawing.Size(68, 23);
            this.Slot_2_Gain_cmb.TabIndex = 166;
            // 
            // Slot_5_Level_cmb
            // 
            this.Slot_5_Level_cmb.Items.AddRange(new object[] {"Level 0:every 1 data","Level 1:every 2 data","Level 2:every 4 data","Level 3:every 8 data",
                                                               "Level 4:every 16 data","Level 5:every 32 data","Level 6:every 64 data","Level 7:every 256 data"});
            this.Slot_5_Level_cmb.Location = new System.Drawing.Point(221, 202);
            this.Slot_5_Level_cmb.Name = "Slot_5_Level_cmb";
            this.Slot_5_Level_cmb.Size = new System.Drawing.Size(134, 23);
            this.Slot_5_Level_cmb.TabIndex = 157;
            this.Slot_5_Level_cmb.Tag = "1";
            // 
            // Slot_4_Level_cmb
            // 
            this.Slot_4_Level_cmb.Items.AddRange(new object[] {"Level 0:every 1 data","Level 1:every 2 data","Level 2:every 4 data","Level 3:every 8 data",
                                                               "Level 4:every 16 data","Level 5:every 32 data","Level 6:every 64 data","Level 7:every 256 data"});
            this.Slot_4_Level_cmb.Location = new System.Drawing.Point(221, 173);
            this.Slot_4_Level_cmb.Name = "Slot_4_Level_cmb";
            this.Slot_4_Level_cmb.Size = new System.Drawing.Size(134, 23);
            this.Slot_4_Level_cmb.TabIndex = 156;
            this.Slot_4_Level_cmb.Tag = "1";
            // 
            // Slot_3_Level_cmb
            // 
            this.Slot_3_Level_cmb.Items.AddRange(new object[] {"Level 0:every 1 data","Level 1:every 2 data","Level 2:every 4 data","Level 3:every 8 data",
                                                               "Level 4:every 16 data","Level 5:every 32 data","Level 6:every 64 data","Level 7:every 256 data"});
            this.Slot_3_Level_cmb.Location = new System.Drawing.Point(221, 144);
            this.Slot_3_Level_cmb.Name = "Slot_3_Level_cmb";
            this.Slot_3_Level_cmb.Size = new System.Drawing.Size(134, 23);
            this.Slot_3_Level_cmb.TabIndex = 155;
            this.Slot_3_Level_cmb.Tag = "1";
            // 
            // Slot_2_Level_cmb
            // 
            this.Slot_2_Level_cmb.Items.AddRange(new object[] {"Level 0:every 1 data","Level 1:every 2 data","Level 2:every 4 data","Level 3:every 8 data",
                                                               "Level 4:every 16 data","Level 5:every 32 data","Level 6:every 64 data","Level 7:every 256 data"});
            this.Slot_2_Level_cmb.Location = new System.Drawing.Point(221, 115);
            this.Slot_2_Level_cmb.Name = "Slot_2_Level_cmb";
            this.Slot_2_Level_cmb.Size = new System.Drawing.Size(134, 23);
            this.Slot_2_Level_cmb.TabIndex = 154;
            this.Slot_2_Level_cmb.Tag = "1";
            // 
            // Slot_1_Level_cmb
            // 
            this.Slot_1_Level_cmb.Items.AddRange(new object[] {"Level 0:every 1 data","Level 1:every 2 data","Level 2:every 4 data","Level 3:every 8 data",
                                                               "Level 4:every 16 data","Level 5:every 32 data","Level 6:every 64 data","Level 7:every 256 data"});
            this.Slot_1_Level_cmb.Location = new System.Drawing.Point(221, 86);
            this.Slot_1_Level_cmb.Name = "Slot_1_Level_cmb";
            this.Slot_1_Level_cmb.Size = new System.Drawing.Size(134, 23);
            this.Slot_1_Level_cmb.TabIndex = 153;
            this.Slot_1_Level_cmb.Tag = "1";
            // 
            // Slot_0_Level_cmb
            // 
            this.Slot_0_Level_cmb.Items.AddRange(new object[] {"Level 0:every 1 data","Level 1:every 2 data","Level 2:every 4 data","Level 3:every 8 data",
                                                               "Level 4:every 16 data","Level 5:every 32 data","Level 6:every 64 data","Level 7:every 256 data"});
            this.Slot_0_Level_cmb.Location = new System.Drawing.Point(221, 57);
            this.Slot_0_Level_cmb.Name = "Slot_0_Level_cmb";
            this.Slot_0_Level_cmb.Size = new System.Drawing.Size(134, 23);
            this.Slot_0_Level_cmb.TabIndex = 152;
            this.Slot_0_Level_cmb.Tag = "1";
            // 
            // Slot_7_Sample_Rate_txt
            // 
            this.Slot_7_Sample_Rate_txt.Location = new System.Drawing.Point(162, 260);
            this.Slot_7_Sample_Rate_txt.Name = "Slot_7_Sample_Rate_txt";
            this.Slot_7_Sample_Rate_txt.Size = new System.Drawing.Size(43, 23);
            this.Slot_7_Sample_Rate_txt.TabIndex = 151;
            this.Slot_7_Sample_Rate_txt.Tag = "2";
            // 
            // Slot_6_Sample_Rate_txt
            // 
            this.Slot_6_Sample_Rate_txt.Location = new System.Drawing.Point(162, 231);
            this.Slot_6_Sample_Rate_txt.Name = "Slot_6_Sample_Rate_txt";
            this.Slot_6_Sample_Rate_txt.Size = new System.Drawing.Size(43, 23);
            this.Slot_6_Sample_Rate_txt.TabIndex = 150;
            this.Slot_6_Sample_Rate_txt.Tag = "2";
            // 
            // Slot_5_Sample_Rate_txt
            // 
            this.Slot_5_Sample_Rate_txt.Location = new System.Drawing.Point(162, 202);
            this.Slot_5_Sample_Rate_txt.Name = "Slot_5_Sample_Rate_txt";
            this.Slot_5_Sample_Rate_txt.Size = new System.Drawing.Size(43, 23);
            this.Slot_5_Sample_Rate_txt.TabIndex = 149;
            this.Slot_5_Sample_Rate_txt.Tag = "2";
            // 
            // Slot_4_Sample_Rate_txt
            // 
            this.Slot_4_Sample_Rate_txt.Location = new System.Drawing.Point(162, 173);
            this.Slot_4_Sample_Rate_txt.Name = "Slot_4_Sample_Rate_txt";
            this.Slot_4_Sample_Rate_txt.Size = new System.Drawing.Size(43, 23);
            this.Slot_4_Sample_Rate_txt.TabIndex = 148;
            this.Slot_4_Sample_Rate_txt.Tag = "2";
            // 
            // Slot_3_Sample_Rate_txt
            // 
            this.Slot_3_Sample_Rate_txt.Location = new System.Drawing.Point(162, 144);
            this.Slot_3_Sample_Rate_txt.Name = "Slot_3_Sample_Rate_txt";
            this.Slot_3_Sample_Rate_txt.Size = new System.Drawing.Size(43, 23);
            this.Slot_3_Sample_Rate_txt.TabIndex = 147;
            this.Slot_3_Sample_Rate_txt.Tag = "2";
            // 
            // Slot_2_Sample_Rate_txt
            // 
            this.Slot_2_Sample_Rate_txt.Location = new System.Drawing.Point(162, 115);
            this.Slot_2_Sample_Rate_txt.Name = "Slot_2_Sample_Rate_txt";
            this.Slot_2_Sample_Rate_txt.Size = new System.Drawing.Size(43, 23);
            this.Slot_2_Sample_Rate_txt.TabIndex = 146;
            this.Slot_2_Sample_Rate_txt.Tag = "2";
            // 
            // Slot_1_Sample_Rate_txt
            // 
            this.Slot_1_Sample_Rate_txt.Location = new System.Drawing.Point(162, 86);
            this.Slot_1_Sample_Rate_txt.Name = "Slot_1_Sample_Rate_txt";
            this.Slot_1_Sample_Rate_txt.Size = new System.Drawing.Size(43, 23);
            this.Slot_1_Sample_Rate_txt.TabIndex = 145;
            this.Slot_1_Sample_Rate_txt.Tag = "2";
            // 
            // Slot_0_Sample_Rate_txt
            // 
            this.Slot_0_Sample_Rate_txt.Location = new System.Drawing.Point(162, 57);
            this.Slot_0_Sample_Rate_txt.Name = "Slot_0_Sample_Rate_txt";
            this.Slot_0_Sample_Rate_txt.Size = new System.Drawing.Size(43, 23);
            this.Slot_0_Sample_Rate_txt.TabIndex = 144;
            this.Slot_0_Sample_Rate_txt.Tag = "2";
            // 
            // All_Slot_Enable_ckb
            // 
            this.All_Slot_Enable_ckb.Checked = true;
            this.All_Slot_Enable_ckb.CheckState = CheckState.Checked;
            this.All_Slot_Enable_ckb.Location = new System.Drawing.Point(3, 28);
            this.All_Slot_Enable_ckb.Name = "All_Slot_Enable_ckb";
            this.All_Slot_Enable_ckb.Size = new System.Drawing.Size(70, 23);
            this.All_Slot_Enable_ckb.TabIndex = 143;
            this.All_Slot_Enable_ckb.Text = "All Slot";
            this.All_Slot_Enable_ckb.CheckStateChanged += new System.EventHandler(this.All_Slot_Enable_ckb_CheckStateChanged);
            // 
            // Slot_7_Enable_ckb
            // 
            this.Slot_7_Enable_ckb.Location = new System.Drawing.Point(3, 260);
            this.Slot_7_Enable_ckb.Name = "Slot_7_Enable_ckb";
            this.Slot_7_Enable_ckb.Size = new System.Drawing.Size(70, 23);
            this.Slot_7_Enable_ckb.TabIndex = 142;
            this.Slot_7_Enable_ckb.Text = "Slot 7";
            // 
            // Slot_6_Enable_ckb
            // 
            this.Slot_6_Enable_ckb.Location = new System.Drawing.Point(3, 231);
            this.Slot_6_Enable_ckb.Name = "Slot_6_Enable_ckb";
            this.Slot_6_Enable_ckb.Size = new System.Drawing.Size(70, 23);
            this.Slot_6_Enable_ckb.TabIndex = 141;
            this.Slot_6_Enable_ckb.Text = "Slot 6";
            // 
            // Slot_5_Enable_ckb
            // 
            this.Slot_5_Enable_ckb.Location = new System.Drawing.Point(3, 202);
            this.Slot_5_Enable_ckb.Name = "Slot_5_Enable_ckb";
            this.Slot_5_Enable_ckb.Size = new System.Drawing.Size(70, 23);
            this.Slot_5_Enable_ckb.TabIndex = 140;
            this.Slot_5_Enable_ckb.Text = "Slot 5";
            // 
            // Slot_4_Enable_ckb
            // 
            this.Slot_4_Enable_ckb.Location = new System.Drawing.Point(3, 173);
            this.Slot_4_Enable_ckb.Name = "Slot_4_Enable_ckb";
            this.Slot_4_Enable_ckb.Size = new System.Drawing.Size(70, 23);
            this.Slot_4_Enable_ckb.TabIndex = 139;
            this.Slot_4_Enable_ckb.Text = "Slot 4";
            // 
            // Slot_3_Enable_ckb
            // 
            this.Slot_3_Enable_ckb.Location = new System.Drawing.Point(3, 144);
            this.Slot_3_Enable_ckb.Name = "Slot_3_Enable_ckb";
            this.Slot_3_Enable_ckb.Size = new System.Drawing.Size(70, 23);
            this.Slot_3_Enable_ckb.TabIndex = 138;
            this.Slot_3_Enable_ckb.Text = "Slot 3";
            // 
            // Slot_2_Enable_ckb
            // 
            this.Slot_2_Enable_ckb.Location = new System.Drawing.Point(3, 115);
            this.Slot_2_Enable_ckb.Name = "Slot_2_Enable_ckb";
            this.Slot_2_Enable_ckb.Size = new System.Drawing.Size(70, 23);
            this.Slot_2_Enable_ckb.TabIndex = 137;
            this.Slot_2_Enable_ckb.Text = "Slot 2";
            // 
            // Slot_1_Enable_ckb
            // 
            this.Slot_1_Enable_ckb.Location = new System.Drawing.Point(3, 86);
            this.Slot_1_Enable_ckb.Name = "Slot_1_Enable_ckb";
            this.Slot_1_Enable_ckb.Size = new System.Drawing.Size(70, 23);
            this.Slot_1_Enable_ckb.TabIndex = 136;
            this.Slot_1_Enable_ckb.Text = "Slot 1";
            // 
            // Slot_0_Enable_ckb
            // 
            this.Slot_0_Enable_ckb.Location = new System.Drawing.Point(3, 57);
            this.Slot_0_Enable_ckb.Name = "Slot_0_Enable_ckb";
            this.Slot_0_Enable_ckb.Size = new System.Drawing.Size(70, 23);
            this.Slot_0_Enable_ckb.TabIndex = 135;
            this.Slot_0_Enable_ckb.Text = "Slot 0";
            // 
            // Refresh_txt
            // 
            this.Refresh_txt.Location = new System.Drawing.Point(187, 295);
            this.Refresh_txt.Name = "Refresh_txt";
            this.Refresh_txt.Size = new System.Drawing.Size(56, 23);
            this.Refresh_txt.TabIndex = 5;
            this.Refresh_txt.Tag = "4";
            this.Refresh_txt.Text = "100";
            this.Refresh_txt.TextChanged += new System.EventHandler(this.Refresh_txt_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 295);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(178, 23);
            this.label3.Text = "Data refresh frequency(ms)";
            // 
            // All_Slot_Sample_Rate_txt
            // 
            this.All_Slot_Sample_Rate_txt.Location = new System.Drawing.Point(162, 28);
            this.All_Slot_Sample_Rate_txt.Name = "All_Slot_Sample_Rate_txt";
            this.All_Slot_Sample_Rate_txt.Size = new System.Drawing.Size(43, 23);
            this.All_Slot_Sample_Rate_txt.TabIndex = 3;
            this.All_Slot_Sample_Rate_txt.Tag = "2";
            this.All_Slot_Sample_Rate_txt.Text = "1000";
            this.All_Slot_Sample_Rate_txt.TextChanged += new System.EventHandler(this.All_Slot_Sample_Rate_txt_TextChanged);
            // 
            // Rate_lab
            // 
            this.Rate_lab.Location = new System.Drawing.Point(162, 2);
            this.Rate_lab.Name = "Rate_lab";
            this.Rate_lab.Size = new System.Drawing.Size(43, 23);
            this.Rate_lab.Text = "Rate";
            // 
            // Level_lab
            // 
            this.Level_lab.Location = new System.Drawing.Point(221, 2);
            this.Level_lab.Name = "Level_lab";
            this.Level_lab.Size = new System.Drawing.Size(100, 23);
            this.Level_lab.Text = "Average Level";
            // 
            // All_Slot_Level_cmb
            // 
            this.All_Slot_Level_cmb.Items.AddRange(new object[] {"Level 0:every 1 data","Level 1:every 2 data","Level 2:every 4 data","Level 3:every 8 data",
                                                                 "Level 4:every 16 data","Level 5:every 32 data","Level 6:every 64 data","Level 7:every 256 data"});
            this.All_Slot_Level_cmb.Location = new System.Drawing.Point(221, 28);
            this.All_Slot_Level_cmb.Name = "All_Slot_Level_cmb";
            this.All_Slot_Level_cmb.Size = new System.Drawing.Size(134, 23);
            this.All_Slot_Level_cmb.TabIndex = 176;
            this.All_Slot_Level_cmb.Tag = "1";
            this.All_Slot_Level_cmb.SelectedIndexChanged += new System.EventHandler(this.All_Slot_Level_cmb_SelectedIndexChanged);
            // 
            // Stop_btn
            // 
            this.Stop_btn.Location = new System.Drawing.Point(93, 392);
            this.Stop_btn.Name = "Stop_btn";
            this.Stop_btn.Size = new System.Drawing.Size(70, 23);
            this.Stop_btn.TabIndex = 534;
            this.Stop_btn.Tag = "6";
            this.Stop_btn.Text = "Stop";
            this.Stop_btn.Click += new System.EventHandler(this.Stop_btn_Click);
            // 
            // Start_btn
            // 
            this.Start_btn.Location = new System.Drawing.Point(3, 392);
            this.Start_btn.Name = "Start_btn";
            this.Start_btn.Size = new System.Drawing.Size(70, 23);
            this.Start_btn.TabIndex = 533;
            this.Start_btn.Tag = "5";
            this.Start_btn.Text = "Start";
            this.Start_btn.Click += new System.EventHandler(this.Start_btn_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(793, 418);
            this.Controls.Add(this.Tips_list);
            this.Controls.Add(this.Exit_btn);
            this.Controls.Add(this.Average_Data_pal);
            this.Controls.Add(this.Configurate_pal);
            this.Controls.Add(this.Stop_btn);
            this.Controls.Add(this.Start_btn);
            this.Name = "Form1";
            this.Text = "I-8014W Sreies Model All Slot Average  Demo CS";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
            this.Average_Data_pal.ResumeLayout(false);
            this.Configurate_pal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Probes the eight slots and sets the starting state: configuration panel usable, data
        /// panel and Stop disabled until Start succeeds.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            int i, j;
            bool check_flag;
            short ret;
            // Local copies of the item texts, used to refill the lists near the end of this
            // method.
            string[] Gain_str={"0:+/- 10V","1:+/-5V","2:+/-2.5V","3:+/-1.25V","4:+/-20mA"};
            string[] Level_str={"Level 0:every 1 data","Level 1:every 2 data","Level 2:every 4 data",
                                   "Level 3:every 8 data","Level 4:every 16 data","Level 5:every 32 data",
                                   "Level 6:every 64 data","Level 7:every 256 data"};

            // These arrays must exist before any SelectedIndex assignment below, because the All
            // Slot handlers index them.
            En_arr = new CheckBox[8]{ Slot_0_Enable_ckb,Slot_1_Enable_ckb,Slot_2_Enable_ckb,Slot_3_Enable_ckb,Slot_4_Enable_ckb,Slot_5_Enable_ckb,Slot_6_Enable_ckb,Slot_7_Enable_ckb};
            Gain_arr = new ComboBox[8]{ Slot_0_Gain_cmb,Slot_1_Gain_cmb,Slot_2_Gain_cmb,Slot_3_Gain_cmb,Slot_4_Gain_cmb,Slot_5_Gain_cmb,Slot_6_Gain_cmb,Slot_7_Gain_cmb};
            Sample_Rate_arr=new TextBox[8]{ Slot_0_Sample_Rate_txt,Slot_1_Sample_Rate_txt,Slot_2_Sample_Rate_txt,Slot_3_Sample_Rate_txt,Slot_4_Sample_Rate_txt,Slot_5_Sample_Rate_txt,Slot_6_Sample_Rate_txt,Slot_7_Sample_Rate_txt};
            Level_arr=new ComboBox[8]{ Slot_0_Level_cmb,Slot_1_Level_cmb,Slot_2_Level_cmb,Slot_3_Level_cmb,Slot_4_Level_cmb,Slot_5_Level_cmb,Slot_6_Level_cmb,Slot_7_Level_cmb};

            data_arr = new TextBox[16] {Data_CH0_txt,Data_CH1_txt,Data_CH2_txt,Data_CH3_txt,Data_CH4_txt,Data_CH5_txt,
                                        Data_CH6_txt,Data_CH7_txt,Data_CH8_txt,Data_CH9_txt,Data_CH10_txt,Data_CH11_txt,
                                        Data_CH12_txt,Data_CH13_txt,Data_CH14_txt,Data_CH15_txt};
            max_arr = new TextBox[16] {Max_CH0_txt,Max_CH1_txt,Max_CH2_txt,Max_CH3_txt,Max_CH4_txt,Max_CH5_txt,
                                        Max_CH6_txt,Max_CH7_txt,Max_CH8_txt,Max_CH9_txt,Max_CH10_txt,Max_CH11_txt,
                                        Max_CH12_txt,Max_CH13_txt,Max_CH14_txt,Max_CH15_txt};
            min_arr = new TextBox[16] {Min_CH0_txt,Min_CH1_txt,Min_CH2_txt,Min_CH3_txt,Min_CH4_txt,Min_CH5_txt,
                                        Min_CH6_txt,Min_CH7_txt,Min_CH8_txt,Min_CH9_txt,Min_CH10_txt,Min_CH11_txt,
                                        Min_CH12_txt,Min_CH13_txt,Min_CH14_txt,Min_CH15_txt};
            delta_arr = new TextBox[16] {Delta_CH0_txt,Delta_CH1_txt,Delta_CH2_txt,Delta_CH3_txt,Delta_CH4_txt,Delta_CH5_txt,
                                        Delta_CH6_txt,Delta_CH7_txt,Delta_CH8_txt,Delta_CH9_txt,Delta_CH10_txt,Delta_CH11_txt,
                                        Delta_CH12_txt,Delta_CH13_txt,Delta_CH14_txt,Delta_CH15_txt};
            // Tips
            Tips_list.Items.Clear();

            // This fires All_Slot_Gain_cmb_SelectedIndexChanged; every Gain row is still enabled
            // here, so all eight get index 0 before the probe loop resets the slots that do not
            // answer.
            All_Slot_Gain_cmb.SelectedIndex=0;
            All_Slot_Level_cmb.SelectedIndex=7;
            Configurate_pal.Enabled = true;
            Average_Data_pal.Enabled = false;
            Start_btn.Enabled = true;
            Stop_btn.Enabled = false;



            // Init
            check_flag = false;

            for( i=0 ; i<8 ; i++ )
            {
                // Init returning 0 marks a slot that answers. Any other value disables the row,
                // unchecks it and clears its selections and rate to "0", so All Slot changes skip
                // it and Start never finds it checked.
                ret = pac8014W.Init((short)i);
                if( ret == 0 )
                {
                    En_arr[i].Enabled = true;
                    En_arr[i].Checked = true;
                    Gain_arr[i].Enabled = true;
                    Gain_arr[i].SelectedIndex = 0;
                    Sample_Rate_arr[i].Enabled = true;
                    Sample_Rate_arr[i].Text = "1000";
                    Level_arr[i].Enabled = true;
                    Level_arr[i].SelectedIndex = 7;

                    check_flag = true;
                }
                else
                {
                    En_arr[i].Enabled = false;
                    En_arr[i].Checked = false;
                    Gain_arr[i].Enabled = false;
                    Gain_arr[i].SelectedIndex = -1;
                    Sample_Rate_arr[i].Enabled = false;
                    Sample_Rate_arr[i].Text = "0";
                    Level_arr[i].Enabled = false;
                    Level_arr[i].SelectedIndex = -1;
                    
                }
            }

            // With no slot answering, the method returns before the tips and the list refills,
            // leaving the configuration panel enabled with every row disabled.
            if( check_flag == false )
            {
                MessageBox.Show("No I-8014W series module in the slot!!");
                return;
            }

            Tips_list.Items.Add("This is I-8014W series models average functions demo.");
            Tips_list.Items.Add("Please follow the steps one by one to learn how to operate this model.");
            Tips_list.Items.Add("Step 1 : Select 'Ckeck Box', 'Range', 'Rate', 'Average Level' for each model");
            Tips_list.Items.Add("Step 2 : Click 'Start' button");


            // Each range list gets five entries whose index is the gain code later passed to
            // Start_Average_INT; e.g. index 2 is the +/-2.5V entry.
            All_Slot_Gain_cmb.Items.Clear();
            for( i=0 ; i<5 ; i++ )
                All_Slot_Gain_cmb.Items.Add(Gain_str[i]);

            for( i=0 ; i<8 ; i++ )
            {
                Gain_arr[i].Items.Clear();
                for( j=0 ; j<5 ; j++ )
                    Gain_arr[i].Items.Add(Gain_str[j]);
            }


            // Level lists hold eight entries whose index 0–7 is the level code; index 7 is the
            // default chosen in the probe loop.
            All_Slot_Level_cmb.Items.Clear();
            for( i=0 ; i<8 ; i++ )
                All_Slot_Level_cmb.Items.Add(Level_str[i]);
            for( i=0 ; i<8 ; i++ )
            {
                Level_arr[i].Items.Clear();
                for( j=0 ; j<8 ; j++ )
                    Level_arr[i].Items.Add(Level_str[j]);
            }

            // Refilling the lists drops their selections; select again, which copies to every
            // enabled row.
            All_Slot_Gain_cmb.SelectedIndex=0;
            All_Slot_Level_cmb.SelectedIndex=7;
        }
        /// <summary>
        /// Starts averaging on each checked slot, adds one Slot_Index_cmb entry per success, clears
        /// the statistics and, if at least one slot started, switches the form to reading mode.
        /// </summary>
        private void Start_btn_Click(object sender, System.EventArgs e)
        {
            short ret;
            short slot;
            short Start_cnt ;
            int i ;
            
            Tips_list.Items.Clear();

            Start_cnt = 0 ;
            // Unchecked slots are skipped entirely, so their Chs_arr entries keep earlier values
            // and they never enter slot_arr. float.Parse throws on rate text that is not a number.
            for( slot=0 ; slot<8 ; slot++ )
            {
                // If checkbox is check
                if( En_arr[slot].Checked == true )
                {
                    // Get the channel count from the jumper setting
                    if( pac8014W.SingleEndJumper(slot) == 0 )
                        Chs_arr[slot] = 8;
                    else
                        Chs_arr[slot] = 16;

                    // Start Average
                    ret = pac8014W.Start_Average_INT(slot, (short)Gain_arr[slot].SelectedIndex, float.Parse(Sample_Rate_arr[slot].Text), (short)Level_arr[slot].SelectedIndex);
                    // Return values 0 and 1 both mean started and differ only in the module name
                    // listed; Start_cnt advances only on these, keeping slot_arr aligned with the
                    // list entries. Any other code goes to CheckErrorCode, which clears the tips
                    // each time, so only the last failure's message stays.
                    if( ret == 0 )
                    {
                    	// If the function called successfully, list the slot number and module name
                        Slot_Index_cmb.Items.Add( String.Format("Slot {0}:I-8014W / I-9014",slot) );
                        slot_arr[Start_cnt++] = slot ;
                    }
                    else if( ret == 1 )
                    {
                    	// If the function called successfully, list the slot number and module name
                        Slot_Index_cmb.Items.Add( String.Format("Slot {0}:I-8014CW / I-9014C",slot) );
                        slot_arr[Start_cnt++] = slot ;
                    }
                    else
                        CheckErrorCode( slot ,0 , ret ) ;
                }
            }
            
            // Resets all sixteen channels: max starts at the lowest short and min at the highest,
            // so the first reading replaces both; the float pair starts at -30 and 30, so any
            // first reading inside that span does the same.
            for( i=0 ; i<16 ; i++ )
            {
   				hmax[i] = -32768;
   				hmin[i] = 32767;
    	        hdelta[i] = 0;
   				fmax[i] = -30;
   				fmin[i] = 30;
    	        fdelta[i] = 0;
                data_arr[i].Text = "" ;
    	        max_arr[i].Text = "";
                min_arr[i].Text = "";
                delta_arr[i].Text = "";
    	    }

            // When nothing started, the form stays in configuration mode and the timer stays off.
            if( Start_cnt > 0 )
            {            
                Tips_list.Items.Add("The average function has been successfully started");
                Tips_list.Items.Add("The calculation will be performed in the background");
                Tips_list.Items.Add("Change 'Slot Index' to read another model or check the 'HEX Format' to get the HEX format data");
                Tips_list.Items.Add("Step 3 : Click 'Stop' button");
                Tips_list.Items.Add("Please note,");
                Tips_list.Items.Add("The stop API must be called every time the application closed");
                Tips_list.Items.Add("Otherwise, the next startup may be abnormal!!");
                
                // Choosing entry 0 runs Slot_Index_cmb_SelectedIndexChanged when the selection
                // changes, which stores the index in slot_idx and resets the statistics again.
                slot_idx = 0 ;
                Slot_Index_cmb.SelectedIndex = 0 ;
                
                Configurate_pal.Enabled = false;
                Average_Data_pal.Enabled = true;
                Start_btn.Enabled = false;
                Stop_btn.Enabled = true;
                Exit_btn.Enabled = false;
                // The timer is enabled last, after slot_idx and the channel counts are set, since
                // its handler reads both.
                Monitor_timer.Enabled = true;
            }

        }
        /// <summary>
        /// Stops averaging on all eight slot numbers, whichever of them started; every nonzero
        /// result is reported through CheckErrorCode, each report replacing the one before it in
        /// the tips list.
        /// </summary>
        private void Stop_btn_Click(object sender, System.EventArgs e)
        {
            short ret;
            short slot;

            for( slot=0 ; slot<8 ; slot++ )
            {
                ret = pac8014W.Stop_Average_INT(slot);
                if( ret != 0 )
                    CheckErrorCode( slot ,1,ret );
            }
            Configurate_pal.Enabled = true;
            Average_Data_pal.Enabled = false;
            Start_btn.Enabled = true;
            Stop_btn.Enabled = false;
            Exit_btn.Enabled = true;
            Monitor_timer.Enabled = false;
            // Removing the entries lets the next Start list only the slots it starts.
            Slot_Index_cmb.Items.Clear();
        }
        /// <summary>
        /// Exit is disabled while averaging runs, so this runs only after Stop; Close then raises
        /// Form1_Closing, which calls Stop_Average_INT for each slot a second time.
        /// </summary>
        private void Exit_btn_Click(object sender, System.EventArgs e)
        {
            short slot;

            // Call Stop API before you leave the application
            for( slot=0 ; slot<8 ; slot++ )
                pac8014W.Stop_Average_INT(slot);

            this.Close();
        }
        /// <summary>
        /// Only enabled boxes follow the All Slot box, so slots that failed Init stay unchecked.
        /// </summary>
        private void All_Slot_Enable_ckb_CheckStateChanged(object sender, System.EventArgs e)
        {
            int i;
            
            // As related Enabled check box
            for( i=0 ; i<8 ; i++ )
            {
                if( En_arr[i].Enabled == true )
                    En_arr[i].Checked = All_Slot_Enable_ckb.Checked;
            }
        }

        /// <summary>
        /// Copies the chosen range index to the enabled rows; a later choice in one row changes
        /// that slot only.
        /// </summary>
        private void All_Slot_Gain_cmb_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int i;

            // As related Enabled Gain_cmb
            for( i=0 ; i<8 ; i++ )
            {
                if( Gain_arr[i].Enabled == true )
                    Gain_arr[i].SelectedIndex = All_Slot_Gain_cmb.SelectedIndex;
            }
        }
        /// <summary>
        /// Copies the text on every keystroke, so typing "2500" passes "2", "25" and "250" to the
        /// rows on the way; the rows are parsed only when Start is clicked.
        /// </summary>
        private void All_Slot_Sample_Rate_txt_TextChanged(object sender, System.EventArgs e)
        {
            int i;
			//As related Enabled Sample_Rate
            for( i=0 ; i<8 ; i++ )
            {
                if( Sample_Rate_arr[i].Enabled == true )
                    Sample_Rate_arr[i].Text = All_Slot_Sample_Rate_txt.Text;
            }
        }
        /// <summary>
        /// Copies the chosen level index to the enabled rows; e.g. index 7 reaches
        /// Start_Average_INT as level code 7 for each enabled row.
        /// </summary>
        private void All_Slot_Level_cmb_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int i;
            
            // As related Enabled Level
            for( i=0 ; i<8 ; i++ )
            {
                if( Level_arr[i].Enabled == true )
                    Level_arr[i].SelectedIndex = All_Slot_Level_cmb.SelectedIndex;
            }
        }
        /// <summary>
        /// Runs whenever the selection changes, including when Start selects the first entry. The
        /// statistics are reset so max and min gathered from one slot never mix with another slot's
        /// readings.
        /// </summary>
        private void Slot_Index_cmb_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int i;

            slot_idx = (short)Slot_Index_cmb.SelectedIndex  ;

            for( i=0 ; i<16 ; i++ )
            {
   				hmax[i] = -32768;
   				hmin[i] = 32767;
    	        hdelta[i] = 0;
   				fmax[i] = -30;
   				fmin[i] = 30;
    	        fdelta[i] = 0;
                data_arr[i].Text = "" ;
    	        max_arr[i].Text = "";
                min_arr[i].Text = "";
                delta_arr[i].Text = "";
    	    }

        }
        /// <summary>
        /// Reads the selected slot once per tick. HEX Format is checked on every tick, so toggling
        /// it switches the read call at once, while the hex and float statistics keep running
        /// separately without a reset.
        /// </summary>
        private void Monitor_timer_Tick(object sender, System.EventArgs e)
        {
            int i;
            short ret;
            
            if( slot_idx != -1 )
            {
                if( HEX_Format_ckb.Checked == true )
                {
                    // Read All channel value
                    ret = pac8014W.ReadAllAIHex_Average_INT(slot_arr[slot_idx] ,hval );
                    // After a failed read the error goes to the tips list and the loop still
                    // formats what hval holds.
                    if( ret != 0 )
                        CheckErrorCode( slot_arr[slot_idx] ,2,ret );
                        
                    // Only the slot's channel count is updated; for an 8-channel slot, boxes 8–15
                    // keep the blank text set at reset.
                    for( i=0 ; i<Chs_arr[slot_arr[slot_idx]] ; i++ )
                    {
        	   			if( hval[i] > hmax[i] )
        	   				hmax[i] = hval[i] ;
                            
        	            if( hval[i] < hmin[i] )
        	            	hmin[i] = hval[i] ;

    		            // The subtraction is done in int and cast back to short; with max 0x7FFF
    		            // and min 0x8000 (-32768) it gives 65535, which wraps to -1 and shows as
    		            // FFFF.
    		            hdelta[i] = (short)(hmax[i] - hmin[i]);
        	            	                                                

    	                // X4 prints the 16-bit pattern, so a reading of -1 shows as FFFF.
    	                data_arr[i].Text = hval[i].ToString("X4") ;
                        max_arr[i].Text = hmax[i].ToString("X4");
                        min_arr[i].Text = hmin[i].ToString("X4");
                        delta_arr[i].Text = hdelta[i].ToString("X4");
                        
                        // Pumps pending messages after each channel so the boxes repaint during
                        // the loop.
                        Application.DoEvents();
                    }
                    Thread.Sleep(1) ;
                }
                else
                {
                    // Read All channel value
                    ret = pac8014W.ReadAllAI_Average_INT(slot_arr[slot_idx] ,fval );
                    if( ret != 0 )
                        CheckErrorCode( slot_arr[slot_idx] ,3,ret );

                    for( i=0 ; i<Chs_arr[slot_arr[slot_idx]] ; i++ )
                    {
        	   			if( fval[i] > fmax[i] )
        	   				fmax[i] = fval[i] ;
                            
        	            if( fval[i] < fmin[i] )
        	            	fmin[i] = fval[i] ;

    		            // The float spread needs no cast; e.g. max 5.125 and min 4.875 give 0.250.
    		            fdelta[i] = fmax[i] - fmin[i] ;
        	            	                                                

    	                // F3 rounds to three decimals for display only; the stored values keep
    	                // full float precision for later comparisons.
    	                data_arr[i].Text = fval[i].ToString("F3") ;
                        max_arr[i].Text = fmax[i].ToString("F3");
                        min_arr[i].Text = fmin[i].ToString("F3");
                        delta_arr[i].Text = fdelta[i].ToString("F3");

                        Application.DoEvents();
                    }
                    Thread.Sleep(1) ;
                }
            }

            System.Windows.Forms.Application.DoEvents();
        }
        /// <summary>
        /// Applies the refresh period only for whole numbers from 1 to 32767; e.g. "250" sets 250
        /// ms, while "0", "-5", "abc" or "40000" (too large for short) leave the current interval
        /// as it was.
        /// </summary>
        private void Refresh_txt_TextChanged(object sender, System.EventArgs e)
        {
            short interval;

            if( short.TryParse(Refresh_txt.Text, out interval) && interval > 0 )
                Monitor_timer.Interval = interval ;
        }
        /// <summary>
        /// Stops all eight slots on any close, including closing the window while averaging runs
        /// and Exit is disabled.
        /// </summary>
        private void Form1_Closing(object sender, CancelEventArgs e)
        {
            short slot;

            // Call Stop API before you leave the application
            for( slot=0 ; slot<8 ; slot++ )
            {
                pac8014W.Stop_Average_INT(slot);
            }
        }

        /// <summary>
        /// Turns a return code into a message. idx tells which call produced it (0 start, 1 stop, 2
        /// hex read, 3 float read), and slot is only echoed in the text. The list is cleared first,
        /// so a code with no matching case leaves the tips list empty.
        /// </summary>
        public void CheckErrorCode( int slot ,int idx, short ret)
        {
            // Clear message listbox
            Tips_list.Items.Clear();

            switch (idx)
            {
                case 0:
                    // -100 is tested before the switch and only for start failures; codes 0x1003
                    // and 0x1004 separate the two rate limits by input mode.
                    if(ret == -100)
                    {
                        Tips_list.Items.Add( String.Format("Start Magic Scan failed! Maybe there are two programs try to start the Magic Scan in the slot {0}? Or there was an error when exiting in the last time.",slot) );
                        return;
                    }
                    switch (ret)
                    {
                        case 0x1000://(4096)
                            Tips_list.Items.Add( String.Format("Can't find I-8014W series module in slot {0}.",slot) );
                            return;

                        case 0x1001://(4097)
                            Tips_list.Items.Add( String.Format("slot value is out of range(0~7) at slot {0}.",slot) );
                            return;

                        case 0x1002://(4098)
                            Tips_list.Items.Add( String.Format("gain value is out of range(0~4) at slot {0}.",slot) );
                            return;

                        case 0x1003://(4099)
                            Tips_list.Items.Add( String.Format("sample_rate is out of range in differential mode(5000 max) at slot {0}.",slot) );
                            return;

                        case 0x1004://(4100)
                            Tips_list.Items.Add( String.Format("sample_rate is out of range in single-ended mode(2500 max) at slot {0}.",slot) );
                            return;

                        case 0x1005://(4101)
                            Tips_list.Items.Add( String.Format("average_level value is out of range(0~7) at slot {0}",slot) );
                            return;
                    }
                    break;
                case 1:
                    switch (ret)
                    {
                        case 0x1000://(4096)
                            Tips_list.Items.Add( String.Format("Can't find I-8014W series module in slot {0}.",slot) );
                            return;

                        case 0x1001://(4097)
                            Tips_list.Items.Add( String.Format("slot value is out of range(0~7) at slot {0}.",slot) );
                            return;
                    }
                    break;
                // Both read calls share the same codes; 0x2000 is reported as needing a restart of
                // averaging.
                case 2:
                case 3:
                    switch (ret)
                    {
                        case 0x1000://(4096)
                            Tips_list.Items.Add( String.Format("Can't find I-8014W series module in slot {0}.",slot) );
                            return;

                        case 0x1001://(4097)
                            Tips_list.Items.Add( String.Format("slot value is out of range(0~7) at slot {0}.",slot) );
                            return;

                        case 0x2000://(8192)
                            Tips_list.Items.Add( String.Format("FIFO Latched at slot {0}, need to restart.",slot) );
                            return;
                    }
                    break ;
            }
            return ;
        }
    }
}
