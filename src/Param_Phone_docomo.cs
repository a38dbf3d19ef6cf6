/*
 * Builds the docomo phone-book panel from the four shared rows, read as a MECARD whose extra part
 * is empty, so it ends ;;.
 */
using System;

namespace QRApp
{
	/// <summary>
	/// 電話帳 (docomo) の入力
	/// </summary>
	public class Param_Phone_docomo : Param_Base
	{
		public Param_Phone_docomo()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			addPhoneRows();
			this.Name = "Param_Phone_docomo";
			this.Size = new System.Drawing.Size(350, 187);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// QRコードで読む文字列
		/// </summary>
		public String getText()
		{
			return getMecard("");
		}
	}
}
