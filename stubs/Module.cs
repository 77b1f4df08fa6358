// Stand-in for the analog-input-to-RS485 module (no such device here): keeps the module's state in
// memory and serves its Modbus RTU protocol, as MainForm uses it, on stdin/stdout, the far end of a
// socat pty line. Prints each request it served to stderr.
// Usage: mono module.exe <channel count> <input code of channel 1> <input code of channel 2> ...
namespace AnalogDebugTools.Stubs
{
	using System;
	using System.IO;

	using SharpEx;
	using SharpExModule;

	static class Module
	{
		static byte _address = 1, _baudIndex = 3, _parityIndex = 0, _version = 0x10, _channelCount;
		static byte[] _ranges = new byte[8];
		static long[] _codes = new long[8];
		static long[] _relays = new long[4];

		static void Main(string[] args)
		{
			_channelCount = args[0].ToByte();
			for (int i = 1; i < args.Length && i <= 8; i++) {
				_codes[i - 1] = args[i].ToInt32();
			}
			Console.Error.WriteLine("module stand-in ready: address {0}, {1} channels", _address, _channelCount);
			var input = Console.OpenStandardInput();
			var output = Console.OpenStandardOutput();
			var frame = new byte[24];
			while (ReadFull(input, frame, 0, 4)) {
				// 帧长: 写全部参数 24 字节, 校准 10 字节, 其余 8 字节
				var register = frame[2] << 8 | frame[3];
				var length = frame[1] != 0x06 ? 8 : register == 0x0200 ? 24 : register == 0x0105 ? 10 : 8;
				if(!ReadFull(input, frame, 4, length - 4)) {
					break;
				}
				var request = new byte[length];
				Array.Copy(frame, request, length);
				var hex = request.byteArrayToHex();
				if(!Ex_ModbusMasterRTU.checkCRC(hex)) {
					Console.Error.WriteLine("bad crc, dropped: " + hex);
					continue;
				}
				if(request[0] != _address && request[0] != 0xFE) {
					continue;
				}
				var reply = Serve(request).byteArrayToHex();
				reply = reply.Substring(0, reply.Length - 4) + Ex_ModbusMasterRTU.caclCRC(reply.Substring(0, reply.Length - 4));
				var replyData = reply.HexToByteArray();
				output.Write(replyData, 0, replyData.Length);
				output.Flush();
			}
		}

		static bool ReadFull(Stream input, byte[] buffer, int offset, int count)
		{
			while (count > 0) {
				var n = input.Read(buffer, offset, count);
				if(n <= 0) {
					return false;
				}
				offset += n;
				count -= n;
			}
			return true;
		}

		// 返回应答(末尾两字节留给 CRC)
		static byte[] Serve(byte[] request)
		{
			var register = request[2] << 8 | request[3];
			var value = request[4] << 8 | request[5];
			byte[] data = null;
			if(request[1] == 0x03) {
				if(register == 0x0200) {
					data = new byte[]{0, _address, 0, _baudIndex, 0, _parityIndex, 0, _version, 0, _channelCount, 0, 0, 0, 0, 0, 0, 0, 0};
					_ranges.CopyTo(data, 10);
					Log(request, "read all parameters");
				} else if(register == 0x0100 && value == 1) {
					data = new byte[]{0, _address};
					Log(request, "read address " + _address);
				} else if(register == 0x0000 && value >= 1 && value <= _channelCount) {
					data = Registers(_codes, value);
					Log(request, "read " + value + " input codes");
				} else if(register == 0x0052 && value == 4) {
					data = Registers(_relays, 4);
					Log(request, "read relay states " + string.Join(",", _relays));
				}
			} else if(request[1] == 0x06) {
				if(register == 0x0200) {
					_address = request[5];
					_baudIndex = request[7];
					_parityIndex = request[9];
					Array.Copy(request, 14, _ranges, 0, 8);
					Log(request, string.Format("write all: address {0} baud {1} parity {2} ranges {3}", _address, _baudIndex, _parityIndex, string.Join(",", _ranges)));
					return request;
				} else if(register == 0x0105) {
					Log(request, string.Format("calibrate channel {0} value {1}", request[5], request[6] << 8 | request[7]));
					return request;
				} else if(register >= 33 && register <= 36) {
					_relays[register - 33] = value;
					Log(request, string.Format("relay {0} = {1:X4}", register - 32, value));
					return request;
				} else if(register == 0x0051) {
					_relays[0] = _relays[1] = _relays[2] = _relays[3] = value;
					Log(request, string.Format("all relays = {0:X4}", value));
					return request;
				}
			}
			if(data == null) {
				Log(request, "exception: illegal register");
				return new byte[]{request[0], (byte)(request[1] | 0x80), 0x02, 0, 0};
			}
			var reply = new byte[5 + data.Length];
			reply[0] = request[0];
			reply[1] = 0x03;
			reply[2] = (byte)data.Length;
			data.CopyTo(reply, 3);
			return reply;
		}

		static byte[] Registers(long[] values, int count)
		{
			var data = new byte[count * 2];
			for (int i = 0; i < count; i++) {
				data[i * 2] = (byte)(values[i] >> 8);
				data[i * 2 + 1] = (byte)values[i];
			}
			return data;
		}

		static void Log(byte[] request, string text)
		{
			Console.Error.WriteLine(request.byteArrayToHex().formatHexSeparator() + "  " + text);
		}
	}
}
