/*
 * Builds the SoftBank phone-book panel from the four shared rows, read as the CRLF-separated
 * NAME1, NAME2, TEL1 and MAIL1 lines, with no MEMORY line.
 */
using System;

namespace QRApp
{
	/// <summary>
	/// 電話帳 (SoftBank) の入力
	/// </summary>
	public class Param_Phone_sb : Param_Base
	{
		public Param_Phone_sb()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			addPhoneRows();
			this.Name = "Param_Phone_sb";
			this.Size = new System.Drawing.Size(350, 187);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// QRコードで読む文字列
		/// </summary>
		public String getText()
		{
			return getNameLines();
		}
	}
}
