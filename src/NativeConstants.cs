/*
 * Holds the Win32 style, menu, hit-test and message numbers used with the native calls; the input
 * panels post WM_USER + 0 to the main window.
 */
namespace QRApp
{
	/// <summary>
	/// Win32 の定数
	/// </summary>
	class NativeConstants
	{
		public const int GWL_STYLE = -16;
		public const uint WS_BORDER = 0x00800000;
		public const uint WS_DLGFRAME = 0x00400000;
		public const uint SC_MAXIMIZE = 0xF030;
		public const uint MF_BYCOMMAND = 0x00000000;
		public const int WM_NCHITTEST = 0x0084;
		public const int HTCLIENT = 1;
		public const int HTCAPTION = 2;
		public const int WM_WINDOWPOSCHANGED = 0x0047;
		public const int WM_USER = 0x0400;
	}
}
