/*
 * Drives the real MainForm through App, clicking controls and reading their text and state. Line
 * puts either the module program or the test's own reply function at the far end of the serial
 * link. Assertions check status text, control state and the requests the module logged on stderr.
 * Tests run one at a time because all share one pty path, which the assembly attribute in
 * Harness.cs enforces. Helpers at the end read the port list, lamp colours and the count of
 * input-code reads.
 */
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace AnalogDebugTools.Tests
{
	// 每个界面功能一个测试, 以及它们依赖的规则: 真实的 MainForm 经 pty 串口连接模块替身或测试自己
	public class MainFormTests
	{
		[Fact]
		public void StartShowsPortsDefaultsAndClock()
		{
			using (Line.Module("4"))
			using (var app = new App()) {
				Assert.Equal("模拟量转485模块调试工具 V1.0", app.Do(() => app.Form.Text));
				Assert.NotNull(app.Do(() => app.Form.Icon));
				Assert.NotNull(app.Prop("pbx_light1", "Region"));
				Assert.Contains(Line.Port, Ports(app));
				Assert.Equal("9600", app.Text("cbx_baud"));
				Assert.Equal("None", app.Text("cbx_bit"));
				Assert.Equal("254", app.Text("txb_devAddress"));
				// Polled rather than read once, since the clock text may appear only after the
				// form is shown.
				Line.Until(() => app.Text("toolStripStatusLabel4").StartsWith(System.DateTime.Now.ToString("yyyy-MM-dd")));
			}
		}

		[Fact]
		public void RefreshPortsListsTheStandInPort()
		{
			using (var app = new App()) {
				// The port list is filled before this link exists, so the port appears only after
				// a refresh.
				Assert.DoesNotContain(Line.Port, Ports(app));
				using (Line.Module("4")) {
					app.Click("btn_rePort");
					Assert.Contains(Line.Port, Ports(app));
				}
			}
		}

		[Fact]
		public void OpenPortReadsParametersAndClosePort()
		{
			using (var line = Line.Module("4"))
			using (var app = new App()) {
				app.Open();
				Assert.Equal("读取设备数据成功", app.Status);
				Assert.Equal("关闭串口", app.Text("btn_openSearil"));
				Assert.True((bool)app.Prop("tabControl1", "Enabled"));
				// Line.Log holds the module's stderr lines, so this proves a 0x03 read of register
				// 0x0200 reached it.
				Assert.Contains(line.Log, l => l.EndsWith("read all parameters"));
				app.Click("btn_autoQuery");
				// The poll task is taken before closing so the test can check that closing the
				// port waited for it to finish.
				var poll = app.Get<Task>("_autoReadTask");
				app.Click("btn_openSearil");
				Assert.True(poll.IsCompleted);
				Assert.Equal("串口已关闭", app.Status);
				Assert.Equal("打开串口", app.Text("btn_openSearil"));
				Assert.False((bool)app.Prop("tabControl1", "Enabled"));
			}
		}

		[Fact]
		public void FindDeviceFillsAddressBaudParityAndDisconnects()
		{
			using (var line = Line.Module("4"))
			using (var app = new App()) {
				app.SelectPort();
				app.Set("txb_devAddress", "Text", "9");
				app.Click("btn_connDev");
				// The address box is set to 9 beforehand, so the 1 shown afterwards comes from the
				// module's reply. The pty ignores baud and parity, so the first combination tried
				// answers.
				Assert.Contains(line.Log, l => l.EndsWith("read address 1"));
				Assert.Equal("1", app.Text("txb_devAddress"));
				Assert.Equal("1200", app.Text("cbx_baud"));
				Assert.Equal("None", app.Text("cbx_bit"));
				Assert.Equal("断开设备", app.Text("btn_connDev"));
				Assert.Equal("读取设备数据成功", app.Status);
				app.Click("btn_autoQuery");
				var poll = app.Get<Task>("_autoReadTask");
				app.Click("btn_connDev");
				Assert.True(poll.IsCompleted);
				Assert.Equal("查找设备", app.Text("btn_connDev"));
				Assert.Equal("串口已关闭", app.Status);
			}
		}

		[Fact]
		public void QueryAllShowsAddressBaudParityFirmwareAndChannels()
		{
			using (Line.Module("4"))
			using (var app = new App()) {
				app.Open();
				app.Set("txb_devAddress", "Text", "9");
				app.Set("txb_version", "Text", "0");
				app.Set("cbx_rate", "SelectedIndex", 0);
				app.Set("cbx_dBit", "SelectedIndex", 2);
				app.Click("btn_QueryAll");
				Assert.Equal("读取设备数据成功", app.Status);
				Assert.Equal("1", app.Text("txb_devAddress"));
				// The module's baud index 3 is shown as 9600 and its parity index 0 as None,
				// replacing the values set above.
				Assert.Equal("9600", app.Text("cbx_rate"));
				Assert.Equal("None", app.Text("cbx_dBit"));
				// The module reports version byte 0x10, which the form shows as 1.0.
				Assert.Equal("1.0", app.Text("txb_version"));
				// For a 4-channel module, channel boxes 1-4 are enabled and 5-8 disabled, and the
				// calibration list has one entry per channel.
				Assert.Equal("11110000", string.Concat(Enumerable.Range(1, 8).Select(i => (bool)app.Prop("txb_code" + i, "Enabled") ? 1 : 0)));
				Assert.Equal(4, app.Get<ComboBox>("cbx_CaliChannel").Items.Count);
			}
		}

		[Fact]
		public void SetAllWritesParametersAndRefusesAddressOver255()
		{
			using (var line = Line.Module("4"))
			using (var app = new App()) {
				app.Open();
				app.Set("txb_devAddress", "Text", "7");
				// Combo indexes go out as they are: baud index 5, parity 2 and ranges 0,1,0,2,
				// which read back as 38400, Even, 0-5V and 0-10V.
				app.Set("cbx_rate", "SelectedIndex", 5);
				app.Set("cbx_dBit", "SelectedIndex", 2);
				app.Set("cbx_Range2", "SelectedIndex", 1);
				app.Set("cbx_Range4", "SelectedIndex", 2);
				Assert.Equal("提示", app.ClickAndCloseMessageBox("btn_SetAll"));
				Assert.Equal("写入设置到设备成功", app.Status);
				Assert.Contains(line.Log, l => l.EndsWith("write all: address 7 baud 5 parity 2 ranges 0,1,0,2,0,0,0,0"));
				app.Click("btn_QueryAll");
				Assert.Equal("7", app.Text("txb_devAddress"));
				Assert.Equal("38400", app.Text("cbx_rate"));
				Assert.Equal("Even", app.Text("cbx_dBit"));
				// Range 2 is read back into cob_RangeR2, a different combo from the cbx_Range2 set
				// above.
				Assert.Equal("0-5V", app.Text("cob_RangeR2"));
				Assert.Equal("0-10V", app.Text("cbx_Range4"));

				app.Set("txb_devAddress", "Text", "300");
				Assert.Equal("提示", app.ClickAndCloseMessageBox("btn_SetAll"));
				// Address 300 brings up a box, and no second write-all reaches the module.
				Assert.Single(line.Log, l => l.Contains("write all"));
			}
		}

		[Fact]
		public void CalibrationSendsChannelAndValueAndRefusesBadInput()
		{
			using (var line = Line.Module("4"))
			using (var app = new App()) {
				app.Click("btn_Calibration");
				// Before any parameter read the channel count is unknown, so calibration is
				// refused with a status text.
				Assert.Equal("未读取到设备通道数, 请先点击 [查询全部参数] 按钮", app.Status);
				app.Open();
				app.Set("cbx_CaliChannel", "SelectedIndex", 1);
				app.Set("txb_CaliValue", "Text", "8.2");
				app.Click("btn_Calibration");
				Assert.Equal("校准成功", app.Status);
				// Combo index 1 is channel 2, and 8.2 is sent as 820.
				Assert.Contains(line.Log, l => l.EndsWith("calibrate channel 2 value 820"));

				app.Set("txb_CaliValue", "Text", "25");
				// 25 is refused with a message box, and nothing more is sent.
				Assert.Equal("提示", app.ClickAndCloseMessageBox("btn_Calibration"));
				Assert.Single(line.Log, l => l.Contains("calibrate"));
			}
		}

		[Fact]
		public void AutoReadShowsCodesAndValuesAndStops()
		{
			// The expected texts match 4 + (code - 819) × 16 / 3276 mA for channels 1-2, and code
			// / 4095 × 5 V and × 10 V for the ranges set below. So 2048 gives 10.002 mA and 3071
			// gives 3.750 V.
			using (var line = Line.Module("4 819 2048 3071 4095"))
			using (var app = new App()) {
				app.Click("btn_autoQuery");
				Assert.Equal("未读取到设备通道数, 请先点击 [查询全部参数] 按钮", app.Status);
				app.Open();
				app.Set("cob_RangeR3", "SelectedIndex", 1);
				app.Set("cob_RangeR4", "SelectedIndex", 2);
				app.Click("btn_autoQuery");
				Line.Until(() => app.Text("txb_Meas4") == "10.000V");
				Assert.Equal("819 2048 3071 4095", string.Join(" ", Enumerable.Range(1, 4).Select(i => app.Text("txb_code" + i))));
				Assert.Equal("4.000mA 10.002mA 3.750V 10.000V", string.Join(" ", Enumerable.Range(1, 4).Select(i => app.Text("txb_Meas" + i))));

				// 停止后立即重新启动: 停止时等旧的查询循环结束, 不会有两个循环同时读串口
				var poll = app.Get<Task>("_autoReadTask");
				app.Click("btn_autoQuery");
				app.Click("btn_autoQuery");
				Assert.True(poll.IsCompleted);
				// The third click stops the loop that the second click started.
				app.Click("btn_autoQuery");
				Assert.Equal("开始自动查询", app.Text("btn_autoQuery"));
				AssertPollStopped(line);

				app.Click("btn_autoQuery");
				// Waits for a fresh read so that the tab switch below has a running poll to stop.
				var reads = Reads(line);
				Line.Until(() => Reads(line) > reads);
				poll = app.Get<Task>("_autoReadTask");
				// Leaving the tab also stops the poll, as the button text and the silent module
				// log show.
				app.Set("tabControl1", "SelectedIndex", 1);
				Assert.True(poll.IsCompleted);
				Assert.Equal("开始自动查询", app.Text("btn_autoQuery"));
				AssertPollStopped(line);
			}
		}

		[Fact]
		public void RelaysSwitchAndLampsFollowTheModule()
		{
			using (var line = Line.Module("8"))
			using (var app = new App()) {
				app.Open();
				app.Set("tabControl1", "SelectedIndex", 2);
				// Entering the relay tab queries the relay states on its own.
				Assert.Equal("查询继电器状态成功", app.Status);
				Assert.Contains(line.Log, l => l.EndsWith("read relay states 0,0,0,0"));
				foreach (var i in new[] { 1, 2, 3, 4 }) {
					app.Click("btn_relay" + i);
				}
				Assert.Equal("1111", Lamps(app));
				// The module logs relay 4 as register 36 written with FF00.
				Assert.Contains(line.Log, l => l.EndsWith("relay 4 = FF00"));
				app.Click("btn_AllCloseRealy");
				Assert.Equal("0000", Lamps(app));
				app.Click("btn_AllOpenRealy");
				Assert.Equal("1111", Lamps(app));
				app.Click("btn_relay3");
				// Clicking relay 3 again toggles it off.
				Assert.Equal("1101", Lamps(app));

				// 重新打开串口后, 进入继电器页按模块的状态显示
				app.Click("btn_openSearil");
				// Closing the port clears the lamps. After reopening, 1101 comes from the module's
				// stored state, not the form's.
				Assert.Equal("0000", Lamps(app));
				app.Open();
				app.Set("tabControl1", "SelectedIndex", 2);
				Assert.Equal("1101", Lamps(app));
			}
		}

		[Fact]
		public void LogShowsFramesAndClears()
		{
			using (Line.Module("4"))
			using (var app = new App()) {
				app.Open();
				app.Click("btn_QueryRelay");
				var log = app.Text("txb_log");
				// The module copies the request's address into its reply, so the reply to FE also
				// starts with FE; 12 is the 18-byte count.
				Assert.Contains("发送】FE 03 02 00 00 01 91 BD", log);
				Assert.Contains("接收】FE 03 12 00 01 00 03", log);
				// The relay query goes to address 1, the address learned from the parameter read;
				// E5 D8 is its CRC.
				Assert.Contains("发送】01 03 00 52 00 04 E5 D8", log);
				Assert.Contains("接收】01 03 08 00 00", log);
				// Clicking this status-bar label empties the log.
				app.Click("toolStripStatusLabel3");
				Assert.Equal("", app.Text("txb_log"));
			}
		}

		[Fact]
		public void ClosingTheWindowStopsThePollAndClosesThePort()
		{
			// No using for the app, because its Dispose is under test. The master and the poll are
			// fetched first so they can be checked after the form is gone.
			using (var line = Line.Module("4 1 2 3 4")) {
				var app = new App();
				app.Open();
				app.Click("btn_autoQuery");
				Line.Until(() => Reads(line) > 0);
				var master = app.Get<object>("_modbusRtu");
				var poll = app.Get<System.Threading.Tasks.Task>("_autoReadTask");
				app.Dispose();
				Line.Until(() => poll.IsCompleted);
				// The master's private port is read by reflection to confirm that closing the
				// window closed it.
				var port = (System.IO.Ports.SerialPort)master.GetType().GetField("_serialPort", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(master);
				Assert.False(port.IsOpen);
			}
		}

		[Fact]
		public void ChannelCountEnablesRelayButtons()
		{
			using (var app = new App()) {
				// Each case is the channel count, then the enabled flags of relays 1-4 and the
				// query button: 2 channels enable only relay 1, 4 enable relays 1 and 2 and the
				// query button, and 8 enable all five.
				foreach (var expected in new[] { "2 10000", "4 11001", "8 11111" }) {
					// Each count gets a new module on the same port path, so the port is closed
					// before each line is disposed.
					using (Line.Module(expected.Split(' ')[0])) {
						app.Open();
						Assert.Equal(expected, expected[0] + " " + string.Concat(new[] { "btn_relay1", "btn_relay2", "btn_relay3", "btn_relay4", "btn_QueryRelay" }.Select(b => (bool)app.Prop(b, "Enabled") ? 1 : 0)));
						app.Click("btn_openSearil");
					}
				}
			}
		}

		[Fact]
		public void QueryAllReportsSilentShortAndCorruptReplies()
		{
			byte[] reply = null;
			using (Line.Device(q => reply))
			using (var app = new App()) {
				app.Open();
				// While reply is null nothing answers, so opening the port reports no response.
				Assert.Equal("设备未响应", app.Status);
				reply = Line.Frame("FE0312000100030000001000040000000000000000");
				// This is a valid 23-byte read-all reply. Flipping a bit in byte 22, the last CRC
				// byte, must give the CRC error status.
				reply[22] ^= 1;
				app.Click("btn_QueryAll");
				Assert.Equal("返回数据校验码错误", app.Status);
				// Only the first 5 bytes, with a valid address and function code, give the
				// abnormal-data status rather than the no-response one.
				reply = reply.Take(5).ToArray();
				app.Click("btn_QueryAll");
				Assert.Equal("设备响应的数据异常", app.Status);
			}
		}

		[Fact]
		public void FindDeviceTriesEachParityAndBaudThenTimesOut()
		{
			var requests = 0;
			// Replies only to requests whose register high byte is 0x01, and only to the tenth
			// such request, with address 7. The form then shows 2400 and Odd, the combination it
			// sent tenth.
			using (Line.Device(q => q[2] == 0x01 && ++requests == 10 ? Line.Frame("FE03020007") : null))
			using (var app = new App()) {
				app.SelectPort();
				app.Click("btn_connDev");
				Assert.Equal("7", app.Text("txb_devAddress"));
				Assert.Equal("2400", app.Text("cbx_baud"));
				Assert.Equal("Odd", app.Text("cbx_bit"));
				app.Click("btn_connDev");
				// The second click disconnects, and the third searches again with no answer until
				// the timeout status.
				app.Click("btn_connDev");
				Assert.Equal("查找设备超时", app.Status);
				Assert.Equal("查找设备", app.Text("btn_connDev"));
				// 10 requests for the first search plus 24 for the failing one.
				Assert.Equal(10 + 24, requests);
			}
		}

		static string[] Ports(App app)
		{
			return (string[])app.Do(() => app.Get<ComboBox>("cbx_port").Items.Cast<object>().Select(p => p.ToString()).ToArray());
		}

		static string Lamps(App app)
		{
			// A lamp counts as on when its BackColor is Lime.
			return string.Concat(Enumerable.Range(1, 4).Select(i => (Color)app.Prop("pbx_light" + i, "BackColor") == Color.Lime ? 1 : 0));
		}

		static int Reads(Line line)
		{
			// Each module log line ending in "input codes" is one poll cycle.
			return line.Log.Count(l => l.EndsWith("input codes"));
		}

		static void AssertPollStopped(Line line)
		{
			// Allows 0.7 s for a read already in flight to finish, then requires no new input-code
			// reads over the next 1.2 s.
			Thread.Sleep(700);
			var reads = Reads(line);
			Thread.Sleep(1200);
			Assert.Equal(reads, Reads(line));
		}
	}
}
