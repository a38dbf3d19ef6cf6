/*
 * Declares the user32 and gdi32 calls for window styles, the system menu, rounded window regions
 * and message posting; Param_Base uses PostMessage to tell the main form to rebuild its code.
 */
using System;
using System.Runtime.InteropServices;

namespace QRApp
{
	/// <summary>
	/// user32.dll と gdi32.dll の呼び出し
	/// </summary>
	class Win32APIs
	{
		[DllImport("user32.dll")]
		public static extern uint GetWindowLong(IntPtr hWnd, int nIndex);

		[DllImport("user32.dll")]
		public static extern int SetWindowLong(IntPtr hWnd, int nIndex, uint dwNewLong);

		[DllImport("user32.dll")]
		public static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

		[DllImport("user32.dll")]
		public static extern bool RemoveMenu(IntPtr hMenu, uint uPosition, uint uFlags);

		/// <summary>
		/// This returns a region handle; after a successful SetWindowRgn the system owns that
		/// region.
		/// </summary>
		[DllImport("gdi32.dll")]
		public static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

		[DllImport("user32.dll")]
		public static extern int SetWindowRgn(IntPtr hWnd, IntPtr hRgn, bool bRedraw);

		/// <summary>
		/// The message is queued and the call returns at once, so it is handled later on the
		/// receiving window's thread.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
	}
}
