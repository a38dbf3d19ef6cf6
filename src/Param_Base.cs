/*
 * Provides the base for the input panels. It stacks label and text box rows from the top down,
 * builds the two phone-book text formats from four shared boxes, and posts WM_USER to the main
 * form on every edit so the form rebuilds its QR code. Subclasses call addRow and addPhoneRows
 * from InitializeComponent in display order, then build their text with getMecard or getNameLines.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QRApp
{
	/// <summary>
	/// 入力パネルの共通部分:ラベルとテキストボックスの行、電話帳の共通項目、入力時の更新通知
	/// </summary>
	public class Param_Base : UserControl
	{
		/// <summary>
		/// 更新を通知するメイン画面
		/// </summary>
		public Form mParent;

		/// <summary>
		/// These four are set only by addPhoneRows, and getMecard and getNameLines read them, so
		/// those two need addPhoneRows to have run first.
		/// </summary>
		protected TextBox textBox_name;
		protected TextBox textBox_yomi;
		protected TextBox textBox_tel;
		protected TextBox textBox_mail;

		/// <summary>
		/// 次の行の位置
		/// </summary>
		private int mNextTop = 10;

		public Param_Base()
		{
			this.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.ForeColor = System.Drawing.Color.FromArgb(255, 88, 88, 100);
		}

		/// <summary>
		/// ラベルとテキストボックスの行を追加する
		/// </summary>
		protected TextBox addRow(String name, String text, int height)
		{
			Label label = new Label();
			// The label sits 3 px below the top of its box so its text lines up with the box's
			// text.
			label.Location = new System.Drawing.Point(0, mNextTop + 3);
			label.Size = new System.Drawing.Size(120, 20);
			label.Text = text;

			TextBox textBox = new TextBox();
			// A height above 30 gives a multi-line box; addPhoneRows passes 0, which gives
			// single-line boxes.
			textBox.Multiline = height > 30;
			textBox.Location = new System.Drawing.Point(125, mNextTop);
			textBox.Name = name;
			textBox.Size = new System.Drawing.Size(220, height);
			textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);

			this.Controls.Add(label);
			this.Controls.Add(textBox);
			// Each row takes at least 28 px plus a 10 px gap. A height of 0 moves the next row
			// down 38 px, and the 180 px text box moves it 190.
			mNextTop += Math.Max(height, 28) + 10;
			return textBox;
		}

		/// <summary>
		/// 電話帳の共通項目を追加する
		/// </summary>
		protected void addPhoneRows()
		{
			this.textBox_name = addRow("textBox_name", "名前", 0);
			this.textBox_yomi = addRow("textBox_yomi", "よみ", 0);
			this.textBox_tel = addRow("textBox_tel", "電話番号", 0);
			this.textBox_mail = addRow("textBox_mail", "メールアドレス", 0);
		}

		/// <summary>
		/// MECARD 形式:fields は EMAIL の後に入る
		/// </summary>
		protected String getMecard(String fields)
		{
			// With every box empty and fields "ADR:;NOTE:;", this gives
			// MECARD:N:;SOUND:;TEL:;EMAIL:;ADR:;NOTE:;; and the last ; closes the record.
			return "MECARD:N:" + this.textBox_name.Text + ";SOUND:" + this.textBox_yomi.Text +
				";TEL:" + this.textBox_tel.Text + ";EMAIL:" + this.textBox_mail.Text + ";" + fields + ";";
		}

		/// <summary>
		/// 名前からメールアドレスまでの行
		/// </summary>
		protected String getNameLines()
		{
			// Every line ends in CRLF, the last one too.
			return "NAME1:" + this.textBox_name.Text + "\r\n" + "NAME2:" + this.textBox_yomi.Text + "\r\n" +
				"TEL1:" + this.textBox_tel.Text + "\r\n" + "MAIL1:" + this.textBox_mail.Text + "\r\n";
		}

		/// <summary>
		/// 入力されたらメイン画面に QR コードを作り直させる
		/// </summary>
		void textBox_TextChanged(object sender, EventArgs e)
		{
			// LParam 0 lets the main window warn when the input no longer fits.
			if (this.mParent != null) {
				// PostMessage only queues the message, so the main window rebuilds the code later,
				// on its own message loop, after this edit has finished.
				Win32APIs.PostMessage(this.mParent.Handle, NativeConstants.WM_USER + 0, IntPtr.Zero, IntPtr.Zero);
			}
		}
	}
}
