namespace AnalogDebugTools
{
	partial class MainForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label25 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.txb_Meas8 = new System.Windows.Forms.TextBox();
			this.txb_Meas7 = new System.Windows.Forms.TextBox();
			this.txb_Meas6 = new System.Windows.Forms.TextBox();
			this.txb_Meas5 = new System.Windows.Forms.TextBox();
			this.cob_RangeR8 = new System.Windows.Forms.ComboBox();
			this.cob_RangeR7 = new System.Windows.Forms.ComboBox();
			this.cob_RangeR6 = new System.Windows.Forms.ComboBox();
			this.cob_RangeR5 = new System.Windows.Forms.ComboBox();
			this.txb_code8 = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.txb_code7 = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.txb_code6 = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.txb_code5 = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.txb_Meas4 = new System.Windows.Forms.TextBox();
			this.txb_Meas3 = new System.Windows.Forms.TextBox();
			this.txb_Meas2 = new System.Windows.Forms.TextBox();
			this.txb_Meas1 = new System.Windows.Forms.TextBox();
			this.cob_RangeR4 = new System.Windows.Forms.ComboBox();
			this.cob_RangeR3 = new System.Windows.Forms.ComboBox();
			this.cob_RangeR2 = new System.Windows.Forms.ComboBox();
			this.cob_RangeR1 = new System.Windows.Forms.ComboBox();
			this.btn_autoQuery = new System.Windows.Forms.Button();
			this.txb_code4 = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.txb_code3 = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.txb_code2 = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txb_code1 = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.btn_SetAll = new System.Windows.Forms.Button();
			this.btn_QueryAll = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.btn_Calibration = new System.Windows.Forms.Button();
			this.txb_CaliValue = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.cbx_CaliChannel = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.cbx_Range8 = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.cbx_Range7 = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.cbx_Range6 = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.cbx_Range5 = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.cbx_Range4 = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.cbx_Range3 = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cbx_Range2 = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cbx_Range1 = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txb_version = new System.Windows.Forms.TextBox();
			this.txb_devAddress = new System.Windows.Forms.TextBox();
			this.cbx_rate = new System.Windows.Forms.ComboBox();
			this.cbx_dBit = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.pbx_light4 = new System.Windows.Forms.PictureBox();
			this.pbx_light3 = new System.Windows.Forms.PictureBox();
			this.pbx_light2 = new System.Windows.Forms.PictureBox();
			this.pbx_light1 = new System.Windows.Forms.PictureBox();
			this.btn_QueryRelay = new System.Windows.Forms.Button();
			this.btn_AllCloseRealy = new System.Windows.Forms.Button();
			this.btn_AllOpenRealy = new System.Windows.Forms.Button();
			this.btn_relay4 = new System.Windows.Forms.Button();
			this.btn_relay3 = new System.Windows.Forms.Button();
			this.btn_relay2 = new System.Windows.Forms.Button();
			this.btn_relay1 = new System.Windows.Forms.Button();
			this.txb_log = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btn_openSearil = new System.Windows.Forms.Button();
			this.btn_connDev = new System.Windows.Forms.Button();
			this.btn_rePort = new System.Windows.Forms.Button();
			this.cbx_port = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cbx_baud = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cbx_bit = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lab_status = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.statusStrip1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbx_light4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbx_light3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbx_light2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbx_light1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4});
			this.statusStrip1.Location = new System.Drawing.Point(0, 503);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(706, 22);
			this.statusStrip1.TabIndex = 3;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.AutoSize = false;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(250, 17);
			// 
			// toolStripStatusLabel3
			// 
			this.toolStripStatusLabel3.AutoSize = false;
			this.toolStripStatusLabel3.ForeColor = System.Drawing.Color.Black;
			this.toolStripStatusLabel3.IsLink = true;
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(145, 17);
			this.toolStripStatusLabel3.Text = "清空日志";
			this.toolStripStatusLabel3.Click += new System.EventHandler(this.ToolStripStatusLabel3Click);
			// 
			// toolStripStatusLabel4
			// 
			this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
			this.toolStripStatusLabel4.Size = new System.Drawing.Size(296, 17);
			this.toolStripStatusLabel4.Spring = true;
			this.toolStripStatusLabel4.Text = "2020-01-02 12:00:01";
			this.toolStripStatusLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Enabled = false;
			this.tabControl1.Location = new System.Drawing.Point(12, 58);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(682, 264);
			this.tabControl1.TabIndex = 27;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1SelectedIndexChanged);
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage2.Controls.Add(this.label25);
			this.tabPage2.Controls.Add(this.label27);
			this.tabPage2.Controls.Add(this.label28);
			this.tabPage2.Controls.Add(this.txb_Meas8);
			this.tabPage2.Controls.Add(this.txb_Meas7);
			this.tabPage2.Controls.Add(this.txb_Meas6);
			this.tabPage2.Controls.Add(this.txb_Meas5);
			this.tabPage2.Controls.Add(this.cob_RangeR8);
			this.tabPage2.Controls.Add(this.cob_RangeR7);
			this.tabPage2.Controls.Add(this.cob_RangeR6);
			this.tabPage2.Controls.Add(this.cob_RangeR5);
			this.tabPage2.Controls.Add(this.txb_code8);
			this.tabPage2.Controls.Add(this.label29);
			this.tabPage2.Controls.Add(this.txb_code7);
			this.tabPage2.Controls.Add(this.label30);
			this.tabPage2.Controls.Add(this.txb_code6);
			this.tabPage2.Controls.Add(this.label31);
			this.tabPage2.Controls.Add(this.txb_code5);
			this.tabPage2.Controls.Add(this.label32);
			this.tabPage2.Controls.Add(this.label23);
			this.tabPage2.Controls.Add(this.label21);
			this.tabPage2.Controls.Add(this.label20);
			this.tabPage2.Controls.Add(this.txb_Meas4);
			this.tabPage2.Controls.Add(this.txb_Meas3);
			this.tabPage2.Controls.Add(this.txb_Meas2);
			this.tabPage2.Controls.Add(this.txb_Meas1);
			this.tabPage2.Controls.Add(this.cob_RangeR4);
			this.tabPage2.Controls.Add(this.cob_RangeR3);
			this.tabPage2.Controls.Add(this.cob_RangeR2);
			this.tabPage2.Controls.Add(this.cob_RangeR1);
			this.tabPage2.Controls.Add(this.btn_autoQuery);
			this.tabPage2.Controls.Add(this.txb_code4);
			this.tabPage2.Controls.Add(this.label26);
			this.tabPage2.Controls.Add(this.txb_code3);
			this.tabPage2.Controls.Add(this.label24);
			this.tabPage2.Controls.Add(this.txb_code2);
			this.tabPage2.Controls.Add(this.label22);
			this.tabPage2.Controls.Add(this.txb_code1);
			this.tabPage2.Controls.Add(this.label19);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(674, 238);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "读模拟量";
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(573, 13);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(59, 16);
			this.label25.TabIndex = 95;
			this.label25.Text = "测量值";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(508, 13);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(59, 16);
			this.label27.TabIndex = 94;
			this.label27.Text = "量程";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(444, 13);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(59, 16);
			this.label28.TabIndex = 93;
			this.label28.Text = "码值";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txb_Meas8
			// 
			this.txb_Meas8.BackColor = System.Drawing.Color.White;
			this.txb_Meas8.Location = new System.Drawing.Point(573, 134);
			this.txb_Meas8.MaxLength = 10;
			this.txb_Meas8.Name = "txb_Meas8";
			this.txb_Meas8.ReadOnly = true;
			this.txb_Meas8.Size = new System.Drawing.Size(65, 21);
			this.txb_Meas8.TabIndex = 92;
			this.txb_Meas8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txb_Meas7
			// 
			this.txb_Meas7.BackColor = System.Drawing.Color.White;
			this.txb_Meas7.Location = new System.Drawing.Point(573, 102);
			this.txb_Meas7.MaxLength = 10;
			this.txb_Meas7.Name = "txb_Meas7";
			this.txb_Meas7.ReadOnly = true;
			this.txb_Meas7.Size = new System.Drawing.Size(65, 21);
			this.txb_Meas7.TabIndex = 91;
			this.txb_Meas7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txb_Meas6
			// 
			this.txb_Meas6.BackColor = System.Drawing.Color.White;
			this.txb_Meas6.Location = new System.Drawing.Point(573, 67);
			this.txb_Meas6.MaxLength = 10;
			this.txb_Meas6.Name = "txb_Meas6";
			this.txb_Meas6.ReadOnly = true;
			this.txb_Meas6.Size = new System.Drawing.Size(65, 21);
			this.txb_Meas6.TabIndex = 90;
			this.txb_Meas6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txb_Meas5
			// 
			this.txb_Meas5.BackColor = System.Drawing.Color.White;
			this.txb_Meas5.Location = new System.Drawing.Point(573, 35);
			this.txb_Meas5.MaxLength = 10;
			this.txb_Meas5.Name = "txb_Meas5";
			this.txb_Meas5.ReadOnly = true;
			this.txb_Meas5.Size = new System.Drawing.Size(65, 21);
			this.txb_Meas5.TabIndex = 89;
			this.txb_Meas5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cob_RangeR8
			// 
			this.cob_RangeR8.AllowDrop = true;
			this.cob_RangeR8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cob_RangeR8.FormattingEnabled = true;
			this.cob_RangeR8.Location = new System.Drawing.Point(508, 135);
			this.cob_RangeR8.Name = "cob_RangeR8";
			this.cob_RangeR8.Size = new System.Drawing.Size(59, 20);
			this.cob_RangeR8.TabIndex = 88;
			// 
			// cob_RangeR7
			// 
			this.cob_RangeR7.AllowDrop = true;
			this.cob_RangeR7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cob_RangeR7.FormattingEnabled = true;
			this.cob_RangeR7.Location = new System.Drawing.Point(508, 102);
			this.cob_RangeR7.Name = "cob_RangeR7";
			this.cob_RangeR7.Size = new System.Drawing.Size(59, 20);
			this.cob_RangeR7.TabIndex = 87;
			// 
			// cob_RangeR6
			// 
			this.cob_RangeR6.AllowDrop = true;
			this.cob_RangeR6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cob_RangeR6.FormattingEnabled = true;
			this.cob_RangeR6.Location = new System.Drawing.Point(508, 67);
			this.cob_RangeR6.Name = "cob_RangeR6";
			this.cob_RangeR6.Size = new System.Drawing.Size(59, 20);
			this.cob_RangeR6.TabIndex = 86;
			// 
			// cob_RangeR5
			// 
			this.cob_RangeR5.AllowDrop = true;
			this.cob_RangeR5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cob_RangeR5.FormattingEnabled = true;
			this.cob_RangeR5.Location = new System.Drawing.Point(508, 35);
			this.cob_RangeR5.Name = "cob_RangeR5";
			this.cob_RangeR5.Size = new System.Drawing.Size(59, 20);
			this.cob_RangeR5.TabIndex = 85;
			// 
			// txb_code8
			// 
			this.txb_code8.BackColor = System.Drawing.Color.White;
			this.txb_code8.Location = new System.Drawing.Point(444, 134);
			this.txb_code8.MaxLength = 10;
			this.txb_code8.Name = "txb_code8";
			this.txb_code8.ReadOnly = true;
			this.txb_code8.Size = new System.Drawing.Size(59, 21);
			this.txb_code8.TabIndex = 84;
			this.txb_code8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(351, 137);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(97, 16);
			this.label29.TabIndex = 83;
			this.label29.Text = "第8通道模拟量";
			// 
			// txb_code7
			// 
			this.txb_code7.BackColor = System.Drawing.Color.White;
			this.txb_code7.Location = new System.Drawing.Point(444, 99);
			this.txb_code7.MaxLength = 10;
			this.txb_code7.Name = "txb_code7";
			this.txb_code7.ReadOnly = true;
			this.txb_code7.Size = new System.Drawing.Size(59, 21);
			this.txb_code7.TabIndex = 82;
			this.txb_code7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(351, 103);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(97, 16);
			this.label30.TabIndex = 81;
			this.label30.Text = "第7通道模拟量";
			// 
			// txb_code6
			// 
			this.txb_code6.BackColor = System.Drawing.Color.White;
			this.txb_code6.Location = new System.Drawing.Point(444, 66);
			this.txb_code6.MaxLength = 10;
			this.txb_code6.Name = "txb_code6";
			this.txb_code6.ReadOnly = true;
			this.txb_code6.Size = new System.Drawing.Size(59, 21);
			this.txb_code6.TabIndex = 80;
			this.txb_code6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(351, 70);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(97, 16);
			this.label31.TabIndex = 79;
			this.label31.Text = "第6通道模拟量";
			// 
			// txb_code5
			// 
			this.txb_code5.BackColor = System.Drawing.Color.White;
			this.txb_code5.Location = new System.Drawing.Point(444, 35);
			this.txb_code5.MaxLength = 10;
			this.txb_code5.Name = "txb_code5";
			this.txb_code5.ReadOnly = true;
			this.txb_code5.Size = new System.Drawing.Size(59, 21);
			this.txb_code5.TabIndex = 78;
			this.txb_code5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(351, 39);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(97, 16);
			this.label32.TabIndex = 77;
			this.label32.Text = "第5通道模拟量";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(255, 13);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(59, 16);
			this.label23.TabIndex = 76;
			this.label23.Text = "测量值";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(190, 13);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(59, 16);
			this.label21.TabIndex = 75;
			this.label21.Text = "量程";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(126, 13);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(59, 16);
			this.label20.TabIndex = 74;
			this.label20.Text = "码值";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txb_Meas4
			// 
			this.txb_Meas4.BackColor = System.Drawing.Color.White;
			this.txb_Meas4.Location = new System.Drawing.Point(255, 134);
			this.txb_Meas4.MaxLength = 10;
			this.txb_Meas4.Name = "txb_Meas4";
			this.txb_Meas4.ReadOnly = true;
			this.txb_Meas4.Size = new System.Drawing.Size(65, 21);
			this.txb_Meas4.TabIndex = 73;
			this.txb_Meas4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txb_Meas3
			// 
			this.txb_Meas3.BackColor = System.Drawing.Color.White;
			this.txb_Meas3.Location = new System.Drawing.Point(255, 100);
			this.txb_Meas3.MaxLength = 10;
			this.txb_Meas3.Name = "txb_Meas3";
			this.txb_Meas3.ReadOnly = true;
			this.txb_Meas3.Size = new System.Drawing.Size(65, 21);
			this.txb_Meas3.TabIndex = 72;
			this.txb_Meas3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txb_Meas2
			// 
			this.txb_Meas2.BackColor = System.Drawing.Color.White;
			this.txb_Meas2.Location = new System.Drawing.Point(255, 67);
			this.txb_Meas2.MaxLength = 10;
			this.txb_Meas2.Name = "txb_Meas2";
			this.txb_Meas2.ReadOnly = true;
			this.txb_Meas2.Size = new System.Drawing.Size(65, 21);
			this.txb_Meas2.TabIndex = 71;
			this.txb_Meas2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txb_Meas1
			// 
			this.txb_Meas1.BackColor = System.Drawing.Color.White;
			this.txb_Meas1.Location = new System.Drawing.Point(255, 35);
			this.txb_Meas1.MaxLength = 10;
			this.txb_Meas1.Name = "txb_Meas1";
			this.txb_Meas1.ReadOnly = true;
			this.txb_Meas1.Size = new System.Drawing.Size(65, 21);
			this.txb_Meas1.TabIndex = 70;
			this.txb_Meas1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// cob_RangeR4
			// 
			this.cob_RangeR4.AllowDrop = true;
			this.cob_RangeR4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cob_RangeR4.FormattingEnabled = true;
			this.cob_RangeR4.Location = new System.Drawing.Point(190, 135);
			this.cob_RangeR4.Name = "cob_RangeR4";
			this.cob_RangeR4.Size = new System.Drawing.Size(59, 20);
			this.cob_RangeR4.TabIndex = 69;
			// 
			// cob_RangeR3
			// 
			this.cob_RangeR3.AllowDrop = true;
			this.cob_RangeR3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cob_RangeR3.FormattingEnabled = true;
			this.cob_RangeR3.Location = new System.Drawing.Point(190, 99);
			this.cob_RangeR3.Name = "cob_RangeR3";
			this.cob_RangeR3.Size = new System.Drawing.Size(59, 20);
			this.cob_RangeR3.TabIndex = 68;
			// 
			// cob_RangeR2
			// 
			this.cob_RangeR2.AllowDrop = true;
			this.cob_RangeR2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cob_RangeR2.FormattingEnabled = true;
			this.cob_RangeR2.Location = new System.Drawing.Point(190, 67);
			this.cob_RangeR2.Name = "cob_RangeR2";
			this.cob_RangeR2.Size = new System.Drawing.Size(59, 20);
			this.cob_RangeR2.TabIndex = 67;
			// 
			// cob_RangeR1
			// 
			this.cob_RangeR1.AllowDrop = true;
			this.cob_RangeR1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cob_RangeR1.FormattingEnabled = true;
			this.cob_RangeR1.Location = new System.Drawing.Point(190, 35);
			this.cob_RangeR1.Name = "cob_RangeR1";
			this.cob_RangeR1.Size = new System.Drawing.Size(59, 20);
			this.cob_RangeR1.TabIndex = 66;
			// 
			// btn_autoQuery
			// 
			this.btn_autoQuery.Location = new System.Drawing.Point(190, 174);
			this.btn_autoQuery.Name = "btn_autoQuery";
			this.btn_autoQuery.Size = new System.Drawing.Size(313, 35);
			this.btn_autoQuery.TabIndex = 65;
			this.btn_autoQuery.Text = "开始自动查询";
			this.btn_autoQuery.UseVisualStyleBackColor = true;
			this.btn_autoQuery.Click += new System.EventHandler(this.Btn_autoQueryClick);
			// 
			// txb_code4
			// 
			this.txb_code4.BackColor = System.Drawing.Color.White;
			this.txb_code4.Location = new System.Drawing.Point(126, 134);
			this.txb_code4.MaxLength = 10;
			this.txb_code4.Name = "txb_code4";
			this.txb_code4.ReadOnly = true;
			this.txb_code4.Size = new System.Drawing.Size(59, 21);
			this.txb_code4.TabIndex = 62;
			this.txb_code4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(33, 137);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(97, 16);
			this.label26.TabIndex = 61;
			this.label26.Text = "第4通道模拟量";
			// 
			// txb_code3
			// 
			this.txb_code3.BackColor = System.Drawing.Color.White;
			this.txb_code3.Location = new System.Drawing.Point(126, 99);
			this.txb_code3.MaxLength = 10;
			this.txb_code3.Name = "txb_code3";
			this.txb_code3.ReadOnly = true;
			this.txb_code3.Size = new System.Drawing.Size(59, 21);
			this.txb_code3.TabIndex = 58;
			this.txb_code3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(33, 103);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(97, 16);
			this.label24.TabIndex = 57;
			this.label24.Text = "第3通道模拟量";
			// 
			// txb_code2
			// 
			this.txb_code2.BackColor = System.Drawing.Color.White;
			this.txb_code2.Location = new System.Drawing.Point(126, 66);
			this.txb_code2.MaxLength = 10;
			this.txb_code2.Name = "txb_code2";
			this.txb_code2.ReadOnly = true;
			this.txb_code2.Size = new System.Drawing.Size(59, 21);
			this.txb_code2.TabIndex = 54;
			this.txb_code2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(33, 70);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(97, 16);
			this.label22.TabIndex = 53;
			this.label22.Text = "第2通道模拟量";
			// 
			// txb_code1
			// 
			this.txb_code1.BackColor = System.Drawing.Color.White;
			this.txb_code1.Location = new System.Drawing.Point(126, 35);
			this.txb_code1.MaxLength = 10;
			this.txb_code1.Name = "txb_code1";
			this.txb_code1.ReadOnly = true;
			this.txb_code1.Size = new System.Drawing.Size(59, 21);
			this.txb_code1.TabIndex = 50;
			this.txb_code1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(33, 39);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(97, 16);
			this.label19.TabIndex = 49;
			this.label19.Text = "第1通道模拟量";
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage1.Controls.Add(this.btn_SetAll);
			this.tabPage1.Controls.Add(this.btn_QueryAll);
			this.tabPage1.Controls.Add(this.label18);
			this.tabPage1.Controls.Add(this.btn_Calibration);
			this.tabPage1.Controls.Add(this.txb_CaliValue);
			this.tabPage1.Controls.Add(this.label17);
			this.tabPage1.Controls.Add(this.cbx_CaliChannel);
			this.tabPage1.Controls.Add(this.label16);
			this.tabPage1.Controls.Add(this.cbx_Range8);
			this.tabPage1.Controls.Add(this.label15);
			this.tabPage1.Controls.Add(this.cbx_Range7);
			this.tabPage1.Controls.Add(this.label14);
			this.tabPage1.Controls.Add(this.cbx_Range6);
			this.tabPage1.Controls.Add(this.label13);
			this.tabPage1.Controls.Add(this.cbx_Range5);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.cbx_Range4);
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.cbx_Range3);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.cbx_Range2);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.cbx_Range1);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.txb_version);
			this.tabPage1.Controls.Add(this.txb_devAddress);
			this.tabPage1.Controls.Add(this.cbx_rate);
			this.tabPage1.Controls.Add(this.cbx_dBit);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(674, 238);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "设备参数";
			// 
			// btn_SetAll
			// 
			this.btn_SetAll.Location = new System.Drawing.Point(380, 117);
			this.btn_SetAll.Name = "btn_SetAll";
			this.btn_SetAll.Size = new System.Drawing.Size(258, 30);
			this.btn_SetAll.TabIndex = 62;
			this.btn_SetAll.Text = "设置全部参数";
			this.btn_SetAll.UseVisualStyleBackColor = true;
			this.btn_SetAll.Click += new System.EventHandler(this.Btn_SetAllClick);
			// 
			// btn_QueryAll
			// 
			this.btn_QueryAll.Location = new System.Drawing.Point(380, 72);
			this.btn_QueryAll.Name = "btn_QueryAll";
			this.btn_QueryAll.Size = new System.Drawing.Size(258, 30);
			this.btn_QueryAll.TabIndex = 61;
			this.btn_QueryAll.Text = "查询全部参数";
			this.btn_QueryAll.UseVisualStyleBackColor = true;
			this.btn_QueryAll.Click += new System.EventHandler(this.Btn_QueryAllClick);
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.Color.DarkGray;
			this.label18.Location = new System.Drawing.Point(24, 188);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(623, 2);
			this.label18.TabIndex = 89;
			// 
			// btn_Calibration
			// 
			this.btn_Calibration.Location = new System.Drawing.Point(453, 199);
			this.btn_Calibration.Name = "btn_Calibration";
			this.btn_Calibration.Size = new System.Drawing.Size(147, 30);
			this.btn_Calibration.TabIndex = 88;
			this.btn_Calibration.Text = "校准数据";
			this.btn_Calibration.UseVisualStyleBackColor = true;
			this.btn_Calibration.Click += new System.EventHandler(this.Btn_CalibrationClick);
			// 
			// txb_CaliValue
			// 
			this.txb_CaliValue.Location = new System.Drawing.Point(354, 204);
			this.txb_CaliValue.MaxLength = 5;
			this.txb_CaliValue.Name = "txb_CaliValue";
			this.txb_CaliValue.Size = new System.Drawing.Size(75, 21);
			this.txb_CaliValue.TabIndex = 86;
			this.txb_CaliValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txb_CaliValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txb_CaliValueKeyPress);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(264, 208);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(94, 16);
			this.label17.TabIndex = 87;
			this.label17.Text = "基准电压/电流";
			// 
			// cbx_CaliChannel
			// 
			this.cbx_CaliChannel.AllowDrop = true;
			this.cbx_CaliChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_CaliChannel.FormattingEnabled = true;
			this.cbx_CaliChannel.Location = new System.Drawing.Point(158, 204);
			this.cbx_CaliChannel.Name = "cbx_CaliChannel";
			this.cbx_CaliChannel.Size = new System.Drawing.Size(75, 20);
			this.cbx_CaliChannel.TabIndex = 85;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(74, 208);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(92, 16);
			this.label16.TabIndex = 84;
			this.label16.Text = "选择校准通道";
			// 
			// cbx_Range8
			// 
			this.cbx_Range8.AllowDrop = true;
			this.cbx_Range8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_Range8.FormattingEnabled = true;
			this.cbx_Range8.Location = new System.Drawing.Point(278, 154);
			this.cbx_Range8.Name = "cbx_Range8";
			this.cbx_Range8.Size = new System.Drawing.Size(75, 20);
			this.cbx_Range8.TabIndex = 81;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(206, 158);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(66, 16);
			this.label15.TabIndex = 80;
			this.label15.Text = "通道8量程";
			// 
			// cbx_Range7
			// 
			this.cbx_Range7.AllowDrop = true;
			this.cbx_Range7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_Range7.FormattingEnabled = true;
			this.cbx_Range7.Location = new System.Drawing.Point(278, 117);
			this.cbx_Range7.Name = "cbx_Range7";
			this.cbx_Range7.Size = new System.Drawing.Size(75, 20);
			this.cbx_Range7.TabIndex = 79;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(206, 121);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(66, 16);
			this.label14.TabIndex = 78;
			this.label14.Text = "通道7量程";
			// 
			// cbx_Range6
			// 
			this.cbx_Range6.AllowDrop = true;
			this.cbx_Range6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_Range6.FormattingEnabled = true;
			this.cbx_Range6.Location = new System.Drawing.Point(278, 81);
			this.cbx_Range6.Name = "cbx_Range6";
			this.cbx_Range6.Size = new System.Drawing.Size(75, 20);
			this.cbx_Range6.TabIndex = 77;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(206, 86);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(66, 16);
			this.label13.TabIndex = 76;
			this.label13.Text = "通道6量程";
			// 
			// cbx_Range5
			// 
			this.cbx_Range5.AllowDrop = true;
			this.cbx_Range5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_Range5.FormattingEnabled = true;
			this.cbx_Range5.Location = new System.Drawing.Point(278, 47);
			this.cbx_Range5.Name = "cbx_Range5";
			this.cbx_Range5.Size = new System.Drawing.Size(75, 20);
			this.cbx_Range5.TabIndex = 75;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(206, 51);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(66, 16);
			this.label12.TabIndex = 74;
			this.label12.Text = "通道5量程";
			// 
			// cbx_Range4
			// 
			this.cbx_Range4.AllowDrop = true;
			this.cbx_Range4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_Range4.FormattingEnabled = true;
			this.cbx_Range4.Location = new System.Drawing.Point(106, 154);
			this.cbx_Range4.Name = "cbx_Range4";
			this.cbx_Range4.Size = new System.Drawing.Size(75, 20);
			this.cbx_Range4.TabIndex = 73;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(34, 158);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(66, 16);
			this.label11.TabIndex = 72;
			this.label11.Text = "通道4量程";
			// 
			// cbx_Range3
			// 
			this.cbx_Range3.AllowDrop = true;
			this.cbx_Range3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_Range3.FormattingEnabled = true;
			this.cbx_Range3.Location = new System.Drawing.Point(106, 117);
			this.cbx_Range3.Name = "cbx_Range3";
			this.cbx_Range3.Size = new System.Drawing.Size(75, 20);
			this.cbx_Range3.TabIndex = 71;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(34, 121);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(66, 16);
			this.label10.TabIndex = 70;
			this.label10.Text = "通道3量程";
			// 
			// cbx_Range2
			// 
			this.cbx_Range2.AllowDrop = true;
			this.cbx_Range2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_Range2.FormattingEnabled = true;
			this.cbx_Range2.Location = new System.Drawing.Point(106, 82);
			this.cbx_Range2.Name = "cbx_Range2";
			this.cbx_Range2.Size = new System.Drawing.Size(75, 20);
			this.cbx_Range2.TabIndex = 69;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(34, 86);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(66, 16);
			this.label9.TabIndex = 68;
			this.label9.Text = "通道2量程";
			// 
			// cbx_Range1
			// 
			this.cbx_Range1.AllowDrop = true;
			this.cbx_Range1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_Range1.FormattingEnabled = true;
			this.cbx_Range1.Location = new System.Drawing.Point(106, 47);
			this.cbx_Range1.Name = "cbx_Range1";
			this.cbx_Range1.Size = new System.Drawing.Size(75, 20);
			this.cbx_Range1.TabIndex = 67;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(34, 51);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(66, 16);
			this.label8.TabIndex = 66;
			this.label8.Text = "通道1量程";
			// 
			// txb_version
			// 
			this.txb_version.BackColor = System.Drawing.Color.White;
			this.txb_version.Location = new System.Drawing.Point(563, 11);
			this.txb_version.MaxLength = 5;
			this.txb_version.Name = "txb_version";
			this.txb_version.ReadOnly = true;
			this.txb_version.Size = new System.Drawing.Size(75, 21);
			this.txb_version.TabIndex = 65;
			this.txb_version.Text = "0";
			this.txb_version.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txb_devAddress
			// 
			this.txb_devAddress.Location = new System.Drawing.Point(93, 11);
			this.txb_devAddress.MaxLength = 3;
			this.txb_devAddress.Name = "txb_devAddress";
			this.txb_devAddress.Size = new System.Drawing.Size(75, 21);
			this.txb_devAddress.TabIndex = 63;
			this.txb_devAddress.Text = "1";
			this.txb_devAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txb_devAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txb_devAddressKeyPress);
			// 
			// cbx_rate
			// 
			this.cbx_rate.AllowDrop = true;
			this.cbx_rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_rate.FormattingEnabled = true;
			this.cbx_rate.Location = new System.Drawing.Point(241, 11);
			this.cbx_rate.Name = "cbx_rate";
			this.cbx_rate.Size = new System.Drawing.Size(75, 20);
			this.cbx_rate.TabIndex = 58;
			// 
			// cbx_dBit
			// 
			this.cbx_dBit.AllowDrop = true;
			this.cbx_dBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_dBit.FormattingEnabled = true;
			this.cbx_dBit.Location = new System.Drawing.Point(391, 11);
			this.cbx_dBit.Name = "cbx_dBit";
			this.cbx_dBit.Size = new System.Drawing.Size(75, 20);
			this.cbx_dBit.TabIndex = 60;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(496, 15);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(69, 16);
			this.label7.TabIndex = 64;
			this.label7.Text = "固件版本";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(335, 15);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(69, 16);
			this.label4.TabIndex = 59;
			this.label4.Text = "校验位";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(185, 15);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(69, 16);
			this.label5.TabIndex = 57;
			this.label5.Text = "波特率";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(34, 15);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(69, 16);
			this.label6.TabIndex = 56;
			this.label6.Text = "设备地址";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.pbx_light4);
			this.tabPage3.Controls.Add(this.pbx_light3);
			this.tabPage3.Controls.Add(this.pbx_light2);
			this.tabPage3.Controls.Add(this.pbx_light1);
			this.tabPage3.Controls.Add(this.btn_QueryRelay);
			this.tabPage3.Controls.Add(this.btn_AllCloseRealy);
			this.tabPage3.Controls.Add(this.btn_AllOpenRealy);
			this.tabPage3.Controls.Add(this.btn_relay4);
			this.tabPage3.Controls.Add(this.btn_relay3);
			this.tabPage3.Controls.Add(this.btn_relay2);
			this.tabPage3.Controls.Add(this.btn_relay1);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(674, 238);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "继电器控制";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// pbx_light4
			// 
			this.pbx_light4.BackColor = System.Drawing.Color.Silver;
			this.pbx_light4.Location = new System.Drawing.Point(406, 137);
			this.pbx_light4.Name = "pbx_light4";
			this.pbx_light4.Size = new System.Drawing.Size(33, 33);
			this.pbx_light4.TabIndex = 10;
			this.pbx_light4.TabStop = false;
			// 
			// pbx_light3
			// 
			this.pbx_light3.BackColor = System.Drawing.Color.Silver;
			this.pbx_light3.Location = new System.Drawing.Point(406, 58);
			this.pbx_light3.Name = "pbx_light3";
			this.pbx_light3.Size = new System.Drawing.Size(33, 33);
			this.pbx_light3.TabIndex = 9;
			this.pbx_light3.TabStop = false;
			// 
			// pbx_light2
			// 
			this.pbx_light2.BackColor = System.Drawing.Color.Silver;
			this.pbx_light2.Location = new System.Drawing.Point(191, 137);
			this.pbx_light2.Name = "pbx_light2";
			this.pbx_light2.Size = new System.Drawing.Size(33, 33);
			this.pbx_light2.TabIndex = 8;
			this.pbx_light2.TabStop = false;
			// 
			// pbx_light1
			// 
			this.pbx_light1.BackColor = System.Drawing.Color.Silver;
			this.pbx_light1.Location = new System.Drawing.Point(191, 57);
			this.pbx_light1.Name = "pbx_light1";
			this.pbx_light1.Size = new System.Drawing.Size(33, 33);
			this.pbx_light1.TabIndex = 7;
			this.pbx_light1.TabStop = false;
			// 
			// btn_QueryRelay
			// 
			this.btn_QueryRelay.Enabled = false;
			this.btn_QueryRelay.Location = new System.Drawing.Point(493, 37);
			this.btn_QueryRelay.Name = "btn_QueryRelay";
			this.btn_QueryRelay.Size = new System.Drawing.Size(141, 35);
			this.btn_QueryRelay.TabIndex = 6;
			this.btn_QueryRelay.Text = "查询继电器状态";
			this.btn_QueryRelay.UseVisualStyleBackColor = true;
			this.btn_QueryRelay.Click += new System.EventHandler(this.Btn_QueryRelayClick);
			// 
			// btn_AllCloseRealy
			// 
			this.btn_AllCloseRealy.Enabled = false;
			this.btn_AllCloseRealy.Location = new System.Drawing.Point(493, 152);
			this.btn_AllCloseRealy.Name = "btn_AllCloseRealy";
			this.btn_AllCloseRealy.Size = new System.Drawing.Size(141, 35);
			this.btn_AllCloseRealy.TabIndex = 5;
			this.btn_AllCloseRealy.Text = "关闭全部继电器";
			this.btn_AllCloseRealy.UseVisualStyleBackColor = true;
			this.btn_AllCloseRealy.Click += new System.EventHandler(this.Btn_AllCloseRealyClick);
			// 
			// btn_AllOpenRealy
			// 
			this.btn_AllOpenRealy.Enabled = false;
			this.btn_AllOpenRealy.Location = new System.Drawing.Point(493, 95);
			this.btn_AllOpenRealy.Name = "btn_AllOpenRealy";
			this.btn_AllOpenRealy.Size = new System.Drawing.Size(141, 35);
			this.btn_AllOpenRealy.TabIndex = 4;
			this.btn_AllOpenRealy.Text = "打开全部继电器";
			this.btn_AllOpenRealy.UseVisualStyleBackColor = true;
			this.btn_AllOpenRealy.Click += new System.EventHandler(this.Btn_AllOpenRealyClick);
			// 
			// btn_relay4
			// 
			this.btn_relay4.Enabled = false;
			this.btn_relay4.Location = new System.Drawing.Point(259, 137);
			this.btn_relay4.Name = "btn_relay4";
			this.btn_relay4.Size = new System.Drawing.Size(141, 35);
			this.btn_relay4.TabIndex = 3;
			this.btn_relay4.Tag = "36";
			this.btn_relay4.Text = "继电器 4";
			this.btn_relay4.UseVisualStyleBackColor = true;
			// 
			// btn_relay3
			// 
			this.btn_relay3.Enabled = false;
			this.btn_relay3.Location = new System.Drawing.Point(259, 56);
			this.btn_relay3.Name = "btn_relay3";
			this.btn_relay3.Size = new System.Drawing.Size(141, 35);
			this.btn_relay3.TabIndex = 2;
			this.btn_relay3.Tag = "35";
			this.btn_relay3.Text = "继电器 3";
			this.btn_relay3.UseVisualStyleBackColor = true;
			// 
			// btn_relay2
			// 
			this.btn_relay2.Enabled = false;
			this.btn_relay2.Location = new System.Drawing.Point(45, 137);
			this.btn_relay2.Name = "btn_relay2";
			this.btn_relay2.Size = new System.Drawing.Size(141, 35);
			this.btn_relay2.TabIndex = 1;
			this.btn_relay2.Tag = "34";
			this.btn_relay2.Text = "继电器 2";
			this.btn_relay2.UseVisualStyleBackColor = true;
			// 
			// btn_relay1
			// 
			this.btn_relay1.Enabled = false;
			this.btn_relay1.Location = new System.Drawing.Point(45, 56);
			this.btn_relay1.Name = "btn_relay1";
			this.btn_relay1.Size = new System.Drawing.Size(141, 35);
			this.btn_relay1.TabIndex = 0;
			this.btn_relay1.Tag = "33";
			this.btn_relay1.Text = "继电器 1";
			this.btn_relay1.UseVisualStyleBackColor = true;
			this.btn_relay1.Click += new System.EventHandler(this.Btn_relay1Click);
			// 
			// txb_log
			// 
			this.txb_log.AllowDrop = true;
			this.txb_log.BackColor = System.Drawing.Color.White;
			this.txb_log.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txb_log.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txb_log.Location = new System.Drawing.Point(12, 346);
			this.txb_log.Multiline = true;
			this.txb_log.Name = "txb_log";
			this.txb_log.ReadOnly = true;
			this.txb_log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txb_log.Size = new System.Drawing.Size(682, 151);
			this.txb_log.TabIndex = 28;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btn_openSearil);
			this.groupBox1.Controls.Add(this.btn_connDev);
			this.groupBox1.Controls.Add(this.btn_rePort);
			this.groupBox1.Controls.Add(this.cbx_port);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.cbx_baud);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cbx_bit);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Location = new System.Drawing.Point(12, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(678, 55);
			this.groupBox1.TabIndex = 29;
			this.groupBox1.TabStop = false;
			// 
			// btn_openSearil
			// 
			this.btn_openSearil.Location = new System.Drawing.Point(478, 14);
			this.btn_openSearil.Name = "btn_openSearil";
			this.btn_openSearil.Size = new System.Drawing.Size(90, 31);
			this.btn_openSearil.TabIndex = 8;
			this.btn_openSearil.Text = "打开串口";
			this.btn_openSearil.UseVisualStyleBackColor = true;
			this.btn_openSearil.Click += new System.EventHandler(this.Btn_openSearilClick);
			// 
			// btn_connDev
			// 
			this.btn_connDev.Location = new System.Drawing.Point(576, 14);
			this.btn_connDev.Name = "btn_connDev";
			this.btn_connDev.Size = new System.Drawing.Size(90, 31);
			this.btn_connDev.TabIndex = 7;
			this.btn_connDev.Text = "查找设备";
			this.btn_connDev.UseVisualStyleBackColor = true;
			this.btn_connDev.Click += new System.EventHandler(this.Btn_connDevClick);
			// 
			// btn_rePort
			// 
			this.btn_rePort.Location = new System.Drawing.Point(380, 14);
			this.btn_rePort.Name = "btn_rePort";
			this.btn_rePort.Size = new System.Drawing.Size(90, 31);
			this.btn_rePort.TabIndex = 6;
			this.btn_rePort.Text = "刷新串口";
			this.btn_rePort.UseVisualStyleBackColor = true;
			this.btn_rePort.Click += new System.EventHandler(this.Btn_rePortClick);
			// 
			// cbx_port
			// 
			this.cbx_port.AllowDrop = true;
			this.cbx_port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_port.FormattingEnabled = true;
			this.cbx_port.Items.AddRange(new object[] {
            "COM1"});
			this.cbx_port.Location = new System.Drawing.Point(64, 20);
			this.cbx_port.Name = "cbx_port";
			this.cbx_port.Size = new System.Drawing.Size(65, 20);
			this.cbx_port.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(6, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "通讯串口";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbx_baud
			// 
			this.cbx_baud.AllowDrop = true;
			this.cbx_baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_baud.FormattingEnabled = true;
			this.cbx_baud.Location = new System.Drawing.Point(183, 20);
			this.cbx_baud.Name = "cbx_baud";
			this.cbx_baud.Size = new System.Drawing.Size(65, 20);
			this.cbx_baud.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(121, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 20);
			this.label2.TabIndex = 2;
			this.label2.Text = "波特率";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbx_bit
			// 
			this.cbx_bit.AllowDrop = true;
			this.cbx_bit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_bit.FormattingEnabled = true;
			this.cbx_bit.Location = new System.Drawing.Point(304, 20);
			this.cbx_bit.Name = "cbx_bit";
			this.cbx_bit.Size = new System.Drawing.Size(65, 20);
			this.cbx_bit.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(242, 20);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(69, 20);
			this.label3.TabIndex = 4;
			this.label3.Text = "校验位";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lab_status
			// 
			this.lab_status.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab_status.ForeColor = System.Drawing.Color.Green;
			this.lab_status.Location = new System.Drawing.Point(359, 323);
			this.lab_status.Name = "lab_status";
			this.lab_status.Size = new System.Drawing.Size(335, 20);
			this.lab_status.TabIndex = 30;
			this.lab_status.Text = "就绪";
			// 
			// label33
			// 
			this.label33.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label33.Location = new System.Drawing.Point(312, 323);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(57, 24);
			this.label33.TabIndex = 32;
			this.label33.Text = "状态 :";
			// 
			// label34
			// 
			this.label34.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label34.Location = new System.Drawing.Point(12, 323);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(57, 24);
			this.label34.TabIndex = 31;
			this.label34.Text = "LOG";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(706, 525);
			this.Controls.Add(this.txb_log);
			this.Controls.Add(this.lab_status);
			this.Controls.Add(this.label33);
			this.Controls.Add(this.label34);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.statusStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "模拟量转485模块调试工具 V1.0";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFormFormClosed);
			this.Load += new System.EventHandler(this.MainFormLoad);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbx_light4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbx_light3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbx_light2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbx_light1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		
		
		
		
		
		
		
		
		private System.Windows.Forms.TextBox[] txb_codeArray;
		private System.Windows.Forms.ComboBox[] cbx_RangeRArray;
		private System.Windows.Forms.TextBox[] txb_MeasArray;
		private System.Windows.Forms.ComboBox[] cbx_RangeArray;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btn_rePort;
		private System.Windows.Forms.ComboBox cbx_bit;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cbx_baud;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbx_port;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btn_SetAll;
		private System.Windows.Forms.Button btn_QueryAll;
		private System.Windows.Forms.ComboBox cbx_dBit;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cbx_rate;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button btn_openSearil;
		private System.Windows.Forms.TextBox txb_devAddress;
		private System.Windows.Forms.TextBox txb_version;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txb_log;
		private System.Windows.Forms.TextBox txb_CaliValue;
		private System.Windows.Forms.ComboBox cbx_CaliChannel;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox cbx_Range8;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox cbx_Range7;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox cbx_Range6;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox cbx_Range5;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox cbx_Range4;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox cbx_Range3;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox cbx_Range2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cbx_Range1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btn_Calibration;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txb_code4;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txb_code3;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txb_code2;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txb_code1;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Button btn_autoQuery;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TextBox txb_Meas4;
		private System.Windows.Forms.TextBox txb_Meas3;
		private System.Windows.Forms.TextBox txb_Meas2;
		private System.Windows.Forms.TextBox txb_Meas1;
		private System.Windows.Forms.ComboBox cob_RangeR4;
		private System.Windows.Forms.ComboBox cob_RangeR3;
		private System.Windows.Forms.ComboBox cob_RangeR2;
		private System.Windows.Forms.ComboBox cob_RangeR1;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox txb_Meas8;
		private System.Windows.Forms.TextBox txb_Meas7;
		private System.Windows.Forms.TextBox txb_Meas6;
		private System.Windows.Forms.TextBox txb_Meas5;
		private System.Windows.Forms.ComboBox cob_RangeR8;
		private System.Windows.Forms.ComboBox cob_RangeR7;
		private System.Windows.Forms.ComboBox cob_RangeR6;
		private System.Windows.Forms.ComboBox cob_RangeR5;
		private System.Windows.Forms.TextBox txb_code8;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox txb_code7;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox txb_code6;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox txb_code5;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Button btn_connDev;
		private System.Windows.Forms.Label lab_status;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.PictureBox pbx_light4;
		private System.Windows.Forms.PictureBox pbx_light3;
		private System.Windows.Forms.PictureBox pbx_light2;
		private System.Windows.Forms.PictureBox pbx_light1;
		private System.Windows.Forms.Button btn_QueryRelay;
		private System.Windows.Forms.Button btn_AllCloseRealy;
		private System.Windows.Forms.Button btn_AllOpenRealy;
		private System.Windows.Forms.Button btn_relay4;
		private System.Windows.Forms.Button btn_relay3;
		private System.Windows.Forms.Button btn_relay2;
		private System.Windows.Forms.Button btn_relay1;
	}
}
