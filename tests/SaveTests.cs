/*
 * Checks the QR code's save and copy paths: a bitmap saved through the file dialog, the frame in a
 * metafile header, the Shift_JIS side file in debug mode, and a copy with no data. Each save goes
 * to a new random folder under the temp path.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using QRApp;
using Xunit;
using static Helpers;

public class SaveTests
{
	static string newFolder()
	{
		string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(dir);
		return dir;
	}

	[Fact]
	public void SavedBitmapReadsBackAndTheNextSaveKeepsItsFolderAndType()
	{
		Form1 form = start();
		type(showText(form), "textBox_text", "保存テスト");
		AppData data = field<AppData>(form, "mAppData");
		// Starting at type index 2 shows that the choice made in the dialog overwrites it: the
		// first entry in the list is stored afterwards as 1.
		data.mSaveDlgFileTypeIndex = 2;
		string dir = newFolder();
		string path = Path.Combine(dir, "qr.bmp");
		// The handler is set before the click because the dialog blocks; its timer ticks inside
		// the dialog's modal loop.
		whenDialog(dlg => {
			ComboBox[] boxes = dlg.Controls.OfType<ComboBox>().ToArray();
			boxes.First(b => b.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = 0;
			boxes.First(b => b.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
			dlg.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
		});
		find<Button>(form, "button_save").PerformClick();
		form.Close();

		byte[] bytes = File.ReadAllBytes(path);
		// A BMP file starts with the ASCII bytes BM.
		Assert.Equal("BM", Encoding.ASCII.GetString(bytes, 0, 2));
		using (Bitmap bmp = new Bitmap(path))
		{
			Assert.Equal("保存テスト", decode(bmp));
		}
		Assert.Equal(dir, data.mCurrentDir);
		Assert.Equal(1, data.mSaveDlgFileTypeIndex);
	}

	[Fact]
	public void MetafileHeaderHoldsTheFrameOfA1625mmCode()
	{
		Form1 form = start();
		string path = Path.Combine(newFolder(), "qr.emf");
		// No text is typed, so this saves the code for the default smartphone panel.
		Assert.True(field<QRCode>(form, "mQRCode").saveToFile(path, System.DotNetBarcode.SaveFileTypes.MetaFile));
		form.Close();

		byte[] bytes = File.ReadAllBytes(path);
		// The EMF header holds its frame rectangle at offset 24 in hundredths of a millimetre, so
		// 0 to 1625 is 16.25 mm a side; the pair at offset 80 is expected to be 1625 too.
		Assert.Equal(new[] { 0, 0, 1625, 1625 }, Enumerable.Range(0, 4).Select(i => BitConverter.ToInt32(bytes, 24 + i * 4)));
		Assert.Equal(new[] { 1625, 1625 }, Enumerable.Range(0, 2).Select(i => BitConverter.ToInt32(bytes, 80 + i * 4)));
	}

	[Fact]
	public void DebugModeWritesTheDataAsShiftJisBesideTheSave()
	{
		clearSettings();
		// A dbgmode value of 1 written before open turns on debug mode for that form.
		using (RegistryKey key = Registry.CurrentUser.CreateSubKey(AppData.mRegSubKey))
		{
			key.SetValue("dbgmode", 1);
		}
		Form1 form = open();
		type(showText(form), "textBox_text", "デバッグ");
		string path = Path.Combine(newFolder(), "qr.bmp");
		Assert.True(field<QRCode>(form, "mQRCode").saveToFile(path, System.DotNetBarcode.SaveFileTypes.BitMap));
		form.Close();
		// The side file is the save path plus .txt and holds exactly the Shift_JIS bytes, with no
		// byte order mark or newline.
		Assert.Equal(Encoding.GetEncoding("Shift_JIS").GetBytes("デバッグ"), File.ReadAllBytes(path + ".txt"));
	}

	[Fact]
	public void CopyWithNoDataGivesFalseAndWritesNothing()
	{
		// Counting tmp* files in the temp folder before and after shows the copy left no temporary
		// file behind.
		int before = Directory.GetFiles(Path.GetTempPath(), "tmp*").Length;
		// A new QRCode has no data, so copyClipboard returns false even with a zero window handle.
		Assert.False(new QRCode().copyClipboard(IntPtr.Zero));
		Assert.Equal(before, Directory.GetFiles(Path.GetTempPath(), "tmp*").Length);
	}
}
