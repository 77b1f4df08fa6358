namespace SharpExModule
{
	using System.IO.Ports;

	/// <summary>
	/// Modbus 辅助方法
	/// </summary>
	public static class Ex_ModbusHelp
	{
		/// <summary>
		/// 获取本机的串口列表
		/// </summary>
		public static string[] GetSerialPortNames()
		{
			// The list is read from the system on each call, and its order is not guaranteed.
			return SerialPort.GetPortNames();
		}
	}
}
