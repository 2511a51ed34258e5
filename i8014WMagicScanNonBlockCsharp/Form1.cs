/*
 * Runs a non-blocking MagicScan demo window for one I-8014W series module. Load probes slots 0 to
 * 7 and lists the ones that answer, and choosing a slot fills the channel counts from its jumper.
 * Start checks the rate and scan count, sizes hex_data to channels times scans, configures and
 * starts the scan, and then enables the timer. Each tick polls the FIFO and appends what it got to
 * hex_data at data_cnt. Once the buffer is full, the tick stops the scan and lists every code
 * calibrated. StopScan is the one way back to the settings, used by Stop, a failed read,
 * completion and closing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using pac8014WNet;

namespace i8014W_MagicScan_NonBlock_Csharp
{
    /// <summary>
    /// Demo form that runs the MagicScan of one I-8014W series module: the module scans channels 0
    /// to n-1 at its own clock into its FIFO, and the timer reads the FIFO without waiting, so the
    /// window stays live while the data comes in. When every scan is in, each sample is listed.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Maps a Slot_cmb position to a slot number; entries are added in the same order as the
        /// combo items at Load.
        /// </summary>
        private short[] slot_arr = new short[8];
        /// <summary>
        /// The running scan: its slot, gain and channel count, every code it is to give, and how
        /// many of them have been read so far.
        /// </summary>
        private short scan_slot;
        private short scan_gain;
        private short scan_chs;
        /// <summary>
        /// Start fills this with scan_chs times Scans codes in scan order, so index i belongs to
        /// scan i / scan_chs and channel i % scan_chs.
        /// </summary>
        private short[] hex_data = new short[0];
        /// <summary>
        /// This is both the number of codes read and the index where the next read is copied. Start
        /// resets it to 0.
        /// </summary>
        private int data_cnt;
        /// <summary>
        /// One FIFO read hands over at most the FIFO's size.
        /// </summary>
        private short[] fifo_data = new short[(int)ErrorCode.MAX_FIFO];

        /// <summary>
        /// This owns Scan_timer, so disposing the form also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// No Interval is set, so the Windows Forms default of 100 ms applies. Tick runs on the UI
        /// thread, so its handler can update controls directly.
        /// </summary>
        private System.Windows.Forms.Timer Scan_timer;
        internal ListBox Tips_list;
        private Panel Configurate_pal;
        private Label Slot_lab;
        private ComboBox Slot_cmb;
        private Label Gain_lab;
        private ComboBox Gain_cmb;
        private Label Channel_Count_lab;
        private ComboBox Channel_Count_cmb;
        private Label Sample_Rate_lab;
        private TextBox Sample_Rate_txt;
        private Label Scan_Count_lab;
        private TextBox Scan_Count_txt;
        private CheckBox HEX_Format_ckb;
        private Panel Scan_Data_pal;
        private Label Real_Rate_lab;
        private TextBox Real_Rate_txt;
        private Label Data_Count_lab;
        private TextBox Data_Count_txt;
        private ListBox Data_list;
        private Button Start_btn;
        private Button Stop_btn;
        private Button Exit_btn;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Scan_timer = new System.Windows.Forms.Timer(this.components);
            this.Tips_list = new ListBox();
            this.Configurate_pal = new Panel();
            this.Slot_lab = new Label();
            this.Slot_cmb = new ComboBox();
            this.Gain_lab = new Label();
            this.Gain_cmb = new ComboBox();
            this.Channel_Count_lab = new Label();
            this.Channel_Count_cmb = new ComboBox();
            this.Sample_Rate_lab = new Label();
            this.Sample_Rate_txt = new TextBox();
            this.Scan_Count_lab = new Label();
            this.Scan_Count_txt = new TextBox();
            this.HEX_Format_ckb = new CheckBox();
            this.Scan_Data_pal = new Panel();
            this.Real_Rate_lab = new Label();
            this.Real_Rate_txt = new TextBox();
            this.Data_Count_lab = new Label();
            this.Data_Count_txt = new TextBox();
            this.Data_list = new ListBox();
            this.Start_btn = new Button();
            this.Stop_btn = new Button();
            this.Exit_btn = new Button();
            this.Configurate_pal.SuspendLayout();
            this.Scan_Data_pal.SuspendLayout();
            this.SuspendLayout();
            // 
            // Scan_timer
            // 
            this.Scan_timer.Tick += new System.EventHandler(this.Scan_timer_Tick);
            // 
            // Tips_list
            // 
            this.Tips_list.BackColor = System.Drawing.Color.Silver;
            this.Tips_list.Location = new System.Drawing.Point(3, 4);
            this.Tips_list.Name = "Tips_list";
            this.Tips_list.Size = new System.Drawing.Size(554, 50);
            this.Tips_list.TabIndex = 20;
            // 
            // Configurate_pal
            // 
            this.Configurate_pal.Controls.Add(this.Slot_lab);
            this.Configurate_pal.Controls.Add(this.Slot_cmb);
            this.Configurate_pal.Controls.Add(this.Gain_lab);
            this.Configurate_pal.Controls.Add(this.Gain_cmb);
            this.Configurate_pal.Controls.Add(this.Channel_Count_lab);
            this.Configurate_pal.Controls.Add(this.Channel_Count_cmb);
            this.Configurate_pal.Controls.Add(this.Sample_Rate_lab);
            this.Configurate_pal.Controls.Add(this.Sample_Rate_txt);
            this.Configurate_pal.Controls.Add(this.Scan_Count_lab);
            this.Configurate_pal.Controls.Add(this.Scan_Count_txt);
            this.Configurate_pal.Controls.Add(this.HEX_Format_ckb);
            this.Configurate_pal.Location = new System.Drawing.Point(3, 59);
            this.Configurate_pal.Name = "Configurate_pal";
            this.Configurate_pal.Size = new System.Drawing.Size(220, 327);
            // 
            // Slot_lab
            // 
            this.Slot_lab.Location = new System.Drawing.Point(3, 2);
            this.Slot_lab.Name = "Slot_lab";
            this.Slot_lab.Size = new System.Drawing.Size(80, 23);
            this.Slot_lab.Text = "Slot";
            // 
            // Slot_cmb
            // 
            this.Slot_cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Slot_cmb.Location = new System.Drawing.Point(89, 2);
            this.Slot_cmb.Name = "Slot_cmb";
            this.Slot_cmb.Size = new System.Drawing.Size(120, 23);
            this.Slot_cmb.TabIndex = 1;
            this.Slot_cmb.SelectedIndexChanged += new System.EventHandler(this.Slot_cmb_SelectedIndexChanged);
            // 
            // Gain_lab
            // 
            this.Gain_lab.Location = new System.Drawing.Point(3, 31);
            this.Gain_lab.Name = "Gain_lab";
            this.Gain_lab.Size = new System.Drawing.Size(80, 23);
            this.Gain_lab.Text = "Range";
            // 
            // Gain_cmb
            // 
            this.Gain_cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Gain_cmb.Items.AddRange(new object[] {"0:+/- 10V","1:+/-5V","2:+/-2.5V","3:+/-1.25V","4:+/-20mA"});
            this.Gain_cmb.Location = new System.Drawing.Point(89, 31);
            this.Gain_cmb.Name = "Gain_cmb";
            this.Gain_cmb.Size = new System.Drawing.Size(120, 23);
            this.Gain_cmb.TabIndex = 2;
            // 
            // Channel_Count_lab
            // 
            this.Channel_Count_lab.Location = new System.Drawing.Point(3, 60);
            this.Channel_Count_lab.Name = "Channel_Count_lab";
            this.Channel_Count_lab.Size = new System.Drawing.Size(80, 23);
            this.Channel_Count_lab.Text = "Channels";
            // 
            // Channel_Count_cmb
            // 
            this.Channel_Count_cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Channel_Count_cmb.Location = new System.Drawing.Point(89, 60);
            this.Channel_Count_cmb.Name = "Channel_Count_cmb";
            this.Channel_Count_cmb.Size = new System.Drawing.Size(120, 23);
            this.Channel_Count_cmb.TabIndex = 3;
            // 
            // Sample_Rate_lab
            // 
            this.Sample_Rate_lab.Location = new System.Drawing.Point(3, 89);
            this.Sample_Rate_lab.Name = "Sample_Rate_lab";
            this.Sample_Rate_lab.Size = new System.Drawing.Size(80, 23);
            this.Sample_Rate_lab.Text = "Rate(Hz)";
            // 
            // Sample_Rate_txt
            // 
            this.Sample_Rate_txt.Location = new System.Drawing.Point(89, 89);
            this.Sample_Rate_txt.Name = "Sample_Rate_txt";
            this.Sample_Rate_txt.Size = new System.Drawing.Size(120, 23);
            this.Sample_Rate_txt.TabIndex = 4;
            this.Sample_Rate_txt.Text = "1000";
            // 
            // Scan_Count_lab
            // 
            this.Scan_Count_lab.Location = new System.Drawing.Point(3, 118);
            this.Scan_Count_lab.Name = "Scan_Count_lab";
            this.Scan_Count_lab.Size = new System.Drawing.Size(80, 23);
            this.Scan_Count_lab.Text = "Scans";
            // 
            // Scan_Count_txt
            // 
            this.Scan_Count_txt.Location = new System.Drawing.Point(89, 118);
            this.Scan_Count_txt.Name = "Scan_Count_txt";
            this.Scan_Count_txt.Size = new System.Drawing.Size(120, 23);
            this.Scan_Count_txt.TabIndex = 5;
            this.Scan_Count_txt.Text = "50";
            // 
            // HEX_Format_ckb
            // 
            this.HEX_Format_ckb.Location = new System.Drawing.Point(3, 147);
            this.HEX_Format_ckb.Name = "HEX_Format_ckb";
            this.HEX_Format_ckb.Size = new System.Drawing.Size(100, 23);
            this.HEX_Format_ckb.TabIndex = 6;
            this.HEX_Format_ckb.Text = "HEX Format";
            // 
            // Scan_Data_pal
            // 
            this.Scan_Data_pal.Controls.Add(this.Real_Rate_lab);
            this.Scan_Data_pal.Controls.Add(this.Real_Rate_txt);
            this.Scan_Data_pal.Controls.Add(this.Data_Count_lab);
            this.Scan_Data_pal.Controls.Add(this.Data_Count_txt);
            this.Scan_Data_pal.Controls.Add(this.Data_list);
            this.Scan_Data_pal.Location = new System.Drawing.Point(229, 59);
            this.Scan_Data_pal.Name = "Scan_Data_pal";
            this.Scan_Data_pal.Size = new System.Drawing.Size(328, 327);
            // 
            // Real_Rate_lab
            // 
            this.Real_Rate_lab.Location = new System.Drawing.Point(3, 2);
            this.Real_Rate_lab.Name = "Real_Rate_lab";
            this.Real_Rate_lab.Size = new System.Drawing.Size(90, 23);
            this.Real_Rate_lab.Text = "Real rate(Hz)";
            // 
            // Real_Rate_txt
            // 
            this.Real_Rate_txt.Enabled = false;
            this.Real_Rate_txt.Location = new System.Drawing.Point(99, 2);
            this.Real_Rate_txt.Name = "Real_Rate_txt";
            this.Real_Rate_txt.Size = new System.Drawing.Size(70, 23);
            this.Real_Rate_txt.TabIndex = 7;
            // 
            // Data_Count_lab
            // 
            this.Data_Count_lab.Location = new System.Drawing.Point(175, 2);
            this.Data_Count_lab.Name = "Data_Count_lab";
            this.Data_Count_lab.Size = new System.Drawing.Size(75, 23);
            this.Data_Count_lab.Text = "Codes read";
            // 
            // Data_Count_txt
            // 
            this.Data_Count_txt.Enabled = false;
            this.Data_Count_txt.Location = new System.Drawing.Point(252, 2);
            this.Data_Count_txt.Name = "Data_Count_txt";
            this.Data_Count_txt.Size = new System.Drawing.Size(70, 23);
            this.Data_Count_txt.TabIndex = 8;
            // 
            // Data_list
            // 
            this.Data_list.Location = new System.Drawing.Point(3, 31);
            this.Data_list.Name = "Data_list";
            this.Data_list.Size = new System.Drawing.Size(322, 290);
            this.Data_list.TabIndex = 9;
            // 
            // Start_btn
            // 
            this.Start_btn.Location = new System.Drawing.Point(3, 392);
            this.Start_btn.Name = "Start_btn";
            this.Start_btn.Size = new System.Drawing.Size(70, 23);
            this.Start_btn.TabIndex = 10;
            this.Start_btn.Text = "Start";
            this.Start_btn.Click += new System.EventHandler(this.Start_btn_Click);
            // 
            // Stop_btn
            // 
            this.Stop_btn.Location = new System.Drawing.Point(93, 392);
            this.Stop_btn.Name = "Stop_btn";
            this.Stop_btn.Size = new System.Drawing.Size(70, 23);
            this.Stop_btn.TabIndex = 11;
            this.Stop_btn.Text = "Stop";
            this.Stop_btn.Click += new System.EventHandler(this.Stop_btn_Click);
            // 
            // Exit_btn
            // 
            this.Exit_btn.Location = new System.Drawing.Point(487, 392);
            this.Exit_btn.Name = "Exit_btn";
            this.Exit_btn.Size = new System.Drawing.Size(70, 23);
            this.Exit_btn.TabIndex = 12;
            this.Exit_btn.Text = "EXIT";
            this.Exit_btn.Click += new System.EventHandler(this.Exit_btn_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(561, 418);
            this.Controls.Add(this.Tips_list);
            this.Controls.Add(this.Configurate_pal);
            this.Controls.Add(this.Scan_Data_pal);
            this.Controls.Add(this.Start_btn);
            this.Controls.Add(this.Stop_btn);
            this.Controls.Add(this.Exit_btn);
            this.Name = "Form1";
            this.Text = "I-8014W Series Model MagicScan NonBlock Demo CS";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
            this.Configurate_pal.ResumeLayout(false);
            this.Scan_Data_pal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            short slot;
            short slot_cnt;

            Tips_list.Items.Clear();
            Configurate_pal.Enabled = true;
            Start_btn.Enabled = true;
            Stop_btn.Enabled = false;

            // Init answers 0 where a module is plugged; only those slots are listed
            slot_cnt = 0;
            for( slot=0 ; slot<8 ; slot++ )
            {
                if( pac8014W.Init(slot) == 0 )
                {
                    Slot_cmb.Items.Add( String.Format("Slot {0}",slot) );
                    // Found slots are packed in order, so combo position k maps to slot_arr[k].
                    // With cards in slots 2 and 5, the items are "Slot 2" and "Slot 5",
                    // slot_arr[0] is 2 and slot_arr[1] is 5.
                    slot_arr[slot_cnt++] = slot;
                }
            }

            // With no module found there is no slot to scan, so Start stays off
            if( slot_cnt == 0 )
            {
                Start_btn.Enabled = false;
                MessageBox.Show("No I-8014W series module in the slot!!");
                // Returning here skips the index settings below, so Slot_cmb stays empty and the
                // channel list is never filled.
                return;
            }

            Tips_list.Items.Add("This is I-8014W series models MagicScan non-blocking demo.");
            Tips_list.Items.Add("Please follow the steps one by one to learn how to operate this model.");
            Tips_list.Items.Add("Step 1 : Select 'Slot', 'Range', 'Channels', 'Rate', 'Scans' and 'HEX Format'");
            Tips_list.Items.Add("Step 2 : Click 'Start' button");

            Gain_cmb.SelectedIndex = 0;
            // Raises Slot_cmb_SelectedIndexChanged, which lists the channel counts of that module
            Slot_cmb.SelectedIndex = 0;
        }
        /// <summary>
        /// Lists 1 to 8 channels for a differential module and 1 to 16 for a single-ended one, as
        /// its jumper reads, and selects all of them.
        /// </summary>
        private void Slot_cmb_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int i;
            int chs;

            // A 0 from the jumper read gives 8 channels, and any other value gives 16.
            if( pac8014W.SingleEndJumper(slot_arr[Slot_cmb.SelectedIndex]) == 0 )
                chs = 8;
            else
                chs = 16;

            Channel_Count_cmb.Items.Clear();
            for( i=1 ; i<=chs ; i++ )
                Channel_Count_cmb.Items.Add(i.ToString());
            // Selecting the last item chooses all channels. Start reads the count back as
            // SelectedIndex + 1, so index 15 gives 16 channels.
            Channel_Count_cmb.SelectedIndex = chs - 1;
        }
        /// <summary>
        /// Configures the MagicScan of channels 0 to n-1, all at the chosen gain, on the internal
        /// clock, and starts it; the timer then collects Scans x Channels codes.
        /// </summary>
        private void Start_btn_Click(object sender, System.EventArgs e)
        {
            short ret;
            short i;
            float sample_rate;
            int scan_cnt;
            float real_sample_rate = 0;
            short[] chArr;
            short[] gainArr;

            Tips_list.Items.Clear();

            // Only the parse is checked here. The module reports the rate it really uses through
            // real_sample_rate.
            if( !float.TryParse(Sample_Rate_txt.Text, out sample_rate) )
            {
                Tips_list.Items.Add("'Rate' must be a number of Hz.");
                return;
            }
            // Rejecting 0 and below keeps hex_data non-empty, so a tick always has at least one
            // code to wait for.
            if( !int.TryParse(Scan_Count_txt.Text, out scan_cnt) || scan_cnt <= 0 )
            {
                Tips_list.Items.Add("'Scans' must be a whole number above 0.");
                return;
            }

            // These fields are shared with the timer tick, which reads the slot, gain and channel
            // count from them rather than from the combos.
            scan_slot = slot_arr[Slot_cmb.SelectedIndex];
            // The item order of Gain_cmb is the gain code itself, so index 0 is +/-10V and index 4
            // is +/-20mA.
            scan_gain = (short)Gain_cmb.SelectedIndex;
            scan_chs = (short)(Channel_Count_cmb.SelectedIndex + 1);
            chArr = new short[scan_chs];
            gainArr = new short[scan_chs];
            for( i=0 ; i<scan_chs ; i++ )
            {
                // Channels go in as 0 to n-1 in order, so the FIFO cycles through them in that
                // order and the tick can name the channel of code i as i % scan_chs.
                chArr[i] = i;
                gainArr[i] = scan_gain;
            }
            // For example, 16 channels times 50 scans gives 800 codes to collect.
            hex_data = new short[scan_chs * scan_cnt];
            data_cnt = 0;

            // Scan mode 0, trigger source 0 (internal clock), trigger state 0
            pac8014W.ClearFIFO(scan_slot);
            // The library returns the rate it actually uses through real_sample_rate, and that
            // value is shown to the user.
            pac8014W.ConfigMagicScan(scan_slot, chArr, gainArr, scan_chs, sample_rate, 0, 0, 0, ref real_sample_rate);
            Real_Rate_txt.Text = real_sample_rate.ToString();
            ret = pac8014W.StartMagicScan(scan_slot);
            // Only the start result is checked. On failure the timer stays off and the settings
            // stay enabled, so the user can try again.
            if( ret != 0 )
            {
                CheckErrorCode( scan_slot, ret );
                return;
            }

            Data_list.Items.Clear();
            Data_Count_txt.Text = "0";
            Tips_list.Items.Add("The MagicScan has been successfully started");
            Tips_list.Items.Add("The FIFO is read at every timer tick without waiting for the data");
            Tips_list.Items.Add("Step 3 : Wait for all scans to be listed, or click 'Stop' button");

            Configurate_pal.Enabled = false;
            Start_btn.Enabled = false;
            Stop_btn.Enabled = true;
            // The timer is enabled last, after every shared field is set, so the first tick reads
            // into the new buffer.
            Scan_timer.Enabled = true;
        }
        private void Stop_btn_Click(object sender, System.EventArgs e)
        {
            StopScan();
        }
        private void Exit_btn_Click(object sender, System.EventArgs e)
        {
            // Close raises Form1_Closing, which stops the scan before the application leaves
            this.Close();
        }
        /// <summary>
        /// Reads what the FIFO holds, up to what is still wanted, and returns at once when it holds
        /// nothing yet. Once every code is in, the scan stops and each sample is listed.
        /// </summary>
        private void Scan_timer_Tick(object sender, System.EventArgs e)
        {
            short ret;
            short count = 0;
            short hval = 0;
            float fval = 0;
            int i;

            // The request is the smaller of what is still wanted and the buffer size, so a read
            // never runs past hex_data. With 800 wanted and 790 in, it asks for 10.
            ret = pac8014W.ReadFIFO(scan_slot, fifo_data, (short)Math.Min(hex_data.Length - data_cnt, fifo_data.Length), ref count);
            // An empty FIFO is the normal case while the module fills it. The tick returns, and
            // the timer tries again on the next tick.
            if( ret == (short)ErrorCode.FIFO_EMPTY )
                return;
            // A latched FIFO has lost data, so this scan cannot be completed
            if( ret != 0 )
            {
                // Stopping first turns the timer off. CheckErrorCode then clears the tips and
                // shows the reason.
                StopScan();
                CheckErrorCode( scan_slot, ret );
                return;
            }

            // The count from the read, not the requested size, decides how much is appended.
            Array.Copy(fifo_data, 0, hex_data, data_cnt, count);
            data_cnt += count;
            Data_Count_txt.Text = data_cnt.ToString();
            // With only part of the scans in, the tick keeps the scan running and waits for later
            // ticks.
            if( data_cnt < hex_data.Length )
                return;

            // Stopping before the listing disables the timer, so no later tick reads into the full
            // buffer.
            StopScan();

            // The FIFO holds raw codes; calibrate them with the gain they were scanned at
            Data_list.BeginUpdate();
            for( i=0 ; i<hex_data.Length ; i++ )
            {
                // The checkbox sits in the settings panel, which stays disabled during the scan,
                // so its state is the one chosen at Start.
                if( HEX_Format_ckb.Checked == true )
                {
                    pac8014W.CalibrateDataHex(scan_slot, scan_gain, hex_data[i], ref hval);
                    // With 16 channels, i = 17 is listed as Scan 1 CH1. X4 prints a negative short
                    // in 16-bit two's complement, so -1 shows as FFFF.
                    Data_list.Items.Add( String.Format("Scan {0} CH{1}: {2}", i / scan_chs, i % scan_chs, hval.ToString("X4")) );
                }
                else
                {
                    pac8014W.CalibrateData(scan_slot, scan_gain, hex_data[i], ref fval);
                    Data_list.Items.Add( String.Format("Scan {0} CH{1}: {2}", i / scan_chs, i % scan_chs, fval.ToString("F3")) );
                }
            }
            Data_list.EndUpdate();
            // hex_data.Length divided by scan_chs gives back the Scans value entered at Start.
            Tips_list.Items.Add( String.Format("All {0} scans have been read", hex_data.Length / scan_chs) );
        }
        /// <summary>
        /// Stops the MagicScan, turns the timer off and returns the window to its settings.
        /// </summary>
        private void StopScan()
        {
            // This uses the slot of the last Start, including when it is reached from closing the
            // window.
            pac8014W.StopMagicScan(scan_slot);
            Scan_timer.Enabled = false;
            Configurate_pal.Enabled = true;
            Start_btn.Enabled = true;
            Stop_btn.Enabled = false;
        }
        private void Form1_Closing(object sender, CancelEventArgs e)
        {
            // Call Stop API before you leave the application
            StopScan();
        }

        /// <summary>
        /// Maps a library return code to a tip line. The tips list is cleared first, so an
        /// unlisted code leaves it empty.
        /// </summary>
        public void CheckErrorCode( int slot, short ret )
        {
            // Clear message listbox
            Tips_list.Items.Clear();

            // Codes other than these five, FIFO_EMPTY among them, fall through and add no line.
            switch (ret)
            {
                case (short)ErrorCode.ID_ERROR:
                    Tips_list.Items.Add( String.Format("Can't find I-8014W series module in slot {0}.",slot) );
                    return;

                case (short)ErrorCode.SLOT_ERROR:
                    Tips_list.Items.Add( String.Format("slot value is out of range(0~7) at slot {0}.",slot) );
                    return;

                case (short)ErrorCode.CHANNEL_ERROR:
                    Tips_list.Items.Add( String.Format("channel value is out of range at slot {0}.",slot) );
                    return;

                case (short)ErrorCode.GAIN_ERROR:
                    Tips_list.Items.Add( String.Format("gain value is out of range(0~4) at slot {0}.",slot) );
                    return;

                case (short)ErrorCode.FIFO_LATCHED:
                    Tips_list.Items.Add( String.Format("FIFO Latched at slot {0}, need to restart.",slot) );
                    return;
            }
            return ;
        }
    }
}
