/*
 * Puts a copy of a GDI+ metafile on the Windows clipboard as an enhanced metafile and returns true
 * only when the clipboard took that copy.
 */
using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace QRApp
{
	/// <summary>
	/// メタファイルをクリップボードへ CF_ENHMETAFILE で渡す
	/// </summary>
	class ClipboardMetafileHelper
	{
		/// <summary>
		/// 14 is the Win32 clipboard format number for an enhanced-metafile handle.
		/// </summary>
		const uint CF_ENHMETAFILE = 14;

		[DllImport("user32.dll")]
		static extern bool OpenClipboard(IntPtr hWndNewOwner);

		[DllImport("user32.dll")]
		static extern bool EmptyClipboard();

		[DllImport("user32.dll")]
		static extern IntPtr SetClipboardData(uint uFormat, IntPtr hMem);

		[DllImport("user32.dll")]
		static extern bool CloseClipboard();

		[DllImport("gdi32.dll")]
		static extern IntPtr CopyEnhMetaFile(IntPtr hemfSrc, IntPtr hNULL);

		[DllImport("gdi32.dll")]
		static extern bool DeleteEnhMetaFile(IntPtr hemf);

		/// <summary>
		/// クリップボードが受け取ったとき true
		/// </summary>
		public static bool PutEnhMetafileOnClipboard(IntPtr hWnd, Metafile mf)
		{
			bool res = false;
			// After GetHenhmetafile the caller owns the native handle, so it is deleted below once
			// it has been copied.
			IntPtr hEmf = mf.GetHenhmetafile();
			if (hEmf != IntPtr.Zero)
			{
				// The copy belongs to the clipboard once SetClipboardData takes it.
				IntPtr hEmfCopy = CopyEnhMetaFile(hEmf, IntPtr.Zero);
				if (hEmfCopy != IntPtr.Zero && OpenClipboard(hWnd))
				{
					if (EmptyClipboard())
					{
						// Success means SetClipboardData returned the very handle it was given;
						// zero or any other value leaves res false.
						res = SetClipboardData(CF_ENHMETAFILE, hEmfCopy) == hEmfCopy;
					}
					// This runs whenever OpenClipboard succeeded, even if emptying failed.
					CloseClipboard();
				}
				DeleteEnhMetaFile(hEmf);
			}
			return res;
		}
	}
}
