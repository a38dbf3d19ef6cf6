/*
 * Builds a free-text panel with a single 180 px multi-line box, whose text goes into the QR code
 * as it is, with no prefix or record format.
 */
using System;

namespace QRApp
{
	/// <summary>
	/// テキストの入力
	/// </summary>
	public class Param_Text : Param_Base
	{
		private System.Windows.Forms.TextBox textBox_text;

		public Param_Text()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.textBox_text = addRow("textBox_text", "テキスト", 180);
			this.Name = "Param_Text";
			this.Size = new System.Drawing.Size(353, 202);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// QRコードで読む文字列
		/// </summary>
		public String getText()
		{
			return this.textBox_text.Text;
		}
	}
}
