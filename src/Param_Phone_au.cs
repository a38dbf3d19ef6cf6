/*
 * Builds the au phone-book panel: a memo row placed above the four shared rows, read as a MEMORY:
 * line followed by the NAME1 to MAIL1 lines.
 */
using System;

namespace QRApp
{
	/// <summary>
	/// 電話帳 (au) の入力
	/// </summary>
	public class Param_Phone_au : Param_Base
	{
		private System.Windows.Forms.TextBox textBox_memo;

		public Param_Phone_au()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.textBox_memo = addRow("textBox_memo", "メモ", 0);
			addPhoneRows();
			this.Name = "Param_Phone_au";
			this.Size = new System.Drawing.Size(353, 217);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// QRコードで読む文字列
		/// </summary>
		public String getText()
		{
			return "MEMORY:" + this.textBox_memo.Text + "\r\n" + getNameLines();
		}
	}
}
