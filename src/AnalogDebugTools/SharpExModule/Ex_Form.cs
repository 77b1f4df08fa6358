/*
 * Clips a control to a rounded rectangle by assigning its Region a path of four corner arcs, which
 * GraphicsPath joins with straight edges.
 */
namespace SharpExModule
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;

	/// <summary>
	/// 窗体/控件辅助方法
	/// </summary>
	public static class Ex_Form
	{
		/// <summary>
		/// 把控件的显示区域设为圆角矩形, 宽高与圆角相同时为圆形
		/// </summary>
		public static void ControlsRounded(IntPtr handle, int width, int height, int ellipseWidth, int ellipseHeight)
		{
			var path = new GraphicsPath();
			// The arcs run clockwise from the top-left corner, sweeping 180-270, 270-360, 0-90 and
			// 90-180 degrees.
			path.AddArc(0, 0, ellipseWidth, ellipseHeight, 180, 90);
			path.AddArc(width - ellipseWidth, 0, ellipseWidth, ellipseHeight, 270, 90);
			path.AddArc(width - ellipseWidth, height - ellipseHeight, ellipseWidth, ellipseHeight, 0, 90);
			path.AddArc(0, height - ellipseHeight, ellipseWidth, ellipseHeight, 90, 90);
			path.CloseFigure();
			Control.FromHandle(handle).Region = new Region(path);
		}
	}
}
