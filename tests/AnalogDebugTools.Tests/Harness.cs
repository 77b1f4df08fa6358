// Test harness: the real MainForm on its own UI thread, as Program runs it, and the serial line, a
// socat pty pair whose far end is the module stand-in (stubs/Module.cs) or the test itself.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SharpEx;
using SharpExModule;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AnalogDebugTools.Tests
{
	/// <summary>
	/// Owns one socat process that creates a pty linked at Port. The pty's other end is the module
	/// program (Module) or this test process (Device). Dispose kills socat and removes the link.
	/// </summary>
	public sealed class Line : IDisposable
	{
		public const string Port = "/dev/ttyUSB9";
		readonly Process _socat;
		readonly List<string> _log = new List<string>();

		// 模块替身, 参数为通道数和各通道码值
		public static Line Module(string args)
		{
			// The module executable is looked up in stubs/bin, five directory levels above the
			// test output directory.
			var stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
			return new Line("EXEC:\"mono " + stubs + "/bin/module.exe " + args + "\"", null);
		}

		// 测试自己作为设备: 每收到一个 8 字节请求, 写出 reply 的返回(null 不应答)
		public static Line Device(Func<byte[], byte[]> reply)
		{
			return new Line("STDIO", reply);
		}

		Line(string farEnd, Func<byte[], byte[]> reply)
		{
			// raw,echo=0 keeps the pty from altering or echoing bytes. stdin and stdout are
			// redirected only for Device, where the test itself exchanges the bytes.
			var info = new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " " + farEnd) {
				UseShellExecute = false, RedirectStandardError = true,
				RedirectStandardInput = reply != null, RedirectStandardOutput = reply != null
			};
			_socat = Process.Start(info);
			_socat.ErrorDataReceived += (s, e) => { if(e.Data != null) lock (_log) _log.Add(e.Data); };
			_socat.BeginErrorReadLine();
			if(reply != null) {
				new Thread(() => Serve(reply)) { IsBackground = true }.Start();
				// Construction waits until the pty link exists (Device) or until the module prints
				// its ready line on stderr (Module), which ErrorDataReceived collects. Until fails
				// the test after 5 seconds.
				Until(() => File.Exists(Port));
			} else {
				Until(() => Log.Any(l => l.StartsWith("module stand-in ready")));
			}
		}

		void Serve(Func<byte[], byte[]> reply)
		{
			var request = new byte[8];
			try {
				while (true) {
					// Accumulates Read results until exactly 8 bytes, one request, have arrived;
					// the answer is written back only when reply returns non-null.
					for (int n = 0; n < 8; n += _socat.StandardOutput.BaseStream.Read(request, n, 8 - n)) {}
					var answer = reply(request);
					if(answer != null) {
						_socat.StandardInput.BaseStream.Write(answer, 0, answer.Length);
						_socat.StandardInput.BaseStream.Flush();
					}
				}
			} catch (Exception) {}
		}

		// 模块替身在 stderr 打印的已处理请求
		public string[] Log { get { lock (_log) return _log.ToArray(); } }

		/// <summary>
		/// Appends the CRC: Frame("FE0302000001") gives FE 03 02 00 00 01 91 BD.
		/// </summary>
		public static byte[] Frame(string hex)
		{
			return (hex + Ex_ModbusMasterRTU.caclCRC(hex)).HexToByteArray();
		}

		public static void Until(Func<bool> done, int ms = 5000)
		{
			var end = DateTime.Now.AddMilliseconds(ms);
			while (!done()) {
				// The deadline is checked before each 20 ms sleep, so a timeout fails the test
				// through Assert instead of hanging.
				Assert.True(DateTime.Now < end, "timed out");
				Thread.Sleep(20);
			}
		}

		public void Dispose()
		{
			if(!_socat.HasExited) _socat.Kill();
			_socat.WaitForExit();
			File.Delete(Port);
		}
	}

	/// <summary>
	/// Runs MainForm on its own STA thread with its own message loop. The constructor returns only
	/// after Shown fires. Accesses go through Invoke or BeginInvoke so controls are touched on that
	/// thread, and private fields and methods are reached by reflection by name.
	/// </summary>
	public sealed class App : IDisposable
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		public MainForm Form;
		readonly Thread _ui;

		public App()
		{
			var shown = new ManualResetEvent(false);
			_ui = new Thread(() => {
				Form = new MainForm();
				Form.Shown += (s, e) => shown.Set();
				Application.Run(Form);
			});
			_ui.SetApartmentState(ApartmentState.STA);
			_ui.Start();
			Assert.True(shown.WaitOne(30000));
		}

		public object Do(Func<object> action)
		{
			return Form.Invoke(action);
		}

		public T Get<T>(string field)
		{
			// Prop and Set call Get inside Do, and a nested Invoke from the UI thread runs
			// directly rather than deadlocking.
			return (T)Do(() => typeof(MainForm).GetField(field, Private).GetValue(Form));
		}

		public object Prop(string control, string property)
		{
			return Do(() => { var c = Get<object>(control); return c.GetType().GetProperty(property).GetValue(c); });
		}

		public string Text(string control)
		{
			return (string)Prop(control, "Text");
		}

		public void Set(string control, string property, object value)
		{
			Do(() => { var c = Get<object>(control); c.GetType().GetProperty(property).SetValue(c, value); return null; });
		}

		// 经由设计器/构造函数连接的 Click 事件点击控件
		public void Click(string control)
		{
			Do(() => { Raise(control); return null; });
		}

		// 点击会弹出模态对话框的控件, 关闭对话框并返回其标题
		public string ClickAndCloseMessageBox(string control)
		{
			// BeginInvoke is needed because the handler shows a modal box and returns only when
			// the box closes. The box is found as any open form other than the main one, polled
			// from the test thread.
			var click = Form.BeginInvoke((Action)(() => Raise(control)));
			Form box = null;
			Line.Until(() => (box = (Form)Do(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form))) != null);
			var title = (string)Do(() => box.Text);
			Do(() => { box.Close(); return null; });
			Form.EndInvoke(click);
			return title;
		}

		void Raise(string control)
		{
			var c = Get<object>(control);
			// Invoking the protected OnClick raises Click as a real click would, so handlers wired
			// in the designer run.
			c.GetType().GetMethod("OnClick", Private, null, new[] { typeof(EventArgs) }, null).Invoke(c, new object[] { EventArgs.Empty });
		}

		public string Status { get { return Text("lab_status"); } }

		// 刷新串口并选择替身所在的串口
		public void SelectPort()
		{
			Click("btn_rePort");
			Set("cbx_port", "SelectedItem", Line.Port);
		}

		// 打开串口(打开后读取全部参数)
		public void Open()
		{
			SelectPort();
			Click("btn_openSearil");
		}

		// 关闭窗口; FormClosed 会结束整个进程(Environment.Exit), 测试中将其解除
		public void Dispose()
		{
			Do(() => {
				// CreateDelegate builds a delegate equal to the subscribed handler, so -= removes
				// it before Close.
				Form.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), Form, typeof(MainForm).GetMethod("MainFormFormClosed", Private));
				Form.Close();
				return null;
			});
			// Joining waits until Application.Run returns, so the next test starts with no window
			// open.
			_ui.Join();
		}
	}
}
