/*
 * Checks the main window at start and what carries over between starts: which panel and radios
 * show, the colour palette's OK and Cancel, the settings written to the registry at close, and the
 * minimise and exit buttons. Palette swatches are clicked by calling the palette's non-public
 * members through reflection, and start clears the settings where open keeps them.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using QRApp;
using Xunit;
using static Helpers;

public class StartTests
{
	[Fact]
	public void StartShowsTheSmartphonePanelAndTheCarrierRadios()
	{
		Form1 form = start();
		Assert.True(form.Visible);
		foreach (string name in new[] { "param_Text1", "param_Phone_au1", "param_Phone_docomo1", "param_Phone_sb1" })
		{
			Assert.False(find<Control>(form, name).Visible, name);
		}
		Assert.True(find<Control>(form, "param_SmartPhone1").Visible);
		foreach (string name in new[] { "radioButton_smartPhone", "radioButton_fPhone_docomo", "radioButton_fPhone_au", "radioButton_fPhone_sb" })
		{
			Assert.True(find<RadioButton>(form, name).Enabled, name);
		}
		Assert.True(find<RadioButton>(form, "radioButton_smartPhone").Checked);
		// With every smartphone box empty the code still holds the MECARD skeleton, so the reader
		// decodes that.
		Assert.Equal("MECARD:N:;SOUND:;TEL:;EMAIL:;ADR:;NOTE:;;", readQR(form));
		form.Close();
	}

	static void clickSwatch(Form palette, int x, int y)
	{
		// getColorRect gives the swatch rectangle at grid position x, y, and the cursor is moved
		// to its centre because the message itself carries no coordinates.
		Rectangle rect = (Rectangle)typeof(ColorPalette).GetMethod("getColorRect", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(palette, new object[] { x, y });
		Cursor.Position = palette.PointToScreen(new Point(rect.Left + rect.Width / 2, rect.Top + rect.Height / 2));
		// 0x201 is WM_LBUTTONDOWN, passed straight to WndProc instead of through the message
		// queue.
		object[] args = { Message.Create(palette.Handle, 0x201, IntPtr.Zero, IntPtr.Zero) };
		typeof(ColorPalette).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(palette, args);
	}

	[Fact]
	public void PaletteOkSetsAndSavesTheColourAndCancelRestoresIt()
	{
		Form1 form = start();
		QRCode qr = field<QRCode>(form, "mQRCode");
		Color red = Color.FromArgb(127, 0, 0);
		whenDialog(palette => {
			// Swatch (3, 0) is expected to give RGB 127, 0, 0; OK applies it and stores it as a
			// Win32 colour value under costomcolor3.
			clickSwatch(palette, 3, 0);
			find<Button>(palette, "button_ok").PerformClick();
		});
		find<Button>(form, "button_setColor").PerformClick();
		Assert.Equal(red.ToArgb(), qr.mQRLib.BarColor.ToArgb());
		using (RegistryKey key = Registry.CurrentUser.OpenSubKey(AppData.mRegSubKey))
		{
			Assert.Equal(ColorTranslator.ToWin32(red), key.GetValue("costomcolor3"));
		}

		Color preview = Color.Empty;
		whenDialog(palette => {
			// While the palette is open the bar colour already follows the clicked swatch, and
			// Cancel must put back the red chosen before.
			clickSwatch(palette, 8, 0);
			preview = qr.mQRLib.BarColor;
			find<Button>(palette, "button_cancel").PerformClick();
		});
		find<Button>(form, "button_setColor").PerformClick();
		Assert.Equal(Color.FromArgb(0, 0, 127).ToArgb(), preview.ToArgb());
		Assert.Equal(red.ToArgb(), qr.mQRLib.BarColor.ToArgb());
		form.Close();
	}

	[Fact]
	public void SettingsSavedAtCloseAreReadAtTheNextStart()
	{
		string dir = System.IO.Path.GetTempPath();
		Form1 form = start();
		field<QRCode>(form, "mQRCode").mQRLib.BarColor = Color.FromArgb(0, 100, 0);
		AppData data = field<AppData>(form, "mAppData");
		data.mCurrentDir = dir;
		data.mSaveDlgFileTypeIndex = 2;
		form.Close();
		// openKey succeeding after Close shows the settings key was written.
		Reg reg = new Reg();
		Assert.True(reg.openKey(AppData.mRegSubKey, false));
		reg.closeKey();

		// open, not start, so the key saved at close is read.
		form = open();
		Assert.Equal(Color.FromArgb(0, 100, 0).ToArgb(), field<QRCode>(form, "mQRCode").mQRLib.BarColor.ToArgb());
		data = field<AppData>(form, "mAppData");
		Assert.Equal(dir, data.mCurrentDir);
		Assert.Equal(2, data.mSaveDlgFileTypeIndex);
		form.Close();
	}

	[Fact]
	public void WindowButtonsMinimiseAndEnd()
	{
		Form1 form = start();
		// button_icon minimises the form; button_exitApp disposes it, and the registry check shows
		// the colour is saved on that path too.
		find<Button>(form, "button_icon").PerformClick();
		pump();
		Assert.Equal(FormWindowState.Minimized, form.WindowState);
		find<Button>(form, "button_exitApp").PerformClick();
		pump();
		Assert.True(form.IsDisposed);
		using (RegistryKey key = Registry.CurrentUser.OpenSubKey(AppData.mRegSubKey))
		{
			Assert.NotNull(key.GetValue(AppData.mRegValueName_QRColor));
		}
	}
}
