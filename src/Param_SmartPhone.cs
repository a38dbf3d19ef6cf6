/*
 * Builds the smartphone phone-book panel: the four shared rows, then address and memo rows, read
 * as a MECARD whose extra part is ADR and NOTE, each ending in a semicolon.
 */
using System;

namespace QRApp
{
	/// <summary>
	/// 電話帳 (スマートフォン) の入力
	/// </summary>
	public class Param_SmartPhone : Param_Base
	{
		private System.Windows.Forms.TextBox textBox_address;
		private System.Windows.Forms.TextBox textBox_memo;

		public Param_SmartPhone()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			addPhoneRows();
			this.textBox_address = addRow("textBox_address", "住所", 0);
			this.textBox_memo = addRow("textBox_memo", "メモ", 0);
			this.Name = "Param_SmartPhone";
			this.Size = new System.Drawing.Size(350, 241);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// QRコードで読む文字列
		/// </summary>
		public String getText()
		{
			return getMecard("ADR:" + this.textBox_address.Text + ";NOTE:" + this.textBox_memo.Text + ";");
		}
	}
}
