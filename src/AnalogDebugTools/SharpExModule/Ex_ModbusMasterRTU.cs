/*
 * Modbus RTU master over a serial port. Read0x03 and Write0x06 each build a six-byte request and
 * hand it to Request, which appends the CRC, sends the frame, reads the reply in two parts and
 * validates it. Each exchange is reported through OutMessage. A lock lets only one request and
 * reply use the line at a time, so frames from concurrent callers don't interleave. OpenPort must
 * succeed first: on a closed port Write throws and Request returns null.
 */
namespace SharpExModule
{
	using System;
	using System.IO.Ports;

	using SharpEx;

	/// <summary>
	/// Modbus RTU 主站(串口)
	/// </summary>
	public class Ex_ModbusMasterRTU
	{
		/// <summary>
		/// 报文输出, type: 0 发送, 1 接收
		/// </summary>
		public delegate void OutMessageHandler(byte type, byte[] msg);
		public event OutMessageHandler OutMessage;
		
		private SerialPort _serialPort = new SerialPort();
		private int _dataReadTimeout = 500;
		
		// 一次只进行一个请求/应答
		private readonly object _requestLock = new object();
		
		public bool OpenPort(string port, int baud, Parity parity, int dataBits, StopBits stopBits)
		{
			try {
				this.ClosePort();
				// ClosePort runs first. If the new port fails to construct or open, false is
				// returned and whichever port is left is closed.
				this._serialPort = new SerialPort(port, baud, parity, dataBits, stopBits);
				this._serialPort.Open();
				return true;
			} catch (Exception) {
				return false;
			}
		}
		
		public void ClosePort()
		{
			if(this._serialPort.IsOpen) {
				this._serialPort.Close();
			}
		}
		
		/// <summary>
		/// 设置 Read0x03 / Write0x06 等待应答的时间(毫秒)
		/// </summary>
		public void SetDataReadTimeout(int ms)
		{
			this._dataReadTimeout = ms;
		}
		
		public void Write(byte[] buffer, int offset, int count)
		{
			// Discarding stale input first keeps bytes from an earlier, late reply from being
			// taken as the start of this one.
			this._serialPort.DiscardInBuffer();
			this._serialPort.Write(buffer, offset, count);
		}
		
		/// <summary>
		/// 读取数据, 直到读满 length 个字节或超时, 返回已收到的字节
		/// </summary>
		public byte[] ReadDate(int length, int timeoutMs)
		{
			var buffer = new byte[length];
			var count = 0;
			var endTime = DateTime.Now.AddMilliseconds(timeoutMs);
			try {
				while (count < length && DateTime.Now < endTime) {
					// ReadTimeout is set to the time left, at least 1 ms, so one blocking Read
					// can't outlast the overall deadline. A TimeoutException leaves the loop
					// through the catch, and the bytes read so far are returned.
					this._serialPort.ReadTimeout = Math.Max(1, (int)(endTime - DateTime.Now).TotalMilliseconds);
					count += this._serialPort.Read(buffer, count, length - count);
				}
			} catch (Exception) {}
			Array.Resize(ref buffer, count);
			return buffer;
		}
		
		/// <summary>
		/// 功能码 0x03 读保持寄存器, 读取 data.Length 个寄存器
		/// </summary>
		public bool Read0x03(byte slave, ushort start, ref long[] data)
		{
			// The request is slave, 0x03, start high and low, then count high and low. The reply
			// is slave, 0x03, byte count, 2 bytes per register and 2 CRC bytes, so 2 registers
			// expect 9 bytes.
			var reply = this.Request(new byte[]{slave, 0x03, (byte)(start >> 8), (byte)start, (byte)(data.Length >> 8), (byte)data.Length}, 5 + data.Length * 2);
			// reply[2] is the byte count, which must be 2 per register.
			if(reply == null || reply[2] != data.Length * 2) {
				return false;
			}
			for (int i = 0; i < data.Length; i++) {
				// Registers are big-endian: bytes 0F FF give 4095.
				data[i] = (reply[3 + i * 2] << 8) | reply[4 + i * 2];
			}
			return true;
		}
		
		/// <summary>
		/// 功能码 0x06 写单个寄存器, 设备原样返回时成功
		/// </summary>
		public bool Write0x06(byte slave, ushort register, ushort value)
		{
			var request = new byte[]{slave, 0x06, (byte)(register >> 8), (byte)register, (byte)(value >> 8), (byte)value};
			var reply = this.Request(request, 8);
			// The whole 6-byte request must equal the start of the 8-byte echo; the CRC was
			// already checked in Request.
			return reply != null && reply.byteArrayToHex().StartsWith(request.byteArrayToHex());
		}
		
		// 发送请求(自动加CRC), 返回校验通过且从站/功能码相符的应答, 否则返回 null
		private byte[] Request(byte[] request, int replyLength)
		{
			var hex = request.byteArrayToHex();
			// For FE0302000001 the CRC 91BD is appended, sending FE 03 02 00 00 01 91 BD.
			var sendData = (hex + caclCRC(hex)).HexToByteArray();
			byte[] retData;
			
			lock (this._requestLock) {
				try {
					this.Write(sendData, 0, sendData.Length);
				} catch (Exception) {
					return null;
				}
				// 先读异常应答的长度, 功能码正常时再读剩余部分
				retData = this.ReadDate(5, this._dataReadTimeout);
				// A Modbus exception reply is 5 bytes with the function code OR 0x80. When byte 1
				// differs, reading stops there and the length check below rejects the reply.
				// Otherwise the remaining replyLength - 5 bytes are read.
				if(retData.Length == 5 && retData[1] == request[1]) {
					var rest = this.ReadDate(replyLength - 5, this._dataReadTimeout);
					Array.Resize(ref retData, 5 + rest.Length);
					rest.CopyTo(retData, 5);
				}
			}
			
			// 在锁外输出报文, 避免界面线程等待锁时互相阻塞
			this.RaiseOutMessage(0, sendData);
			if(retData.Length > 0) {
				this.RaiseOutMessage(1, retData);
			}
			
			// Rejects a wrong length, another slave or function code, and a bad CRC. retData may
			// be empty here, so the length test must come first.
			if(retData.Length != replyLength || retData[0] != request[0] || retData[1] != request[1] || !checkCRC(retData.byteArrayToHex())) {
				return null;
			}
			return retData;
		}
		
		private void RaiseOutMessage(byte type, byte[] msg)
		{
			// Copying the delegate before the null test keeps a handler removed on another thread
			// from causing a null call.
			var handler = this.OutMessage;
			if(handler != null) {
				handler(type, msg);
			}
		}
		
		/// <summary>
		/// 计算 Modbus CRC16, 返回低字节在前的4位16进制, 如：FE0302000001 --> 91BD
		/// </summary>
		public static string caclCRC(string hex)
		{
			var crc = 0xFFFF;
			foreach (var b in hex.HexToByteArray()) {
				crc ^= b;
				for (int i = 0; i < 8; i++) {
					// Reflected polynomial 0xA001 with initial value 0xFFFF. The result is
					// returned low byte first, as RTU sends it.
					crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
				}
			}
			return new byte[]{(byte)crc, (byte)(crc >> 8)}.byteArrayToHex();
		}
		
		/// <summary>
		/// 校验最后两个字节是否为前面数据的 CRC
		/// </summary>
		public static bool checkCRC(string hex)
		{
			hex = hex.Replace(" ", "");
			// Under 6 hex digits there is no data byte besides the CRC. ToUpper lets lowercase
			// input match, because caclCRC returns uppercase.
			if(hex.Length < 6) {
				return false;
			}
			return caclCRC(hex.Substring(0, hex.Length - 4)) == hex.Substring(hex.Length - 4).ToUpper();
		}
	}
}
