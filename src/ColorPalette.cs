/*
 * A modal color-picker dialog that shows 30 swatches in a 10×3 grid plus a larger "edit" swatch
 * holding the current color. Left clicks arrive through WndProc and are routed by hitTest.
 * Clicking a grid cell selects that swatch. Clicking the edit swatch opens a ColorDialog and
 * writes the chosen color into the selected swatch. Every change is pushed to the caller's QR
 * preview through updateParetDraw, which needs setUIParam first. Swatches are read from Reg on
 * Load and written back only when Ok is pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QRApp
{
	public class ColorPalette : Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button button_ok;

		private System.Windows.Forms.Button button_cancel;

		private System.Windows.Forms.Button button_area;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.PictureBox pictureBox_editcolor;

		private System.Windows.Forms.Button button_colorarea;

		/// <summary>
		/// Color shown in the edit swatch and returned by getCurrentColor. setCurrentColor must run
		/// before Load so that the selected swatch can be found from it.
		/// </summary>
		private System.Drawing.Color mCurrentColor = System.Drawing.Color.White;

		/// <summary>
		/// Swatch count. It must equal mColorList's length and getNumColorX() × getNumColorY().
		/// hitTest also returns this value as the code for the edit swatch.
		/// </summary>
		private int mNumCustomColor = 30;

		private System.Drawing.Color[] mColorList = new System.Drawing.Color[30];

		private QRCode mQRCode;

		private System.Windows.Forms.Form mForm;

		/// <summary>
		/// Index of the selected swatch, or -1 when searchCustomColorIndex finds no match; in that
		/// case no cell is highlighted.
		/// </summary>
		private int mCurrentIndex;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			button_ok = new System.Windows.Forms.Button();
			button_cancel = new System.Windows.Forms.Button();
			button_area = new System.Windows.Forms.Button();
			label1 = new System.Windows.Forms.Label();
			pictureBox_editcolor = new System.Windows.Forms.PictureBox();
			button_colorarea = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)pictureBox_editcolor).BeginInit();
			SuspendLayout();
			button_ok.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 176, 240);
			button_ok.FlatAppearance.BorderSize = 2;
			button_ok.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			button_ok.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			button_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_ok.ForeColor = System.Drawing.Color.DimGray;
			button_ok.Location = new System.Drawing.Point(200, 103);
			button_ok.Name = "button_ok";
			button_ok.Size = new System.Drawing.Size(75, 25);
			button_ok.TabIndex = 0;
			button_ok.Text = "Ok";
			button_ok.UseVisualStyleBackColor = true;
			button_ok.Paint += new System.Windows.Forms.PaintEventHandler(button_ok_Paint);
			button_ok.Click += new System.EventHandler(button_ok_Click);
			button_cancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 176, 240);
			button_cancel.FlatAppearance.BorderSize = 2;
			button_cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			button_cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			button_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_cancel.ForeColor = System.Drawing.Color.DimGray;
			button_cancel.Location = new System.Drawing.Point(281, 103);
			button_cancel.Name = "button_cancel";
			button_cancel.Size = new System.Drawing.Size(75, 25);
			button_cancel.TabIndex = 1;
			button_cancel.Text = "ｷｬﾝｾﾙ";
			button_cancel.UseVisualStyleBackColor = true;
			button_cancel.Paint += new System.Windows.Forms.PaintEventHandler(button_cancel_Paint);
			button_cancel.Click += new System.EventHandler(button_cancel_Click);
			button_area.BackColor = System.Drawing.Color.Transparent;
			button_area.Enabled = false;
			button_area.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_area.Location = new System.Drawing.Point(10, 10);
			button_area.Name = "button_area";
			button_area.Size = new System.Drawing.Size(348, 81);
			button_area.TabIndex = 2;
			button_area.UseVisualStyleBackColor = false;
			button_area.Visible = false;
			label1.AutoSize = true;
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Location = new System.Drawing.Point(299, 67);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(51, 12);
			label1.TabIndex = 3;
			label1.Text = "色の編集";
			pictureBox_editcolor.Cursor = System.Windows.Forms.Cursors.Default;
			pictureBox_editcolor.Enabled = false;
			pictureBox_editcolor.Location = new System.Drawing.Point(302, 23);
			pictureBox_editcolor.Name = "pictureBox_editcolor";
			pictureBox_editcolor.Size = new System.Drawing.Size(44, 37);
			pictureBox_editcolor.TabIndex = 4;
			pictureBox_editcolor.TabStop = false;
			pictureBox_editcolor.Visible = false;
			button_colorarea.BackColor = System.Drawing.Color.Transparent;
			button_colorarea.Enabled = false;
			button_colorarea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button_colorarea.Location = new System.Drawing.Point(21, 17);
			button_colorarea.Name = "button_colorarea";
			button_colorarea.Size = new System.Drawing.Size(269, 67);
			button_colorarea.TabIndex = 5;
			button_colorarea.UseVisualStyleBackColor = false;
			button_colorarea.Visible = false;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(368, 141);
			base.Controls.Add(button_colorarea);
			base.Controls.Add(pictureBox_editcolor);
			base.Controls.Add(label1);
			base.Controls.Add(button_area);
			base.Controls.Add(button_cancel);
			base.Controls.Add(button_ok);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Name = "ColorPalette";
			Text = "QRコード 色指定";
			base.Load += new System.EventHandler(ColorPalette_Load);
			base.Paint += new System.Windows.Forms.PaintEventHandler(ColorPalette_Paint);
			base.MouseMove += new System.Windows.Forms.MouseEventHandler(ColorPalette_MouseMove);
			((System.ComponentModel.ISupportInitialize)pictureBox_editcolor).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Builds the default palette, which is used where Reg holds no stored value. Entries 0–19
		/// are named colors with each channel halved by integer division, so Red (255,0,0) becomes
		/// (127,0,0). Entries 20–29 stay White.
		/// </summary>
		public ColorPalette()
		{
			InitializeComponent();
			for (int i = 0; i < mNumCustomColor; i++)
			{
				switch (i)
				{
				case 0:
					mColorList[i] = System.Drawing.Color.Black;
					break;
				case 1:
					mColorList[i] = System.Drawing.Color.Gray;
					break;
				case 2:
					mColorList[i] = System.Drawing.Color.Brown;
					break;
				case 3:
					mColorList[i] = System.Drawing.Color.Red;
					break;
				case 4:
					mColorList[i] = System.Drawing.Color.Orange;
					break;
				case 5:
					mColorList[i] = System.Drawing.Color.Yellow;
					break;
				case 6:
					mColorList[i] = System.Drawing.Color.YellowGreen;
					break;
				case 7:
					mColorList[i] = System.Drawing.Color.Green;
					break;
				case 8:
					mColorList[i] = System.Drawing.Color.Blue;
					break;
				case 9:
					mColorList[i] = System.Drawing.Color.Purple;
					break;
				case 10:
					mColorList[i] = System.Drawing.Color.FloralWhite;
					break;
				case 11:
					mColorList[i] = System.Drawing.Color.LightGray;
					break;
				case 12:
					mColorList[i] = System.Drawing.Color.LightSalmon;
					break;
				case 13:
					mColorList[i] = System.Drawing.Color.Pink;
					break;
				case 14:
					mColorList[i] = System.Drawing.Color.LightCoral;
					break;
				case 15:
					mColorList[i] = System.Drawing.Color.LemonChiffon;
					break;
				case 16:
					mColorList[i] = System.Drawing.Color.Aquamarine;
					break;
				case 17:
					mColorList[i] = System.Drawing.Color.LightGreen;
					break;
				case 18:
					mColorList[i] = System.Drawing.Color.LightBlue;
					break;
				case 19:
					mColorList[i] = System.Drawing.Color.Lavender;
					break;
				default:
					mColorList[i] = System.Drawing.Color.White;
					break;
				}
				if (i < 20)
				{
					mColorList[i] = System.Drawing.Color.FromArgb(mColorList[i].R / 2, mColorList[i].G / 2, mColorList[i].B / 2);
				}
			}
		}

		/// <summary>
		/// Stored swatches are loaded before the search, so the selection index refers to the
		/// loaded list rather than the defaults.
		/// </summary>
		private void ColorPalette_Load(object sender, System.EventArgs e)
		{
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			load_customcolor();
			mCurrentIndex = searchCustomColorIndex(mCurrentColor);
		}

		/// <summary>
		/// The base handler runs first. Only 513, the Win32 left-button-down message, is handled,
		/// using the live cursor position instead of the message parameters.
		/// </summary>
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			base.WndProc(ref m);
			System.Drawing.Point point;
			switch (m.Msg)
			{
			case 513:
			{
				point = PointToClient(System.Windows.Forms.Cursor.Position);
				int hit = hitTest(point);
				if (hit == mNumCustomColor)
				{
					// mCurrentColor is passed by ref and changes only if the dialog returns OK.
					if (showColorDlg(ref mCurrentColor))
					{
						// A result equal to Color.White is stored as (255,250,250) instead.
						if (mCurrentColor.Equals(System.Drawing.Color.White))
						{
							mCurrentColor = System.Drawing.Color.FromArgb(255, 250, 250);
						}
						// With no swatch selected (index -1), only the current color changes and
						// the grid is left as it is.
						if (mColorList != null && 0 <= mCurrentIndex && mCurrentIndex < mNumCustomColor)
						{
							mColorList[mCurrentIndex] = mCurrentColor;
						}
						this.Invalidate();
						updateParetDraw();
					}
				}
				else if (0 <= hit && hit < mNumCustomColor)
				{
					mCurrentIndex = hit;
					mCurrentColor = mColorList[mCurrentIndex];
					this.Invalidate();
					updateParetDraw();
				}
				break;
			}
			}
		}

		/// <summary>
		/// Shows the hand cursor over the edit swatch or any grid cell, and the default cursor
		/// elsewhere.
		/// </summary>
		private void ColorPalette_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			System.Drawing.Point pt = PointToClient(System.Windows.Forms.Cursor.Position);
			int hit = hitTest(pt);
			if (hit == mNumCustomColor)
			{
				Cursor = System.Windows.Forms.Cursors.Hand;
			}
			else if (0 <= hit && hit < mNumCustomColor)
			{
				Cursor = System.Windows.Forms.Cursors.Hand;
			}
			else
			{
				Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Without both values, updateParetDraw does nothing, so the dialog still works but no
		/// preview is updated.
		/// </summary>
		public void setUIParam(System.Windows.Forms.Form fm, QRCode qr)
		{
			mForm = fm;
			mQRCode = qr;
		}

		public void setCurrentColor(System.Drawing.Color c)
		{
			mCurrentColor = c;
		}

		public System.Drawing.Color getCurrentColor()
		{
			return mCurrentColor;
		}

		/// <summary>
		/// Linear search that returns the first matching index or -1. Color.Equals also compares
		/// named-color state, so a named color such as Color.Red does not match the same RGB value
		/// read back through FromWin32.
		/// </summary>
		private int searchCustomColorIndex(System.Drawing.Color color)
		{
			int result = -1;
			if (mColorList != null)
			{
				int index = 0;
				while (true)
				{
					if (index < mNumCustomColor)
					{
						if (mColorList[index].Equals(color))
						{
							break;
						}
						index++;
						continue;
					}
					return result;
				}
				return index;
			}
			return result;
		}

		private void load_customcolor()
		{
			serialize_customcolor(read: true);
		}

		private void save_customcolor()
		{
			serialize_customcolor(read: false);
		}

		/// <summary>
		/// Runs in both directions over value names formed from a prefix plus the index (prefix0 to
		/// prefix29). On read, the current array entry is the default, so missing values keep the
		/// constructor palette. The Win32 form carries no alpha, so read colors are opaque.
		/// </summary>
		private void serialize_customcolor(bool read)
		{
			if (mColorList != null)
			{
				Reg reg = new Reg(AppData.mRegSubKey, write: true);
				int i = 0;
				while (i < mNumCustomColor)
				{
					string valueName = AppData.mRegValueName_CustomColor + i;
					int win32Color = System.Drawing.ColorTranslator.ToWin32(mColorList[i]);
					if (read)
					{
						// The stored value is cast directly to int.
						win32Color = (int)reg.getValue(valueName, win32Color);
						mColorList[i] = System.Drawing.ColorTranslator.FromWin32(win32Color);
						i++;
					}
					else
					{
						reg.setValue(valueName, win32Color);
						i++;
					}
				}
				reg.closeKey();
			}
		}

		/// <summary>
		/// Saves the swatches, then sets DialogResult, which closes the modal form. Cancel skips
		/// the save, so swatch edits are kept only through Ok.
		/// </summary>
		private void button_ok_Click(object sender, System.EventArgs e)
		{
			save_customcolor();
			base.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void button_cancel_Click(object sender, System.EventArgs e)
		{
			base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		/// <summary>
		/// Fills the hidden button_area bounds as a background, then draws each cell with a 2-pixel
		/// border. The selected cell's border is darker (200−70 = 130 gray). Each fill is inset by
		/// penWidth+1 = 3 on every side. The edit swatch is drawn last, filled with mCurrentColor.
		/// </summary>
		private void ColorPalette_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			System.Drawing.Graphics graphics = e.Graphics;
			if (mColorList != null)
			{
				int penWidth = 2;
				int numColorX = getNumColorX();
				int numColorY = getNumColorY();
				System.Drawing.Rectangle areaRect = new System.Drawing.Rectangle(button_area.Left, button_area.Top, button_area.Width, button_area.Height);
				System.Drawing.SolidBrush solidBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(230, 240, 250));
				graphics.FillRectangle(solidBrush, areaRect);
				solidBrush.Dispose();
				for (int i = 0; i < numColorY; i++)
				{
					for (int j = 0; j < numColorX; j++)
					{
						int index = j + i * numColorX;
						int shade = (index == mCurrentIndex) ? (-70) : 0;
						System.Drawing.Rectangle colorRect = getColorRect(j, i);
						System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(200 + shade, 200 + shade, 200 + shade), penWidth);
						graphics.DrawRectangle(pen, colorRect);
						pen.Dispose();
						System.Drawing.Rectangle fillRect = new System.Drawing.Rectangle(colorRect.Left + penWidth + 1, colorRect.Top + penWidth + 1, colorRect.Width - (penWidth + 1) * 2, colorRect.Height - (penWidth + 1) * 2);
						System.Drawing.SolidBrush colorBrush = new System.Drawing.SolidBrush(mColorList[index]);
						graphics.FillRectangle(colorBrush, fillRect);
						colorBrush.Dispose();
					}
				}
				System.Drawing.Rectangle editColorRect = getEditColorRect();
				System.Drawing.Pen editPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(200, 200, 200), penWidth);
				graphics.DrawRectangle(editPen, editColorRect);
				editPen.Dispose();
				System.Drawing.Rectangle editFillRect = new System.Drawing.Rectangle(editColorRect.Left + penWidth + 1, editColorRect.Top + penWidth + 1, editColorRect.Width - (penWidth + 1) * 2, editColorRect.Height - (penWidth + 1) * 2);
				System.Drawing.SolidBrush editBrush = new System.Drawing.SolidBrush(mCurrentColor);
				graphics.FillRectangle(editBrush, editFillRect);
				editBrush.Dispose();
			}
		}

		/// <summary>
		/// The grid size is fixed at 10×3. Changing it without changing mNumCustomColor would make
		/// Paint index past mColorList.
		/// </summary>
		private int getNumColorX()
		{
			return 10;
		}

		private int getNumColorY()
		{
			return 3;
		}

		/// <summary>
		/// Splits button_colorarea into equal cells with integer division and leaves a 3-pixel gap
		/// before each cell. For example, with width 269, cell 0 spans 21+3 = 24 to 21+266/10 = 47,
		/// and cell 1 starts at 21+3+26 = 50. Out-of-range positions return an empty rectangle.
		/// </summary>
		private System.Drawing.Rectangle getColorRect(int pos_x, int pos_y)
		{
			int numColorX = getNumColorX();
			int numColorY = getNumColorY();
			if (0 <= pos_x && pos_x < numColorX && 0 <= pos_y && pos_y < numColorY)
			{
				int marginX = 3;
				int marginY = 3;
				int left = button_colorarea.Left + marginX + pos_x * (button_colorarea.Width - marginX) / numColorX;
				int right = button_colorarea.Left + (pos_x + 1) * (button_colorarea.Width - marginX) / numColorX;
				int top = button_colorarea.Top + marginY + pos_y * (button_colorarea.Height - marginY) / numColorY;
				int bottom = button_colorarea.Top + (pos_y + 1) * (button_colorarea.Height - marginY) / numColorY;
				return new System.Drawing.Rectangle(left, top, right - left, bottom - top);
			}
			return new System.Drawing.Rectangle(0, 0, 0, 0);
		}

		/// <summary>
		/// The edit swatch uses the bounds of the hidden pictureBox_editcolor, which serves only
		/// for layout.
		/// </summary>
		private System.Drawing.Rectangle getEditColorRect()
		{
			return new System.Drawing.Rectangle(pictureBox_editcolor.Left, pictureBox_editcolor.Top, pictureBox_editcolor.Width, pictureBox_editcolor.Height);
		}

		/// <summary>
		/// The ColorDialog's 16 custom colors are kept in Reg separately from the palette, with
		/// 16777215 (white in Win32 form) as the default. They are saved as soon as the dialog
		/// returns OK, even if this form is later cancelled.
		/// </summary>
		private bool showColorDlg(ref System.Drawing.Color color)
		{
			bool result = false;
			Reg reg = new Reg(AppData.mRegSubKey, write: true);
			int numDlgColor = 16;
			int[] customColors = new int[numDlgColor];
			for (int i = 0; i < numDlgColor; i++)
			{
				string valueName = AppData.mRegValueName_CustomColor_ColDlg + i;
				customColors[i] = (int)reg.getValue(valueName, 16777215);
			}
			System.Windows.Forms.ColorDialog colorDialog = new System.Windows.Forms.ColorDialog();
			colorDialog.AllowFullOpen = true;
			colorDialog.ShowHelp = true;
			colorDialog.Color = color;
			colorDialog.CustomColors = customColors;
			if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				for (int j = 0; j < numDlgColor; j++)
				{
					string valueName = AppData.mRegValueName_CustomColor_ColDlg + j;
					reg.setValue(valueName, colorDialog.CustomColors[j]);
				}
				color = colorDialog.Color;
				result = true;
			}
			reg.closeKey();
			colorDialog.CustomColors = null;
			colorDialog.Dispose();
			return result;
		}

		/// <summary>
		/// Returns mNumCustomColor for the edit swatch, 0–29 for a grid cell, or -1 for anything
		/// else. The edit swatch is tested first.
		/// </summary>
		private int hitTest(System.Drawing.Point pt)
		{
			System.Drawing.Rectangle editColorRect = getEditColorRect();
			if (isInRect(editColorRect, pt))
			{
				return mNumCustomColor;
			}
			int numColorX = getNumColorX();
			int numColorY = getNumColorY();
			for (int j = 0; j < numColorY; j++)
			{
				for (int k = 0; k < numColorX; k++)
				{
					System.Drawing.Rectangle colorRect = getColorRect(k, j);
					if (isInRect(colorRect, pt))
					{
						// 10 × 3 = 30 fills every slot of mColorList.
						return k + j * numColorX;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// Both edges are inclusive, unlike Rectangle.Contains, so a point on Right or Bottom
		/// counts as inside.
		/// </summary>
		private bool isInRect(System.Drawing.Rectangle rect, System.Drawing.Point pt)
		{
			if (rect.Left <= pt.X && pt.X <= rect.Right && rect.Top <= pt.Y && pt.Y <= rect.Bottom)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sets the QR object's BarColor and then posts WM_USER to the owner form with wParam -1
		/// and lParam 1. PostMessage returns at once, so the redraw happens on a later message loop
		/// pass.
		/// </summary>
		private void updateParetDraw()
		{
			if (mForm != null && mQRCode != null)
			{
				mQRCode.mQRLib.BarColor = mCurrentColor;
				Win32APIs.PostMessage(mForm.Handle, NativeConstants.WM_USER, new System.IntPtr(-1), new System.IntPtr(1L));
			}
		}

		/// <summary>
		/// Both buttons share Form1.drawCustomBtn for painting.
		/// </summary>
		private void button_ok_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Form1.drawCustomBtn(sender, e);
		}

		private void button_cancel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Form1.drawCustomBtn(sender, e);
		}
	}
}
