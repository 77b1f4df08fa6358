/*
 * Tests Ex_ModbusMasterRTU on its own, with the test's reply function acting as the device on the
 * pty: CRC values, register parsing, and each way a read or write is refused.
 */
using System.IO.Ports;
using SharpExModule;
using Xunit;

namespace AnalogDebugTools.Tests
{
	// Modbus RTU 主站的规则: 测试自己经 pty 串口作为设备应答
	public class ModbusMasterTests
	{
		[Fact]
		public void CrcMatchesTheReadAllFrameAndRejectsCorruptedOnes()
		{
			// FE0302000001 is the read-all request that the log test also expects on the wire.
			Assert.Equal("91BD", Ex_ModbusMasterRTU.caclCRC("FE0302000001"));
			Assert.True(Ex_ModbusMasterRTU.checkCRC("FE 03 02 00 00 01 91 BD"));
			Assert.False(Ex_ModbusMasterRTU.checkCRC("FE030200000191BE"));
			Assert.False(Ex_ModbusMasterRTU.checkCRC("FE030300000191BD"));
		}

		[Fact]
		public void Read0x03ParsesAReplyAndRefusesTimeoutBadCrcExceptionAndClosedPort()
		{
			byte[] reply = null, request = null;
			using (Line.Device(q => { request = (byte[])q.Clone(); return reply; })) {
				var master = new Ex_ModbusMasterRTU();
				// A port path that doesn't exist makes OpenPort return false rather than throw.
				Assert.False(master.OpenPort("/dev/ttyUSB_none", 9600, Parity.None, 8, StopBits.One));
				Assert.True(master.OpenPort(Line.Port, 9600, Parity.Even, 8, StopBits.One));
				var data = new long[2];
				reply = Line.Frame("0103040FFF0800");
				Assert.True(master.Read0x03(1, 0x0010, ref data));
				// The captured request shows the register and count big-endian with the CRC
				// appended.
				Assert.Equal(Line.Frame("010300100002"), request);
				Assert.Equal(new long[] { 4095, 2048 }, data);

				reply = null;
				Assert.False(master.Read0x03(1, 0x0010, ref data));
				reply = Line.Frame("0103040FFF0800");
				reply[8] ^= 1;
				Assert.False(master.Read0x03(1, 0x0010, ref data));
				// An exception reply with function 0x83 is rejected.
				reply = Line.Frame("018302");
				Assert.False(master.Read0x03(1, 0x0010, ref data));
				// A reply from slave 2 to a request for slave 1 is rejected.
				reply = Line.Frame("0203040FFF0800");
				Assert.False(master.Read0x03(1, 0x0010, ref data));

				master.ClosePort();
				// After ClosePort, Write throws inside Request and Read0x03 returns false.
				Assert.False(master.Read0x03(1, 0x0010, ref data));
			}
		}

		[Fact]
		public void Write0x06AcceptsOnlyAValidEcho()
		{
			byte[] reply = null;
			using (Line.Device(q => reply ?? q)) {
				var master = new Ex_ModbusMasterRTU();
				Assert.True(master.OpenPort(Line.Port, 9600, Parity.Odd, 8, StopBits.One));
				Assert.True(master.Write0x06(1, 0x0051, 0xFF00));
				// An echo that differs in the last value byte is refused even though its CRC is
				// valid.
				reply = Line.Frame("01060051FF01");
				Assert.False(master.Write0x06(1, 0x0051, 0xFF00));
				master.ClosePort();
			}
		}
	}
}
