/*
 * Drives a Modbus RTU module from a serial port. The user opens a port at a chosen baud rate and
 * parity, or scans all of them for a responding device. The tool then reads the device's
 * parameters, which fix how many channel rows and relay buttons are usable. From there the user
 * writes settings, sends calibration values, switches relays, or starts a background loop that
 * polls channel codes and shows them scaled. Every exchange goes through the single _modbusRtu
 * master. The button captions double as state flags, and the background loop must be stopped
 * before the port closes or a one-shot command is sent.
 */
namespace AnalogDebugTools
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO.Ports;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Windows.Forms;

	using SharpEx;
	using SharpExModule;

	public partial class MainForm : Form
	{
	
		
		/// <summary>
		/// Target slave address for every request. It is replaced by the address the device reports
		/// after a scan or a parameter query.
		/// </summary>
		private byte _addressId = 254;
		/// <summary>
		/// Number of active channels (0 to 8) from the last parameter reply. Zero keeps auto query
		/// and calibration blocked.
		/// </summary>
		private int _channelCount = 0;
		
		private Ex_ModbusMasterRTU _modbusRtu = new Ex_ModbusMasterRTU();
		
		/// <summary>
		/// Loop flag polled by autoRead. Clearing it lets the loop finish its current pass and exit
		/// after its sleep.
		/// </summary>
		private bool _autoReadTag = false;
		private Task _autoReadTask = null;
		
		public MainForm()
		{
			InitializeComponent();
			
			// Relay 1 is wired to this handler in the designer; relays 2 to 4 share it, and the
			// handler picks the light from the sender.
			btn_relay2.Click += Btn_relay1Click;
			btn_relay3.Click += Btn_relay1Click;
			btn_relay4.Click += Btn_relay1Click;
			
			// Every frame the master raises through OutMessage is appended to the log box.
			_modbusRtu.OutMessage += this.WriteModbusLog;
			
			Ex_Form.ControlsRounded(this.pbx_light1.Handle, 33, 33, 33, 33);
			Ex_Form.ControlsRounded(this.pbx_light2.Handle, 33, 33, 33, 33);
			Ex_Form.ControlsRounded(this.pbx_light3.Handle, 33, 33, 33, 33);
			Ex_Form.ControlsRounded(this.pbx_light4.Handle, 33, 33, 33, 33);
			
			// Index i of each of these four arrays is channel i+1. setChannelCount, the parameter
			// parsers and autoRead all rely on this order.
			this.txb_codeArray = new TextBox[]{this.txb_code1, this.txb_code2, this.txb_code3, this.txb_code4, this.txb_code5, this.txb_code6, this.txb_code7, this.txb_code8};
			this.cbx_RangeRArray = new ComboBox[]{this.cob_RangeR1, this.cob_RangeR2, this.cob_RangeR3, this.cob_RangeR4, this.cob_RangeR5, this.cob_RangeR6, this.cob_RangeR7, this.cob_RangeR8};
			this.txb_MeasArray = new TextBox[]{this.txb_Meas1, this.txb_Meas2, this.txb_Meas3, this.txb_Meas4, this.txb_Meas5, this.txb_Meas6, this.txb_Meas7, this.txb_Meas8};
			this.cbx_RangeArray = new ComboBox[]{this.cbx_Range1, this.cbx_Range2, this.cbx_Range3, this.cbx_Range4, this.cbx_Range5, this.cbx_Range6, this.cbx_Range7, this.cbx_Range8};
		}

		#region 程序载入
		void MainFormLoad(object sender, EventArgs e)
		{
			// Fills the port list before the combo boxes get their items.
			this.Btn_rePortClick(new object(), new EventArgs());
			
			var arraySource = new string[]{"1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200"};
			this.cbx_baud.Items.AddRange(arraySource);
			this.cbx_rate.Items.AddRange(arraySource);
			
			arraySource = new string[]{"None", "Odd", "Even"};
			this.cbx_bit.Items.AddRange(arraySource);
			this.cbx_dBit.Items.AddRange(arraySource);
			
			foreach(TextBox tb in this.txb_codeArray) {
				tb.Text = "0";
			}
			
			foreach(TextBox tb in this.txb_MeasArray) {
				tb.Text = "0mA";
			}
			
			foreach(ComboBox cb in this.cbx_RangeArray) {
				cb.Items.AddRange(new string[]{"4-20mA", "0-5V", "0-10V"});
				cb.SelectedIndex = 0;
			}
			foreach(ComboBox cb in this.cbx_RangeRArray) {
				cb.Items.AddRange(new string[]{"4-20mA", "0-5V", "0-10V"});
				cb.SelectedIndex = 0;
			}
			
			// Every combo box is given a selection first, then the two baud boxes are moved to
			// index 3, which is "9600" in the list above.
			this.cbx_rate.SelectedIndex = this.cbx_dBit.SelectedIndex = this.cbx_bit.SelectedIndex = this.cbx_baud.SelectedIndex = 0;
			
			this.txb_devAddress.Text = this._addressId.ToString();
			this.cbx_rate.SelectedIndex = this.cbx_baud.SelectedIndex = 3;
		}
		
		void MainFormFormClosing(object sender, FormClosingEventArgs e)
		{
			// Stops the polling loop before the port is closed under it.
			this._autoReadTag = false;
			this._modbusRtu.ClosePort();
		}
		
		void MainFormFormClosed(object sender, FormClosedEventArgs e)
		{
			// Ends the whole process, which also ends a polling task still running on a pool
			// thread.
			Environment.Exit(0);
		}
		#endregion
	
		#region 工具方法
		private void WriteModbusLog(byte type, byte[] msg)
		{
			// Any exception from Invoke is swallowed, so a log call made while the form is closing
			// does nothing.
			try {
				// Invoke runs synchronously on the UI thread. This lets the master's callback and
				// autoRead log from other threads, but it requires the UI thread to be pumping
				// messages.
				this.Invoke((EventHandler)delegate {
				            	
				            	string log = this.txb_log.Text;
				            	string tmpMsg = msg.byteArrayToHex().formatHexSeparator();
				            	// A type of 1 is labelled as received; any other value is labelled
				            	// as sent.
				            	log += (string.IsNullOrEmpty(log) ? "" : "\r\n") + "【" + DateTime.Now.ToString("HH:mm:ss.fff") + " " + (type == 1 ? "接收" : "发送") + "】" + tmpMsg;
				            	this.txb_log.Text = log;
				            	this.txb_log.SelectionStart = this.txb_log.Text.Length;
				            	this.txb_log.ScrollToCaret();
				            });
			} catch (Exception) {}
		}
		
		private void WriteLog(string msg, Color msgColor)
		{
			try {
				this.Invoke((EventHandler)delegate {
				            	this.lab_status.Text = msg;
				            	this.lab_status.ForeColor = msgColor;
				            });
			} catch (Exception) {}
		}
		
		#endregion
		
		#region 串口操作
		void Btn_rePortClick(object sender, EventArgs e)
		{
			this.btn_rePort.Enabled = false;
			// The old selection is remembered so it stays selected if that port still exists after
			// the refresh.
			var lastSelectPort = this.cbx_port.Text;
			
			this.cbx_port.Items.Clear();
			var comList = Ex_ModbusHelp.GetSerialPortNames();
			this.cbx_port.Items.AddRange(comList);
			
			for (int i = 0; i < comList.Length; i++) {
				if(comList[i] == lastSelectPort) {
					this.cbx_port.SelectedIndex = i;
				}
			}
			
			// If the old port is gone, or none was selected, the first found port is chosen. An
			// empty list leaves nothing selected.
			if(string.IsNullOrEmpty(this.cbx_port.Text) && comList.Length > 0) {
				this.cbx_port.SelectedIndex = 0;
			}
			
			this.btn_rePort.Enabled = true;
		}
		
		void Btn_openSearilClick(object sender, EventArgs e)
		{
			Parity parity;
			
			// The button caption is the open or closed state; the branch below is the close path.
			if(this.btn_openSearil.Text == "打开串口") {
				if(!string.IsNullOrEmpty(this.cbx_port.Text)) {
					
					this.btn_rePort.Enabled = this.btn_openSearil.Enabled = false;
					// Any earlier connection is closed before reopening with the current settings.
					this._modbusRtu.ClosePort();
					
					switch (this.cbx_bit.SelectedIndex) {
						case 0: parity = Parity.None; break;
						case 1: parity = Parity.Odd; break;
						default: parity = Parity.Even; break;
					}
					
					try {
						// Data bits and stop bits are fixed at 8 and One; only the port, baud and
						// parity come from the UI.
						if(!this._modbusRtu.OpenPort(this.cbx_port.Text, this.cbx_baud.Text.ToInt32(), parity, 8, StopBits.One)) {
							throw new Exception("串口打开失败");
						}

						this.btn_openSearil.Text = "关闭串口";
						this.btn_connDev.Text = "断开设备";
						this.btn_rePort.Enabled = false;
						
						this.tabControl1.Enabled = this.btn_connDev.Enabled = this.btn_openSearil.Enabled = true;
						this.cbx_port.Enabled = this.cbx_baud.Enabled = this.cbx_bit.Enabled = this.btn_rePort.Enabled = false;

						this.WriteLog("串口已打开", Color.Green);
						
						// Reads the device parameters right away, so channel rows and relay
						// buttons match the device.
						this.Btn_QueryAllClick(sender, e);
						
					} catch (Exception ex) {
						this.WriteLog(ex.Message, Color.Red);
						this.btn_rePort.Enabled = this.btn_connDev.Enabled = this.btn_openSearil.Enabled = true;
					}
				}
				
			} else {
				
				this.btn_rePort.Enabled = this.btn_connDev.Enabled = this.btn_openSearil.Enabled = false;
				
				// Clearing the flag lets autoRead exit. Waiting in 10 ms slices with DoEvents
				// keeps the UI thread free for the Invoke calls the loop makes; a plain blocking
				// Wait could hang both threads.
				this._autoReadTag = false;
				while (this._autoReadTask != null && !this._autoReadTask.Wait(10)) Application.DoEvents();	// 等待查询循环结束
				this._autoReadTask = null;
				this.btn_autoQuery.Text = "开始自动查询";
				
				this._modbusRtu.ClosePort();
				this.btn_openSearil.Text = "打开串口";
				this.btn_connDev.Text = "查找设备";
				this.WriteLog("串口已关闭", Color.Red);
				
				this.tabControl1.SelectedIndex = 0;
				this.tabControl1.Enabled = false;
				this.btn_rePort.Enabled = this.btn_connDev.Enabled = this.btn_openSearil.Enabled = true;
				this.cbx_port.Enabled = this.cbx_baud.Enabled = this.cbx_bit.Enabled = this.btn_rePort.Enabled = true;
				
				// The lights are reset to the off colour because no relay state is known once the
				// port is closed.
				this.pbx_light1.BackColor = this.pbx_light2.BackColor = this.pbx_light3.BackColor = this.pbx_light4.BackColor = Color.Silver;
			}
		}
		
		void ToolStripStatusLabel3Click(object sender, EventArgs e)
		{
			this.txb_log.Text = "";
		}
		
		void Timer1Tick(object sender, EventArgs e)
		{
			this.toolStripStatusLabel4.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
		}
		
		void Btn_connDevClick(object sender, EventArgs e)
		{
			if(this.btn_connDev.Text == "查找设备") {
				if(!string.IsNullOrEmpty(this.cbx_port.Text)) {
					
					this.btn_openSearil.Enabled = this.btn_connDev.Enabled = this.btn_rePort.Enabled = false;
					
					// Scans use the fixed address 0xFE; the device's real address is then taken
					// from the reply.
					this._addressId = 0xFE;
					// Scan result: 0 means nothing answered, 1 means a device was found, 2 means
					// an exception ended the scan.
					var findDev = 0;
					
					this._modbusRtu.ClosePort();
					// 不存在的地址会产生大量的数据读取超时, 将超时时间改小一些
					this._modbusRtu.SetDataReadTimeout(200);
					this.WriteLog("正在查找设备", Color.Green);
					
					// Tries every parity with every baud item, so 3 × 8 = 24 port openings at
					// most. Parity index 0, 1, 2 maps to None, Odd, Even, the same order as
					// cbx_bit.
					for (int parityIndex = 0; parityIndex < 3; parityIndex++) {
						
						var parity = 0 == parityIndex ? Parity.None : 1 == parityIndex ? Parity.Odd : Parity.Even;
						
						for (int i = 0; i < this.cbx_baud.Items.Count; i++) {
							Application.DoEvents();
							try {
								if(!this._modbusRtu.OpenPort(this.cbx_port.Text, this.cbx_baud.Items[i].ToString().ToInt32(), parity, 8, StopBits.One)) {
									throw new Exception("串口打开失败");
								}
								var data = new long[1];
								// One value is read from register 256 of address 0xFE. A
								// successful read gives the device address, which is stored as a
								// byte.
								if(this._modbusRtu.Read0x03(this._addressId, 256, ref data)) {
									findDev = 1;
									this._addressId = data[0].ToByte();
									this.txb_devAddress.Text = this._addressId.ToString();
									this.WriteLog("已查找到设备", Color.Green);
									// Moves the connection boxes to the combination that answered,
									// so a later open reuses it.
									this.cbx_baud.SelectedIndex = i;
									this.cbx_bit.SelectedIndex = parityIndex;
								}
								// Only a successful combination keeps the port open; all others
								// are closed before the next try.
								if(findDev != 1) this._modbusRtu.ClosePort();
							} catch (Exception ex) {
								// The first exception, for example a port that will not open,
								// stops the whole scan instead of trying the other rates.
								findDev = 2;
								this.WriteLog(ex.Message, Color.Red);
							}
							if(findDev > 0) break;
						}
						
						if(findDev > 0) break;
					}
					
					// 读取完成, 恢复到默认的超时间
					if(findDev == 0) { this.WriteLog("查找设备超时", Color.Red); }
					// The read timeout goes back to 500 whatever the scan result.
					this._modbusRtu.SetDataReadTimeout(500);
					
					this.btn_openSearil.Enabled = this.btn_connDev.Enabled = true;
					this.btn_connDev.Text = findDev == 1 ? "断开设备" : "查找设备";
					this.btn_openSearil.Text = findDev == 1 ? "关闭串口" : "打开串口";
					// After a find the connection settings are locked as if the port had been
					// opened by hand; otherwise they stay editable.
					this.cbx_port.Enabled = this.cbx_baud.Enabled = this.btn_rePort.Enabled = this.cbx_bit.Enabled = findDev != 1;
					this.tabControl1.Enabled = findDev == 1;
					
					if(findDev == 1) {
						this.Btn_QueryAllClick(sender, e);
					}
				}
			} else {
				this._autoReadTag = false;
				while (this._autoReadTask != null && !this._autoReadTask.Wait(10)) Application.DoEvents();	// 等待查询循环结束
				this._autoReadTask = null;
				this.btn_autoQuery.Text = "开始自动查询";
				
				this._modbusRtu.ClosePort();
				this.btn_connDev.Text = "查找设备";
				this.btn_openSearil.Text = "打开串口";
				this.WriteLog("串口已关闭", Color.Red);
				
				this.tabControl1.SelectedIndex = 0;
				this.tabControl1.Enabled = false;
				this.btn_openSearil.Enabled = true;
				this.cbx_port.Enabled = this.cbx_baud.Enabled = this.btn_rePort.Enabled = this.cbx_bit.Enabled = true;
			}
		}
		#endregion
	
		#region 设备操作
		void Btn_QueryAllClick(object sender, EventArgs e)
		{
			// The one-shot commands share the port with the polling task, so they are refused
			// while it runs.
			if(this.btn_autoQuery.Text == "停止自动查询") {
				this.WriteLog("请停止自动查询后再操作", Color.Green);
				return;
			}
			
			this.btn_connDev.Enabled = this.btn_openSearil.Enabled = false;
			this.WriteLog("正在读取设备数据", Color.Green);
			Application.DoEvents();
			
			// Clears all channel rows before the reply arrives. A failed read therefore leaves
			// zero channels, and auto query and calibration stay blocked.
			this.setChannelCount(0);
			
			// A fixed request frame, sent as is, with no address or checksum computed at run time.
			var sendData = new byte[]{0xFE,0x03,0x02,0x00,0x00,0x01,0x91,0xBD};
			this.WriteModbusLog(0, sendData);
			
			this._modbusRtu.Write(sendData, 0, sendData.Length);
			var retData = this._modbusRtu.ReadDate(23, 500);
			this.WriteModbusLog(1, retData);
			
			// The reply must be at least 23 bytes. No bytes means no answer; a shorter reply is
			// shown as malformed.
			if(retData.Length < 23) {
				this.WriteLog(retData.Length == 0 ? "设备未响应" : "设备响应的数据异常", Color.Red);
			} else if(Ex_ModbusMasterRTU.checkCRC(retData.byteArrayToHex())) {
					
				// Byte 12 is the channel count, byte 4 the address, bytes 6 and 8 the rate and
				// parity indexes, and bytes 13 to 20 the range index of each channel. Each index
				// is assigned directly to SelectedIndex.
				this.setChannelCount(retData[12]);
				
				this.txb_devAddress.Text = retData[4].ToString();
				this._addressId = this.txb_devAddress.Text.ToByte();
				
				this.cbx_rate.SelectedIndex = retData[6];
				this.cbx_dBit.SelectedIndex = retData[8];
				// The byte is turned into hex text, that text is parsed as a number and then
				// divided by 10. A byte 0x12 becomes "12", then 1.2.
				this.txb_version.Text = (new byte[]{retData[10]}.byteArrayToHex().ToDouble() / 10).ToString("0.0");
				
				for (int i = 0; i < this.cbx_RangeArray.Length; i++) {
					this.cbx_RangeArray[i].SelectedIndex = retData[13 + i];
					// The range on the read tab is copied from the parameter tab, so autoRead
					// scales each channel by the device's reported range.
					this.cbx_RangeRArray[i].SelectedIndex = this.cbx_RangeArray[i].SelectedIndex;
				}
				
				this.WriteLog("读取设备数据成功", Color.Green);
				this.tabControl1.Enabled = false;
				this.tabControl1.Enabled = true;
			} else {
				this.WriteLog("返回数据校验码错误", Color.Red);
			}
			
			this.btn_connDev.Enabled = this.btn_openSearil.Enabled = true;
		}
		
		// 设置通道数量
		private void setChannelCount(long count)
		{
			// Counts above 8 are clamped. Example: 12 becomes 8, and 4 enables rows 1 to 4 and
			// resets rows 5 to 8 to "0", "0mA" and the first range.
			count = count > 8 ? 8 : count;
			this._channelCount = (int)count;
			
			for (int i = 0; i < 8; i++) {
				this.txb_codeArray[i].Enabled = (i + 1) <= count;
				this.cbx_RangeRArray[i].Enabled = (i + 1) <= count;
				this.txb_MeasArray[i].Enabled = (i + 1) <= count;
				this.cbx_RangeArray[i].Enabled = (i + 1) <= count;
				
				this.txb_codeArray[i].Text = this.txb_codeArray[i].Enabled ? this.txb_codeArray[i].Text : "0";
				this.txb_MeasArray[i].Text = this.txb_MeasArray[i].Enabled ? this.txb_MeasArray[i].Text : "0mA";
				this.cbx_RangeArray[i].SelectedIndex = this.cbx_RangeArray[i].Enabled ? this.cbx_RangeArray[i].SelectedIndex : 0;
				this.cbx_RangeRArray[i].SelectedIndex = this.cbx_RangeRArray[i].Enabled ? this.cbx_RangeRArray[i].SelectedIndex : 0;
			}
			
			this.cbx_CaliChannel.Items.Clear();
			// Calibration channels are offered as 1..count. With a count of 0 the list stays
			// empty, which Btn_CalibrationClick checks.
			for (int i = 0; i < this._channelCount; i++) {
				this.cbx_CaliChannel.Items.Add(i+1);
			}
			if(this._channelCount > 0) {
				this.cbx_CaliChannel.SelectedIndex = 0;
			}
			
			// Relay buttons depend on the count. With 2, only relay 1 is enabled; with 4, relays 1
			// and 2; with 8, all four. Query, all-on and all-off need a count of at least 4.
			this.btn_relay1.Enabled = this._channelCount == 2 || this._channelCount == 4 || this._channelCount == 8;
			this.btn_relay2.Enabled = this._channelCount == 4 || this._channelCount == 8;
			this.btn_relay3.Enabled = this.btn_relay4.Enabled = this._channelCount == 8;
			this.btn_QueryRelay.Enabled = this.btn_AllOpenRealy.Enabled = this.btn_AllCloseRealy.Enabled = this._channelCount >= 4;
			Application.DoEvents();
		}
		
		void Btn_SetAllClick(object sender, EventArgs e)
		{
			if(this.btn_autoQuery.Text == "停止自动查询") {
				this.WriteLog("请停止自动查询后再操作", Color.Green);
				return;
			}
			
			// ToInt32 is applied to the trimmed text and the result must lie in 0..255, since it
			// is cast to a single byte at sendData[5].
			if(this.txb_devAddress.Text.Trim().ToInt32() > 255 || this.txb_devAddress.Text.Trim().ToInt32() < 0) {
				MessageBox.Show("设备地址输入错误, 设备地址范围在 0 - 255 之间.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.txb_devAddress.SelectAll();
				this.txb_devAddress.Focus();
				return;
			}
			
			this.WriteLog("正在写入设置到设备", Color.Green);
			Application.DoEvents();
			
			this.btn_connDev.Enabled = this.btn_openSearil.Enabled = false;
			
			// A 22-byte frame: byte 0 is the current address, bytes 1 and 2 are fixed, byte 5 the
			// new address, bytes 7 and 9 the rate and parity indexes, and bytes 14 to 21 the eight
			// range indexes. All other bytes are zero, and a CRC is appended below.
			var sendData = new byte[22];
			sendData[0] = this._addressId;
			sendData[1] = 0x06;
			sendData[2] = 0x02;
			sendData[5] = (byte)this.txb_devAddress.Text.ToInt32();
			sendData[7] = (byte)this.cbx_rate.SelectedIndex;
			sendData[9] = (byte)this.cbx_dBit.SelectedIndex;
			
			for (int i = 0; i < this.cbx_RangeArray.Length; i++) {
				sendData[14 + i] = (byte)this.cbx_RangeArray[i].SelectedIndex;
			}
			
			var orgData = sendData.byteArrayToHex();
			// The CRC is computed on the hex text of the frame and appended as hex text, then the
			// whole string is turned back into bytes.
			orgData += Ex_ModbusMasterRTU.caclCRC(orgData);
			var sendData2 = orgData.HexToByteArray();
			
			this.WriteModbusLog(0, sendData2);
			
			this._modbusRtu.Write(sendData2, 0, sendData2.Length);
			var retData = this._modbusRtu.ReadDate(24, 500);
			this.WriteModbusLog(1, retData);
			
			// The write reply must be at least 24 bytes and must pass the CRC check to count as
			// success.
			if(retData.Length < 24) {
				this.WriteLog(retData.Length == 0 ? "设备未响应" : "设备响应的数据异常", Color.Red);
			} else if(Ex_ModbusMasterRTU.checkCRC(retData.byteArrayToHex())) {
					this.WriteLog("写入设置到设备成功", Color.Green);
					MessageBox.Show("配置成功，设备重新上电后生效", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			} else {
				this.WriteLog("写入设置到设备失败, 返回数据校验码错误", Color.Red);
			}
			
			this.btn_connDev.Enabled = this.btn_openSearil.Enabled = true;
		}
		
		void Btn_CalibrationClick(object sender, EventArgs e)
		{
			if(this.btn_autoQuery.Text == "停止自动查询") {
				this.WriteLog("请停止自动查询后再操作", Color.Green);
				return;
			}
			
			if(this.cbx_CaliChannel.Items.Count <= 0){
				this.WriteLog("未读取到设备通道数, 请先点击 [查询全部参数] 按钮", Color.Red);
				return;
			}
			
			// Only 0 to 20 is enforced here, for both voltage and current. The key filter already
			// limits the input to digits and one dot.
			if(this.txb_CaliValue.Text.ToDouble() > 20.0 || this.txb_CaliValue.Text.ToDouble() < 0.0) {
				MessageBox.Show("基准电压/电流输入错误\n电压范围在 0.00 - 10.00 之间\n电流范围在 0.00 - 20.00 之间", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.txb_CaliValue.SelectAll();
				this.txb_CaliValue.Focus();
				return;
			}
			
			this.btn_connDev.Enabled = this.btn_openSearil.Enabled = false;
			
			this.WriteLog("校准中", Color.Green);
			Application.DoEvents();
			
			// Frame header: address, two fixed bytes, a fixed pair, then the 1-based channel
			// number from the selected index.
			var sendData = new byte[]{
				this._addressId, 0x06, 0x01, 0x05, 0x00, (byte)(this.cbx_CaliChannel.SelectedIndex + 1)
			};
			// The value is rounded to two decimals and scaled by 100. For example, "3.5" becomes
			// "03.50", then 3.5, then 350, which is encoded with longToHex(4) after the header.
			var caliData = (long)Math.Round(this.txb_CaliValue.Text.ToDouble().ToString("00.00").ToDouble() * 100);
			var oraSendData = sendData.byteArrayToHex() + caliData.longToHex(4);
			oraSendData += Ex_ModbusMasterRTU.caclCRC(oraSendData);
			var sendData2 = oraSendData.HexToByteArray();
			
			this.WriteModbusLog(0, sendData2);
			
			this._modbusRtu.Write(sendData2, 0, sendData2.Length);
			var retData = this._modbusRtu.ReadDate(24, 500);
			this.WriteModbusLog(1, retData);
			
			// Unlike the other commands, any reply of 10 bytes or more is checked for its CRC.
			if(retData.Length < 10) {
				this.WriteLog(retData.Length == 0 ? "设备未响应" : "设备响应的数据异常", Color.Red);
			} else if(Ex_ModbusMasterRTU.checkCRC(retData.byteArrayToHex())) {
					this.WriteLog("校准成功", Color.Green);
			} else {
				this.WriteLog("校准失败, 返回数据校验码错误", Color.Red);
			}
			
			this.btn_connDev.Enabled = this.btn_openSearil.Enabled = true;
		}
		
		void Btn_autoQueryClick(object sender, EventArgs e)
		{
			if(this._channelCount <= 0){
				this.WriteLog("未读取到设备通道数, 请先点击 [查询全部参数] 按钮", Color.Red);
				return;
			}
			
			// A null task means no polling; the same button then starts or stops the loop.
			if(this._autoReadTask == null) {
				
				this._autoReadTag = true;
				// Runs autoRead on a pool thread so the UI stays responsive between polls.
				this._autoReadTask = new Task(this.autoRead);
				this._autoReadTask.Start();
				
				this.btn_autoQuery.Text = "停止自动查询";
				this.WriteLog("已启动自动查询", Color.Green);
			} else {
				this._autoReadTag = false;
				while (this._autoReadTask != null && !this._autoReadTask.Wait(10)) Application.DoEvents();	// 等待查询循环结束
				this._autoReadTask = null;
				this.WriteLog("已停止自动查询", Color.Green);
				this.btn_autoQuery.Text = "开始自动查询";
			}
		}

		private void autoRead()
		{
			while (this._autoReadTag) {
				try {
					if(this._channelCount > 0) {
						// Reads one value per active channel, starting at register 0x0000.
						var data = new long[this._channelCount];
						if(this._modbusRtu.Read0x03(this._addressId, 0x0000, ref data)) {
							for (int i = 0; i < data.Length; i++) {
								
								double value = data[i];
								var index = 0;
								var unit = "mA";
								
								// The range box is read through Invoke because this loop does not
								// run on the UI thread.
								this.Invoke((MethodInvoker)(() => index = this.cbx_RangeRArray[i].SelectedIndex));
								
								switch (index) {
									// Raw codes are scaled by /4095 to the full range. For
									// example, 2048 gives 10.002 mA on 4-20mA (index 0), 2.501 V
									// on 0-5V, and 5.001 V on 0-10V.
									case 0: value = (value * 20.0) / 4095.0; unit = "mA"; break;
									case 1: value = (value * 5.0) / 4095.0; unit = "V"; break;
									default: value = (value * 10.0) / 4095.0; unit = "V"; break;
								}
								
								this.Invoke((MethodInvoker)(() => {
						            this.txb_codeArray[i].Text = data[i].ToString();
						            this.txb_MeasArray[i].Text = value.ToString("f3") + unit;
								}));
							}
						}
					}
				} catch (Exception) {}
				
				// Polls about every 500 ms plus the read time. A cleared flag is seen only after
				// this sleep.
				Thread.Sleep(500);
			}
		}
		
		void Txb_devAddressKeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits and backspace (code 8) reach the text.
			if (e.KeyChar != 8 && (e.KeyChar < '0' || e.KeyChar > '9')) {
				e.Handled = true;
			}
			var tmp = -1;
			try {
				tmp = Convert.ToInt32(this.txb_devAddress.Text);
			} catch (Exception) {}
			// When the current text is empty or parses below 1, a typed '0' is swallowed and the
			// box is cleared, so an address cannot start with 0. For example, "1" followed by '0'
			// gives "10".
			if(tmp < 1 && e.KeyChar == '0') {
				e.Handled = true;
				this.txb_devAddress.Text = "";
			}
		}
		
		void Txb_CaliValueKeyPress(object sender, KeyPressEventArgs e)
		{
			var tb = (TextBox)sender;
			var keyArr = new bool[]
			{
				(e.KeyChar == '\b' || (e.KeyChar >= '0' && e.KeyChar <= '9')),	// 是退格 或者是 数字
				(tb.Text.IndexOf('.') >= 0 && e.KeyChar == '.'),					// 存在 . 再次输入了 .
				(tb.Text.Length == 0 && e.KeyChar == '.')							// 当前长度为0 且第一个输入为 .
			};

			// A second dot, or a dot as the first character, is rejected. For example, "12."
			// followed by '.' is refused.
			if(keyArr[1] || keyArr[2]) {
				e.Handled = true;
			} else if(!keyArr[0] && e.KeyChar != '.') {
				e.Handled = true;
			}
		}
		
		void Btn_QueryRelayClick(object sender, EventArgs e)
		{
			this.btn_QueryRelay.Enabled = false;
			
			// Focus moves off the button, which is disabled for the duration of the exchange.
			this.tabControl1.Focus();
			
			this.WriteLog("正在查询继电器状态...", Color.Green);
			Application.DoEvents();
			
			var ctrlStatus = new long[4];
			// Reads four status values starting at 0x0052. A value equal to 0xFF00 shows that
			// relay's light in Lime, and any other value shows Silver.
			if(this._modbusRtu.Read0x03(this._addressId, 0x0052, ref ctrlStatus)) {
				// Lights 1 and 2 change only when both of their buttons are enabled (4 or 8
				// channels). Lights 3 and 4 change only with 8 channels.
				if(this.btn_relay1.Enabled && this.btn_relay2.Enabled) {
					this.pbx_light1.BackColor = ctrlStatus[0] == 0xFF00 ? Color.Lime : Color.Silver;
					this.pbx_light2.BackColor = ctrlStatus[1] == 0xFF00 ? Color.Lime : Color.Silver;
				}
				
				if(this.btn_relay3.Enabled && this.btn_relay4.Enabled) {
					this.pbx_light3.BackColor = ctrlStatus[2] == 0xFF00 ? Color.Lime : Color.Silver;
					this.pbx_light4.BackColor = ctrlStatus[3] == 0xFF00 ? Color.Lime : Color.Silver;
				}
				
				this.WriteLog("查询继电器状态成功",Color.Green);
			} else {
				this.WriteLog("查询继电器状态失败",Color.Red);
			}
			
			this.btn_QueryRelay.Enabled = true;
		}
		
		void Btn_relay1Click(object sender, EventArgs e)
		{
			var light = this.pbx_light1;
			var button = (Button)sender;
			if(button == this.btn_relay2) {
				light = this.pbx_light2;
			} else if(button == this.btn_relay3) {
				light = this.pbx_light3;
			} else if(button == this.btn_relay4) {
				light = this.pbx_light4;
			}
			
			button.Enabled = false;
			
			this.tabControl1.Focus();
			
			this.WriteLog("正在控制继电器...", Color.Green);

			// The command is chosen from the light, not the device: a Lime light sends 0x0000, any
			// other colour sends 0xFF00.
			var ctrl = light.BackColor == Color.Lime ? (ushort)0x0000 : (ushort)0xFF00;
			// Each button's Tag text holds the register address written for that relay.
			var dataAddr = button.Tag.ToUInt16();
			
			if(this._modbusRtu.Write0x06(this._addressId, dataAddr, ctrl)) {
				// The light flips only after a successful write, so it stays in step with the
				// command sent.
				light.BackColor = light.BackColor == Color.Lime ? Color.Silver : Color.Lime;
				this.WriteLog("控制继电器成功",Color.Green);
			} else {
				this.WriteLog("控制继电器失败",Color.Red);
			}

			button.Enabled = true;
		}
		
		void TabControl1SelectedIndexChanged(object sender, EventArgs e)
		{
			// Leaving the read tab stops polling, so the other tabs' commands get the port.
			if(this.tabControl1.SelectedIndex != 0 && this._autoReadTag) {
				this._autoReadTag = false;
				while (this._autoReadTask != null && !this._autoReadTask.Wait(10)) Application.DoEvents();	// 等待查询循环结束
				this._autoReadTask = null;
				this.btn_autoQuery.Text = "开始自动查询";
			}
			
			// 继电器搜有且被启用的时候才初始化状态显示
			if(this.tabControl1.SelectedIndex == 2 && this.btn_QueryRelay.Enabled) {
				// Opening the relay tab refreshes the lights when relays are available. The
				// handler ignores its arguments, so nulls are passed.
				this.Btn_QueryRelayClick(null, null);
			}
		}
		
		void Btn_AllOpenRealyClick(object sender, EventArgs e)
		{
			var button = (Button)sender;
			button.Enabled = false;
			
			this.tabControl1.Focus();
			this.WriteLog("正在控制继电器...", Color.Green);

			// One write of 0xFF00 to 0x0051 switches all relays. All four lights turn Lime, even
			// those whose buttons are disabled.
			if(this._modbusRtu.Write0x06(this._addressId, 0x0051, 0xFF00)) {
				this.pbx_light1.BackColor = this.pbx_light2.BackColor = this.pbx_light3.BackColor = this.pbx_light4.BackColor = Color.Lime;
				this.WriteLog("控制继电器成功",Color.Green);
			} else {
				this.WriteLog("控制继电器失败",Color.Red);
			}

			button.Enabled = true;
		}
		
		void Btn_AllCloseRealyClick(object sender, EventArgs e)
		{
			var button = (Button)sender;
			button.Enabled = false;
			
			this.tabControl1.Focus();
			this.WriteLog("正在控制继电器...", Color.Green);

			// The same register written with 0x0000 turns all relays off, and all four lights go
			// back to Silver.
			if(this._modbusRtu.Write0x06(this._addressId, 0x0051, 0x0000)) {
				this.pbx_light1.BackColor = this.pbx_light2.BackColor = this.pbx_light3.BackColor = this.pbx_light4.BackColor = Color.Silver;
				this.WriteLog("控制继电器成功",Color.Green);
			} else {
				this.WriteLog("控制继电器失败",Color.Red);
			}
			
			button.Enabled = true;
		}
		#endregion


	}
}
