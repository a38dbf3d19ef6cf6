/*
 * Drives the main window through its input panels and decodes a capture of the form to check that
 * the QR code carries exactly the typed text in each format. Each test starts from cleared
 * settings and closes its form at the end.
 */
using System;
using System.Windows.Forms;
using QRApp;
using Xunit;
using static Helpers;

public class InputTests
{
	[Fact]
	public void TypedTextJapaneseIncludedIsWhatTheQRCodeReads()
	{
		Form1 form = start();
		Control panel = showText(form);
		Assert.True(panel.Visible);
		// With the text panel shown, updateCurrent is expected to return true and the smartphone
		// radio to be disabled.
		Assert.True(field<QRCode>(form, "mQRCode").updateCurrent());
		Assert.False(find<RadioButton>(form, "radioButton_smartPhone").Enabled);
		type(panel, "textBox_text", "QRコード作成ツール テスト 123");
		Assert.Equal("QRコード作成ツール テスト 123", readQR(form));
		form.Close();
	}

	[Fact]
	public void EachCarrierRadioShowsItsPanelAndItsFormat()
	{
		Form1 form = start();
		var cases = new[] {
			new { radio = "radioButton_fPhone_docomo", panel = "param_Phone_docomo1",
				text = "MECARD:N:山田太郎;SOUND:やまだたろう;TEL:0312345678;EMAIL:taro@example.jp;;" },
			new { radio = "radioButton_fPhone_au", panel = "param_Phone_au1",
				text = "MEMORY:友人\r\nNAME1:山田太郎\r\nNAME2:やまだたろう\r\nTEL1:0312345678\r\nMAIL1:taro@example.jp\r\n" },
			new { radio = "radioButton_fPhone_sb", panel = "param_Phone_sb1",
				text = "NAME1:山田太郎\r\nNAME2:やまだたろう\r\nTEL1:0312345678\r\nMAIL1:taro@example.jp\r\n" },
			new { radio = "radioButton_smartPhone", panel = "param_SmartPhone1",
				text = "MECARD:N:山田太郎;SOUND:やまだたろう;TEL:0312345678;EMAIL:taro@example.jp;ADR:東京都千代田区;NOTE:友人;;" },
		};
		foreach (var c in cases)
		{
			find<RadioButton>(form, c.radio).Checked = true;
			pump();
			Control panel = find<Control>(form, c.panel);
			Assert.True(panel.Visible, c.panel);
			type(panel, "textBox_name", "山田太郎");
			type(panel, "textBox_yomi", "やまだたろう");
			type(panel, "textBox_tel", "0312345678");
			type(panel, "textBox_mail", "taro@example.jp");
			// Only the au and smartphone panels have a memo box, and only the smartphone panel has
			// an address box; Find with false searches the panel's own controls.
			if (panel.Controls.Find("textBox_memo", false).Length > 0)
			{
				type(panel, "textBox_memo", "友人");
			}
			if (panel.Controls.Find("textBox_address", false).Length > 0)
			{
				type(panel, "textBox_address", "東京都千代田区");
			}
			// The expected strings follow getMecard and getNameLines: docomo ends ;; because its
			// extra part is empty.
			Assert.Equal(c.text, readQR(form));
		}
		form.Close();
	}

	[Fact]
	public void InputPastTheRoomIsRefusedAndAnEmptyBoxDrawsNothing()
	{
		Form1 form = start();
		Control panel = showText(form);
		QRCode qr = field<QRCode>(form, "mQRCode");
		// Version 10 at 15% holds 131 kanji.
		string fits = new string('漢', 131);
		// SetData returns 1 when the data fits and -1 when one more character overflows, and the
		// refused call leaves mData at the last accepted value.
		Assert.Equal(1, qr.SetData(fits));
		Assert.Equal(-1, qr.SetData(fits + "漢"));
		Assert.Equal(fits, qr.mData);

		// Typing after the refused call still replaces the stored data.
		type(panel, "textBox_text", "a");
		Assert.Equal("a", readQR(form));
		// An empty box stores an empty string, and the window then draws no code, so decoding
		// finds nothing.
		type(panel, "textBox_text", "");
		Assert.Equal("", qr.mData);
		Assert.Null(readQR(form));
		form.Close();
	}
}
