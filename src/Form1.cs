/*
 * Shows a borderless window with rounded corners that builds a QR code from one of several input
 * panels: plain text, or a phone-book entry in smartphone, au, docomo or SoftBank form. The user
 * can recolor the code, save it as BMP or EMF, or copy it to the clipboard. setCurrentQRType shows
 * the matching panel, records the type on mQRCode and posts WM_USER+0. WndProc handles that
 * message by passing the panel's text to SetData and repainting, and Form1_Paint then draws the
 * frame and the code inside button_qr_area. Buttons are painted by two static routines that share
 * lastDrawBtn to clear hover looks, and the bar color and save settings go back to AppData on
 * closing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using static System.DotNetBarcode;

using System.Runtime.InteropServices;
using System.Diagnostics;

using Microsoft.Win32;

namespace QRApp
{
	/// <summary>
	/// メイン画面
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// QRコード生成クラス
		/// </summary>
		private QRCode mQRCode = null;
		
		/// <summary>
		/// サイズ
		/// </summary>
		private System.Drawing.Size mWndSize = new System.Drawing.Size();
		
		/// <summary>
		/// 文字列の色
		/// </summary>
		private System.Drawing.Color mTextColor = System.Drawing.Color.FromArgb(255, 88, 88, 100);

		/// <summary>
		/// 破棄
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Form1()
		{
			// InitializeComponent must run first so that ClientSize already holds the designer's
			// 724x397 when it is copied into mWndSize.
			InitializeComponent();
			
			// mWndSize keeps this client size for good, because WndProc applies it again after
			// every WM_WINDOWPOSCHANGED.
			mWndSize.Width  = this.ClientSize.Width;
			mWndSize.Height = this.ClientSize.Height;
			
			// Clearing WS_BORDER and WS_DLGFRAME removes the native caption and frame. The title
			// strip drawn in Form1_Paint and the HTCAPTION hit test in WndProc take their place.
			uint WindowStyle = Win32APIs.GetWindowLong(this.Handle, NativeConstants.GWL_STYLE);
			WindowStyle &= ~(NativeConstants.WS_BORDER |
			                 NativeConstants.WS_DLGFRAME);
			Win32APIs.SetWindowLong(this.Handle, NativeConstants.GWL_STYLE, WindowStyle);
			
			IntPtr hSysMenu;
			// Removing SC_MAXIMIZE from the system menu leaves no menu command that maximizes the
			// window.
			hSysMenu = Win32APIs.GetSystemMenu(this.Handle, false);
			Win32APIs.RemoveMenu(hSysMenu, NativeConstants.SC_MAXIMIZE, NativeConstants.MF_BYCOMMAND);

			// Only the size is applied, because BoundsSpecified.Size makes SetBounds ignore the
			// 0,0 location.
			this.SetBounds(0, 0, this.mWndSize.Width, this.mWndSize.Height, BoundsSpecified.Size);

			// Settings must be loaded before the QR object is created, since mQRColor is copied
			// into BarColor just below.
			this.mAppData.load();
			
			// A QRCode whose mQRLib is null is dropped, leaving mQRCode null; setCurrentQRType,
			// Paint and FormClosing check for null and skip QR work.
			QRCode qr = new QRCode();
			
			if (qr != null) {
				if (qr.mQRLib == null) {
					qr = null;
				}
			}
			if (qr != null) {
				qr.mQRLib.BarColor = this.mAppData.mQRColor;
				
				Reg reg = new Reg(AppData.mRegSubKey, false);
				// The debug mode comes from the registry value "dbgmode" under AppData.mRegSubKey
				// and defaults to 0 when the value is absent.
				qr.mDbgMode = (int)reg.getValue("dbgmode", 0);
			}
			
			this.mQRCode = qr;
		}
		
		/// <summary>
		/// ロード時
		/// </summary>
		void Form1_Load(object sender, EventArgs e)
		{
			// ウィンドウを丸くする
			IntPtr hRgn = Win32APIs.CreateRoundRectRgn(0,
			                                           0,
			                                           this.Right - this.Left,
			                                           this.Bottom - this.Top,
			                                           50,
			                                           50);
			// The region uses the outer window size with 50x50 corner ellipses, the same diameter
			// as the corner arcs drawn in Form1_Paint.
			Win32APIs.SetWindowRgn(this.Handle, hRgn, true);
			
			// The designer sets no text for this button, so the two-line label is assigned here.
			this.button_copyToClipboard.Text = "クリップボードに" + Environment.NewLine + "コピー";
			
			setButtonsColor(this.mTextColor);
			
			// Passing unknown first hides every panel and disables the phone radios before the
			// default type is chosen.
			setCurrentQRType(QRType.unknown);

			this.SetStyle(ControlStyles.Selectable, false);

			// The smartphone type matches radioButton_smartPhone, which the designer marks as
			// checked.
			setCurrentQRType(QRType.smartphone_Telbook);
		}
		
		/// <summary>
		/// ロード時
		/// </summary>
		void Param_Text1_Load(object sender, EventArgs e)
		{
			// Each panel receives this form as mParent and starts hidden; setCurrentQRType decides
			// which panel is visible. The same pattern repeats in the four handlers below.
			this.param_Text1.mParent = this;
			this.param_Text1.Hide();
		}
		
		/// <summary>
		/// ロード時
		/// </summary>
		void Param_Phone_au1_Load(object sender, EventArgs e)
		{
			this.param_Phone_au1.mParent = this;
			this.param_Phone_au1.Hide();
		}
		
		/// <summary>
		/// ロード時
		/// </summary>
		void Param_Phone_docomo1_Load(object sender, EventArgs e)
		{
			this.param_Phone_docomo1.mParent = this;
			this.param_Phone_docomo1.Hide();
		}
		
		/// <summary>
		/// ロード時
		/// </summary>
		void Param_Phone_sb1_Load(object sender, EventArgs e)
		{
			this.param_Phone_sb1.mParent = this;
			this.param_Phone_sb1.Hide();
		}
		
		/// <summary>
		/// ロード時
		/// </summary>
		void Param_SmartPhone1_Load(object sender, EventArgs e)
		{
			this.param_SmartPhone1.mParent = this;
			this.param_SmartPhone1.Hide();
		}
		
		/// <summary>
		/// ウィンドウが閉じるとき
		/// </summary>
		void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The bar color is copied back only when the QR library exists, so with no QR object
			// the loaded mQRColor is saved unchanged.
			if (this.mAppData != null) {
				
				if (this.mQRCode != null) {
					if (this.mQRCode.mQRLib != null) {
						this.mAppData.mQRColor = this.mQRCode.mQRLib.BarColor;
					}
				}
				
				this.mAppData.save();
			}
		}

		/// <summary>
		/// メッセージ処理
		/// </summary>
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			// base.WndProc runs first so that m.Result holds the default hit-test result before it
			// is overridden below.
			base.WndProc(ref m);

			switch (m.Msg) {
				case NativeConstants.WM_NCHITTEST:
					{
						// A client-area hit within the top 40 pixels is reported as HTCAPTION, so
						// dragging there moves the borderless window. For example, client y=25
						// becomes a caption hit, while y=41 stays a client hit.
						if (m.Result.ToInt32() == NativeConstants.HTCLIENT) {
						
							Point cursorPos;
							cursorPos = this.PointToClient(Cursor.Position);
							if (cursorPos.Y <= getTitleHeight()) {
								m.Result = (IntPtr)(NativeConstants.HTCAPTION);
								return;
							}
						}
					}
					break;
				// Restoring the stored size after every position change keeps the window at the
				// designer size.
				case NativeConstants.WM_WINDOWPOSCHANGED:
					// ウィンドウサイズ
					this.SetBounds(0, 0, this.mWndSize.Width, this.mWndSize.Height, BoundsSpecified.Size);
					break;
				// setCurrentQRType posts this message with the type as wParam and 1 as lParam. A
				// negative SetData result means the text did not fit. The warning appears only
				// when lParam is below 1 and the flag is clear, so posts from setCurrentQRType
				// never show it.
				case NativeConstants.WM_USER + 0:
					int iRet;
					
					// バーコードを更新
					iRet = this.mQRCode.SetData(this.getCurrentQRText());
					if (iRet < 0) {
						if (this.mCancelMaxSizeMsg == false) {
							if ((int)m.LParam < 1) {
								MessageBox.Show(this,
								                "入力できるサイズを超えました",
								                this.Text,
								                MessageBoxButtons.OK,
								                MessageBoxIcon.Warning);
							}
						}
					}
					
					// The form repaints whether or not SetData succeeded, so Paint shows whatever
					// mData now holds.
					this.Invalidate();
					break;
			}
		}
		
		/// <summary>
		/// サイズ超過のメッセージを出さないか
		/// </summary>
		private bool mCancelMaxSizeMsg = false;
		
		/// <summary>
		/// ボタンが MOUSE_OVER の時の対象のボタン
		/// </summary>
		static Button lastDrawBtn = null;
		
		/// <summary>
		/// 更新クリア
		/// </summary>
		private void updateDraw()
		{
			// Called when the mouse moves over the form itself. The previously hovered button is
			// repainted in its normal state, and a disposed button is skipped.
			if (lastDrawBtn != null) {
				if (lastDrawBtn.IsDisposed == false) {
					lastDrawBtn.Invalidate();
				}
			}
			
			lastDrawBtn = null;
		}
		
		/// <summary>
		/// マウス
		/// </summary>
		void Form1_MouseMove(object sender, MouseEventArgs e)
		{
			updateDraw();
		}

		/// <summary>
		/// マウス
		/// </summary>
		void Form1_MouseLeave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// マウス
		/// </summary>
		void Form1_MouseHover(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// マウス
		/// </summary>
		void Form1_MouseEnter(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// マウス
		/// </summary>
		void Form1_MouseDown(object sender, MouseEventArgs e)
		{
		}
		
		/// <summary>
		/// マウス
		/// </summary>
		void Form1_MouseUp(object sender, MouseEventArgs e)
		{
		}
		
		/// <summary>
		/// 描画
		/// </summary>
		void Form1_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			
			{
				
				// The frame pen is 8 wide (pen_Thick*2) and centred on the rectangle edge, so
				// about 4 pixels fall inside the client area. That matches the 4-pixel title
				// divider.
				int   width  = this.ClientSize.Width - 2;
				int   height = this.ClientSize.Height - 2;
				int   titleHeight = (int)getTitleHeight();
				
				int   pen_Thick = 4;
				
				// 枠の描画
				g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				{
					Rectangle rect = new Rectangle(5, 0, 400, titleHeight);
					// Each read of a resource property creates a new Image, so disposing it here
					// leaves later paints unaffected.
					Image img = QRApp.Properties.Resources.タイトル;
					g.DrawImage(img, rect, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
					img.Dispose();
				}
				{
					Pen pen = new Pen(Color.FromArgb(0, 176, 240), pen_Thick * 2);
					Rectangle rect = new Rectangle(0, 0, width, height);
					g.DrawRectangle(pen, rect);
					
					// The 50-pixel arcs follow the 50x50 rounded corners of the window region, so
					// the border traces the clipped outline.
					float r = 50;
					g.DrawArc(pen, 0, 0, r,     r,     180, 90);
					g.DrawArc(pen, width - r,  0,     r,     r,  270, 90);
					g.DrawArc(pen, width - r,  height - r,  r,     r,  0,   90);
					g.DrawArc(pen, 0,         height - r,  r,     r,     90,  90);
					pen.Dispose();
				}
				{
					Pen pen = new Pen(Color.FromArgb(0, 176, 240), pen_Thick);
					// The divider at y=40 marks the bottom of the drag strip that WndProc treats
					// as caption.
					g.DrawLine(pen, 0, titleHeight, this.ClientSize.Width, titleHeight);
					pen.Dispose();
				}
				g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
				
				// QRコードの描画
				if ((this.mQRCode != null) && (this.mQRCode.mData != null)) {
					QRCode qr = this.mQRCode;
					
					qr.updateCurrent();
					
					// The code is drawn as a 130x130 square centred in the 135x135 button_qr_area.
					// Left is 559+(135-130)/2=561.5 and top is 70+2.5=72.5.
					float qrSize = 65;
					float qrWidth = qrSize * 2;
					float qrHeight = qrSize * 2;
					System.Drawing.RectangleF rect = new System.Drawing.RectangleF(this.button_qr_area.Left + (this.button_qr_area.Width - qrWidth) / 2,
					                                                               this.button_qr_area.Top + (this.button_qr_area.Height - qrHeight) / 2,
					                                                               qrWidth,
					                                                               qrHeight);
					qr.mQRLib.WriteBar(qr.mData, rect.X, rect.Y, rect.Width, rect.Height, g);
				}
			}
		}
		
		/// <summary>
		/// ボタンの色をセットする
		/// </summary>
		private void setButtonsColor(Color c)
		{
			// ForeColor shows only on button_exitApp and button_icon, the two drawn by
			// drawCustomBtn. The other buttons are painted from images.
			this.button_exitApp.ForeColor = c;
			this.button_icon.ForeColor = c;
			
			this.button_tel.ForeColor = c;
			this.button_text.ForeColor = c;
			this.button_setColor.ForeColor = c;
			this.button_copyToClipboard.ForeColor = c;
			this.button_save.ForeColor = c;
		}

		/// <summary>
		/// タイトル部
		/// </summary>
		private float getTitleHeight()
		{
			// This fixed 40-pixel height is shared by the title drawing, the divider and the
			// caption hit test.
			return (40);
		}
		
		private QRType getCurrentQRType()
		{
			// Without a QR object the type reads as unknown, so getCurrentQRText returns null.
			QRType type = QRType.unknown;
			if (this.mQRCode != null) {
				type = this.mQRCode.getCurrent();
			}
			return (type);
		}

		private void setCurrentQRType(QRType type)
		{
			// The flag is restored to its earlier value rather than cleared, so a nested call
			// keeps the outer call's setting.
			bool isCancel = this.mCancelMaxSizeMsg;
			this.mCancelMaxSizeMsg = true;
			
			// 入力ラジオボタンを無効にするか
			bool isDisableRadio = true;
			
			// テキスト
			if (type == QRType.unknown) {
				isDisableRadio = false;
			}
			// Each branch shows its own panel and hides it for any other type, so at most one
			// panel is visible and unknown hides them all.
			if (type == QRType.text) {
				isDisableRadio = false;
				this.param_Text1.Show();
			}
			else {
				this.param_Text1.Hide();
			}

			// AUの電話帳
			if (type == QRType.au_Telbook) {
				this.param_Phone_au1.Show();
			}
			else {
				this.param_Phone_au1.Hide();
			}
			
			// docomo
			if (type == QRType.docomo_Telbook) {
				this.param_Phone_docomo1.Show();
			}
			else {
				this.param_Phone_docomo1.Hide();
			}
			// softbank
			if (type == QRType.sb_Telbook) {
				this.param_Phone_sb1.Show();
			}
			else {
				this.param_Phone_sb1.Hide();
			}
			
			// スマートフォン版の電話帳
			if (type == QRType.smartphone_Telbook) {
				this.param_SmartPhone1.Show();
			}
			else {
				this.param_SmartPhone1.Hide();
			}
			
			// ラジオボタン
			enableTeleType(isDisableRadio);
			
			// Posting queues the update, so SetData runs from WndProc after this method returns.
			// When there is no QR object, neither the type nor the message is sent.
			if (this.mQRCode != null) {
				this.mQRCode.setCurrent(type);
				Win32APIs.PostMessage(this.Handle,
					                  NativeConstants.WM_USER + 0,
					                  (IntPtr)(int)type,
					                  (IntPtr)(1));
			}
			
			this.mCancelMaxSizeMsg = isCancel;
		}
		
		/// <summary>
		/// 電話タイプのラジオボタン選択状況
		/// </summary>
		private void enableTeleType(bool enable)
		{
			this.radioButton_smartPhone.Enabled = enable;
			this.radioButton_fPhone_au.Enabled = enable;
			this.radioButton_fPhone_docomo.Enabled = enable;
			this.radioButton_fPhone_sb.Enabled = enable;
		}
		
		/// <summary>
		/// 電話タイプ
		/// </summary>
		private QRType getTeleType()
		{
			// The first checked radio wins, in the order shown. If none is checked the result is
			// unknown, and setCurrentQRType then hides every panel.
			QRType type = QRType.unknown;
			
			if (this.radioButton_smartPhone.Checked) {
				type = QRType.smartphone_Telbook;
			}
			else if (this.radioButton_fPhone_au.Checked) {
				type = QRType.au_Telbook;
			}
			else if (this.radioButton_fPhone_docomo.Checked) {
				type = QRType.docomo_Telbook;
			}
			else if (this.radioButton_fPhone_sb.Checked) {
				type = QRType.sb_Telbook;
			}
			
			return (type);
		}

		/// <summary>
		/// QRコードで読む文字列を得る
		/// </summary>
		private String getCurrentQRText()
		{
			// Unknown matches no case, so the result stays null.
			String text = null;
			
			switch (getCurrentQRType()) {
				case QRType.text:
					text = this.param_Text1.getText();
					break;
				case QRType.au_Telbook:
					text = this.param_Phone_au1.getText();
					break;
				case QRType.docomo_Telbook:
					text = this.param_Phone_docomo1.getText();
					break;
				case QRType.sb_Telbook:
					text = this.param_Phone_sb1.getText();
					break;
				case QRType.smartphone_Telbook:
					text = this.param_SmartPhone1.getText();
					break;
			}
			
			return (text);
		}

		void button_exitApp_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}
		
		void button_icon_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}
		
		void button_text_Click(object sender, EventArgs e)
		{
			setCurrentQRType(QRType.text);
		}

		void button_tel_Click(object sender, EventArgs e)
		{
			// The phone-book type comes from whichever radio is checked.
			setCurrentQRType(getTeleType());
		}

		void radioButton_smartPhone_CheckedChanged(object sender, EventArgs e)
		{
			// The handler re-reads all four radios instead of using the sender. Both the cleared
			// and the newly checked radio raise this event, and whichever fires last sets the type
			// from the final checks.
			setCurrentQRType(getTeleType());
		}
		
		void radioButton_fPhone_docomo_CheckedChanged(object sender, EventArgs e)
		{
			setCurrentQRType(getTeleType());
		}
		
		void radioButton_fPhone_au_CheckedChanged(object sender, EventArgs e)
		{
			setCurrentQRType(getTeleType());
		}
		
		void radioButton_fPhone_sb_CheckedChanged(object sender, EventArgs e)
		{
			setCurrentQRType(getTeleType());
		}
		
		/// <summary>
		/// Field initializers run before the constructor body, so mAppData exists when load() is
		/// called there.
		/// </summary>
		AppData mAppData = new AppData();
		
		/// <summary>
		/// 色変更
		/// </summary>
		void button_setColor_Click(object sender, EventArgs e)
		{
			ColorPalette dlg = new ColorPalette();
			
			dlg.ShowInTaskbar = false;
			dlg.StartPosition = FormStartPosition.CenterParent;
			
			dlg.setUIParam(this, this.mQRCode);

			dlg.setCurrentColor(this.mQRCode.mQRLib.BarColor);

			// oldColor is captured before the dialog opens and written back on any result other
			// than OK. This undoes any change made to BarColor while the dialog was open.
			Color oldColor = this.mQRCode.mQRLib.BarColor;

			if (dlg.ShowDialog() == DialogResult.OK) {
				this.mQRCode.mQRLib.BarColor = dlg.getCurrentColor();
				this.Invalidate();
			}
			else {
				this.mQRCode.mQRLib.BarColor = oldColor;
				this.Invalidate();
			}
		}
		
		/// <summary>
		/// ファイルに保存
		/// </summary>
		void button_save_Click(object sender, EventArgs e)
		{
			// SetData is run again from the current panel so the saved file matches the current
			// input. Text that is too large gets the warning and no dialog opens.
			int iRet = this.mQRCode.SetData(this.getCurrentQRText());
			if (iRet < 0) {
				MessageBox.Show(this,
				                "入力できるサイズを超えました",
				                this.Text,
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Warning);
				return;
			}

			SaveFileDialog dlg = new SaveFileDialog();
			
			dlg.InitialDirectory = this.mAppData.mCurrentDir;
			
			dlg.Filter = "ビットマップ(*.bmp)|*.bmp|メタファイル(*.emf)|*.emf";
			// FilterIndex is 1-based and follows the filter order: 1 is bitmap, 2 is metafile.
			dlg.FilterIndex = this.mAppData.mSaveDlgFileTypeIndex;
			
			if (dlg.ShowDialog() == DialogResult.OK) {
				this.mAppData.mSaveDlgFileTypeIndex = dlg.FilterIndex;
				// The next save opens in the folder of this one.
				this.mAppData.mCurrentDir = Path.GetDirectoryName(dlg.FileName);
				
				SaveFileTypes type;
				
				// 出力するファイル形式
				switch (dlg.FilterIndex) {
					// ビットマップ
					default:
					// Any unexpected index falls through to default and produces a bitmap.
					case 1:
						type = SaveFileTypes.BitMap;
						break;
					// メタファイル
					case 2:
						type = SaveFileTypes.MetaFile;
						break;
				}
				
				this.mQRCode.saveToFile(dlg.FileName, type);
			}
		}
		
		/// <summary>
		/// クリップボードにコピー
		/// </summary>
		void button_copyToClipboard_Click(object sender, EventArgs e)
		{
			// The same size check as saving runs first. A false return from copyClipboard shows no
			// message.
			int iRet = this.mQRCode.SetData(this.getCurrentQRText());
			if (iRet < 0) {
				MessageBox.Show(this,
				                "入力できるサイズを超えました",
				                this.Text,
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Warning);
				return;
			}
			
			bool bRet = this.mQRCode.copyClipboard(this.Handle);
			if (bRet) {
				MessageBox.Show(this,
				                "クリップボードにコピーしました",
				                this.Text,
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Information);
			}
		}
		
		/// <summary>
		/// 電話帳ボタン
		/// </summary>
		void button_tel_Paint(object sender, PaintEventArgs e)
		{
			// Each image button passes normal, hover and pressed images, and the draw routine
			// picks one on every paint from the cursor position and mouse state.
			drawCustomBtn_Image(sender, e,
			                    QRApp.Properties.Resources.電話帳_Normal,
			                    QRApp.Properties.Resources.電話帳_Hover,
			                    QRApp.Properties.Resources.電話帳_Push
			                   );
		}

		/// <summary>
		/// テキスト
		/// </summary>
		void button_text_Paint(object sender, PaintEventArgs e)
		{
			drawCustomBtn_Image(sender, e,
			                    QRApp.Properties.Resources.テキスト_Normal,
			                    QRApp.Properties.Resources.テキスト_Hover,
			                    QRApp.Properties.Resources.テキスト_Push
			                   );
		}
		
		/// <summary>
		/// 色変更
		/// </summary>
		void button_setColor_Paint(object sender, PaintEventArgs e)
		{
			drawCustomBtn_Image(sender, e,
			                    QRApp.Properties.Resources.色変更_Normal,
			                    QRApp.Properties.Resources.色変更_Hover,
			                    QRApp.Properties.Resources.色変更_Push
			                   );
		}
		
		/// <summary>
		/// 保存
		/// </summary>
		void button_save_Paint(object sender, PaintEventArgs e)
		{
			drawCustomBtn_Image(sender, e,
			                    QRApp.Properties.Resources.保存_Normal,
			                    QRApp.Properties.Resources.保存_Hover,
			                    QRApp.Properties.Resources.保存_Push
			                   );
		}
		
		/// <summary>
		/// コピー
		/// </summary>
		void button_copyToClipboard_Paint(object sender, PaintEventArgs e)
		{
			drawCustomBtn_Image(sender, e,
			                    QRApp.Properties.Resources.コピー_Normal,
			                    QRApp.Properties.Resources.コピー_Hover,
			                    QRApp.Properties.Resources.コピー_Push
			                   );
		}

		/// <summary>
		/// アイコン
		/// </summary>
		void button_icon_Paint(object sender, PaintEventArgs e)
		{
			// The icon and exit buttons are drawn with flat colors and their Text instead of
			// images.
			drawCustomBtn(sender, e);
		}
		
		/// <summary>
		/// 終了
		/// </summary>
		void button_exitApp_Paint(object sender, PaintEventArgs e)
		{
			drawCustomBtn(sender, e);
		}

		static private bool isInRect(Rectangle rect, Point pt)
		{
			// Both edges are inclusive, unlike Rectangle.Contains. On a 24-wide button a cursor at
			// X=24 counts as inside.
			if (rect.Left <= pt.X && pt.X <= rect.Right) {
				if (rect.Top <= pt.Y && pt.Y <= rect.Bottom) {
					return (true);
				}
			}
			return (false);
		}
		
		/// <summary>
		/// 独自ボタン描画
		/// </summary>
		static public void drawCustomBtn(object sender, PaintEventArgs e)
		{
			// The previous hover button is taken out of lastDrawBtn. If it is the button being
			// painted now, it needs no extra invalidate.
			try {
				
				// 最後に描画したボタンを一時的に待避
				Button _lastDrawBtn = lastDrawBtn;

				lastDrawBtn = null;
				
				Button btn = (Button)sender;
				
				if (_lastDrawBtn == btn) {
					_lastDrawBtn = null;
				};
				
				if (btn != null && e != null) {
					Rectangle rectButton = new Rectangle(0,
					                                     0,
					                                     btn.Width,
					                                     btn.Height);

					Point pt;
					pt = btn.PointToClient(Cursor.Position);

					bool isInButton;
					isInButton = isInRect(rectButton, pt);

					bool isPushLBtn = false;
					if (isInButton) {
						// A pressed look needs the cursor inside and the left button down,
						// whichever control the press began on.
						isPushLBtn = ((Control.MouseButtons & MouseButtons.Left) == MouseButtons.Left);
					}
					
					Color btnBackColor = btn.BackColor;
					Color borderColor = btn.FlatAppearance.BorderColor;
					Color overBackColor = btn.FlatAppearance.MouseOverBackColor;
					Color pushBackColor = btn.FlatAppearance.MouseDownBackColor;
					int borderSize = btn.FlatAppearance.BorderSize;
					
					// The border colour fills the whole button and the background fills an inner
					// rectangle inset by BorderSize. With the default BorderSize of 1, a 24x23
					// button gets an inner area of 1,1,22,21.
					Rectangle innerRectBtn = new Rectangle(borderSize,
					                                       borderSize,
					                                       btn.Width - borderSize * 2,
					                                       btn.Height - borderSize * 2);
					
					Graphics g = e.Graphics;
					
					// 枠
					SolidBrush brush = new SolidBrush(borderColor);
					g.FillRectangle(brush, rectButton);
					brush.Dispose();
					
					// 背景を塗りつぶす
					Color _backColor = isPushLBtn ? pushBackColor : isInButton ? overBackColor : btnBackColor;
					SolidBrush resBrush = new SolidBrush(_backColor);
					g.FillRectangle(resBrush, innerRectBtn);
					resBrush.Dispose();

					// Rectangle から変換する
					RectangleF innerRectBtnF = new RectangleF(innerRectBtn.Left,
					                                          innerRectBtn.Top,
					                                          innerRectBtn.Width,
					                                          innerRectBtn.Height);

					// 文字描画
					SolidBrush textBrush = new SolidBrush(btn.ForeColor);
					Font     textFont  = btn.Font;
					StringFormat stringFmt = new StringFormat();
					stringFmt.Alignment     = StringAlignment.Center;
					stringFmt.LineAlignment = StringAlignment.Center;
					g.DrawString(btn.Text, textFont, textBrush, innerRectBtnF, stringFmt);
					textBrush.Dispose();
					stringFmt.Dispose();
					
					// マウスオーバーしているかどうか
					if (isInButton) {
						// A button records itself only while hovered, so moving onto another
						// button clears it there.
						lastDrawBtn = btn;
					}
				}

				// ※Invalidateを呼ばないと以下のコードで再描画が行なわれない
				// 他のボタンから始めたドラッグのマウスが入ったので解除
				if (_lastDrawBtn != null) {
					if (_lastDrawBtn.IsDisposed == false) {
						_lastDrawBtn.Invalidate();
					}
				}
			}
			catch (Exception ex) {
				// A failure, such as a sender that is not a Button, is written to debug output and
				// the paint is left partial.
				Debug.WriteLine(ex.Message);
			}
		}
		
		/// <summary>
		/// 独自ボタン描画
		/// </summary>
		static public void drawCustomBtn_Image(object sender,
		                                       PaintEventArgs e,
		                                       Image imgNormal, 
												Image imgHover,
												Image imgPush
		                                      )
		{
			try {
				
				// 最後に描画したボタンを一時的に待避
				Button _lastDrawBtn = lastDrawBtn;

				lastDrawBtn = null;
				
				Button btn = (Button)sender;
				
				if (_lastDrawBtn == btn) {
					_lastDrawBtn = null;
				};
				
				if (btn != null && e != null) {
					Rectangle rectButton = new Rectangle(0,
					                                     0,
					                                     btn.Width,
					                                     btn.Height);

					Point pt;
					pt = btn.PointToClient(Cursor.Position);

					bool isInButton;
					isInButton = isInRect(rectButton, pt);

					bool isPushLBtn = false;
					if (isInButton) {
						isPushLBtn = ((Control.MouseButtons & MouseButtons.Left) == MouseButtons.Left);
					}
					
					Color btnBackColor = btn.BackColor;
					Color borderColor = btn.FlatAppearance.BorderColor;
					Color overBackColor = btn.FlatAppearance.MouseOverBackColor;
					Color pushBackColor = btn.FlatAppearance.MouseDownBackColor;
					int borderSize = btn.FlatAppearance.BorderSize;
					
					Rectangle innerRectBtn = new Rectangle(borderSize,
					                                       borderSize,
					                                       btn.Width - borderSize * 2,
					                                       btn.Height - borderSize * 2);
					
					// The image follows the same priority as the colours: pressed, then hover,
					// then normal.
					Image img = isPushLBtn ? imgPush : isInButton ? imgHover : imgNormal;
					
					Graphics g = e.Graphics;

					g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
					
					// 背景を塗りつぶす
					SolidBrush resBrush = new SolidBrush(btnBackColor);
					g.FillRectangle(resBrush, rectButton);
					resBrush.Dispose();
					
					// An image within 2 pixels of the button width is drawn at native size from
					// the top-left. Otherwise it is stretched, so a 100-wide image fills a 135x38
					// button.
					if (Math.Abs(rectButton.Width - img.Width) < 3) {
						Rectangle rect = new Rectangle(0, 0, img.Width, img.Height);
						g.DrawImage(img, rect, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
					}
					else {
						g.DrawImage(img, rectButton, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
					}
					
					// マウスオーバーしているかどうか
					if (isInButton) {
						lastDrawBtn = btn;
					}
				}

				// ※Invalidateを呼ばないと以下のコードで再描画が行なわれない
				// 他のボタンから始めたドラッグのマウスが入ったので解除
				if (_lastDrawBtn != null) {
					if (_lastDrawBtn.IsDisposed == false) {
						_lastDrawBtn.Invalidate();
					}
				}
			}
			catch (Exception ex) {
				Debug.WriteLine(ex.Message);
			}
		}

		private System.ComponentModel.IContainer components = null;
		private Param_Text param_Text1;
		private System.Windows.Forms.Button button_tel;
		private System.Windows.Forms.RadioButton radioButton_smartPhone;
		private System.Windows.Forms.RadioButton radioButton_fPhone_docomo;
		private System.Windows.Forms.RadioButton radioButton_fPhone_au;
		private System.Windows.Forms.RadioButton radioButton_fPhone_sb;
		private System.Windows.Forms.Button button_text;
		private System.Windows.Forms.Button button_setColor;
		private System.Windows.Forms.Button button_save;
		private System.Windows.Forms.Button button_copyToClipboard;
		private System.Windows.Forms.Button button_exitApp;
		private Param_Phone_au param_Phone_au1;
		private Param_Phone_docomo param_Phone_docomo1;
		private Param_Phone_sb param_Phone_sb1;
		private Param_SmartPhone param_SmartPhone1;
		/// <summary>
		/// This button is disabled, transparent and has no handlers; Form1_Paint uses only its
		/// bounds to place the QR code.
		/// </summary>
		private System.Windows.Forms.Button button_qr_area;
		private System.Windows.Forms.Button button_icon;

		/// <summary>
		/// 画面の初期化
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.button_tel = new System.Windows.Forms.Button();
			this.radioButton_smartPhone = new System.Windows.Forms.RadioButton();
			this.radioButton_fPhone_docomo = new System.Windows.Forms.RadioButton();
			this.radioButton_fPhone_au = new System.Windows.Forms.RadioButton();
			this.radioButton_fPhone_sb = new System.Windows.Forms.RadioButton();
			this.button_text = new System.Windows.Forms.Button();
			this.button_setColor = new System.Windows.Forms.Button();
			this.button_save = new System.Windows.Forms.Button();
			this.button_copyToClipboard = new System.Windows.Forms.Button();
			this.button_exitApp = new System.Windows.Forms.Button();
			this.button_qr_area = new System.Windows.Forms.Button();
			this.button_icon = new System.Windows.Forms.Button();
			this.param_SmartPhone1 = new Param_SmartPhone();
			this.param_Phone_sb1 = new Param_Phone_sb();
			this.param_Phone_docomo1 = new Param_Phone_docomo();
			this.param_Phone_au1 = new Param_Phone_au();
			this.param_Text1 = new Param_Text();
			this.SuspendLayout();
			// 
			// button_tel
			// 
			this.button_tel.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.button_tel.FlatAppearance.BorderSize = 2;
			this.button_tel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.button_tel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.button_tel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_tel.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.button_tel.Location = new System.Drawing.Point(23, 70);
			this.button_tel.Name = "button_tel";
			this.button_tel.Size = new System.Drawing.Size(135, 38);
			this.button_tel.TabIndex = 2;
			this.button_tel.Text = "電話帳";
			this.button_tel.UseVisualStyleBackColor = true;
			this.button_tel.Paint += new System.Windows.Forms.PaintEventHandler(this.button_tel_Paint);
			this.button_tel.Click += new System.EventHandler(this.button_tel_Click);
			// 
			// radioButton_smartPhone
			// 
			this.radioButton_smartPhone.AutoSize = true;
			this.radioButton_smartPhone.Checked = true;
			this.radioButton_smartPhone.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.radioButton_smartPhone.Location = new System.Drawing.Point(54, 128);
			this.radioButton_smartPhone.Name = "radioButton_smartPhone";
			this.radioButton_smartPhone.Size = new System.Drawing.Size(96, 18);
			this.radioButton_smartPhone.TabIndex = 3;
			this.radioButton_smartPhone.TabStop = true;
			this.radioButton_smartPhone.Text = "スマートフォン";
			this.radioButton_smartPhone.UseVisualStyleBackColor = true;
			this.radioButton_smartPhone.CheckedChanged += new System.EventHandler(this.radioButton_smartPhone_CheckedChanged);
			// 
			// radioButton_fPhone_docomo
			// 
			this.radioButton_fPhone_docomo.AutoSize = true;
			this.radioButton_fPhone_docomo.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.radioButton_fPhone_docomo.Location = new System.Drawing.Point(54, 150);
			this.radioButton_fPhone_docomo.Name = "radioButton_fPhone_docomo";
			this.radioButton_fPhone_docomo.Size = new System.Drawing.Size(110, 18);
			this.radioButton_fPhone_docomo.TabIndex = 4;
			this.radioButton_fPhone_docomo.Text = "携帯 (docomo)";
			this.radioButton_fPhone_docomo.UseVisualStyleBackColor = true;
			this.radioButton_fPhone_docomo.CheckedChanged += new System.EventHandler(this.radioButton_fPhone_docomo_CheckedChanged);
			// 
			// radioButton_fPhone_au
			// 
			this.radioButton_fPhone_au.AutoSize = true;
			this.radioButton_fPhone_au.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.radioButton_fPhone_au.Location = new System.Drawing.Point(54, 172);
			this.radioButton_fPhone_au.Name = "radioButton_fPhone_au";
			this.radioButton_fPhone_au.Size = new System.Drawing.Size(79, 18);
			this.radioButton_fPhone_au.TabIndex = 5;
			this.radioButton_fPhone_au.Text = "携帯 (au)";
			this.radioButton_fPhone_au.UseVisualStyleBackColor = true;
			this.radioButton_fPhone_au.CheckedChanged += new System.EventHandler(this.radioButton_fPhone_au_CheckedChanged);
			// 
			// radioButton_fPhone_sb
			// 
			this.radioButton_fPhone_sb.AutoSize = true;
			this.radioButton_fPhone_sb.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.radioButton_fPhone_sb.Location = new System.Drawing.Point(54, 194);
			this.radioButton_fPhone_sb.Name = "radioButton_fPhone_sb";
			this.radioButton_fPhone_sb.Size = new System.Drawing.Size(116, 18);
			this.radioButton_fPhone_sb.TabIndex = 6;
			this.radioButton_fPhone_sb.Text = "携帯 (Softbank)";
			this.radioButton_fPhone_sb.UseVisualStyleBackColor = true;
			this.radioButton_fPhone_sb.CheckedChanged += new System.EventHandler(this.radioButton_fPhone_sb_CheckedChanged);
			// 
			// button_text
			// 
			this.button_text.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.button_text.FlatAppearance.BorderSize = 2;
			this.button_text.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.button_text.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.button_text.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_text.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.button_text.Location = new System.Drawing.Point(23, 234);
			this.button_text.Name = "button_text";
			this.button_text.Size = new System.Drawing.Size(135, 38);
			this.button_text.TabIndex = 7;
			this.button_text.Text = "テキスト";
			this.button_text.UseVisualStyleBackColor = true;
			this.button_text.Paint += new System.Windows.Forms.PaintEventHandler(this.button_text_Paint);
			this.button_text.Click += new System.EventHandler(this.button_text_Click);
			// 
			// button_setColor
			// 
			this.button_setColor.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.button_setColor.FlatAppearance.BorderSize = 2;
			this.button_setColor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.button_setColor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.button_setColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_setColor.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.button_setColor.Location = new System.Drawing.Point(559, 211);
			this.button_setColor.Name = "button_setColor";
			this.button_setColor.Size = new System.Drawing.Size(135, 38);
			this.button_setColor.TabIndex = 100;
			this.button_setColor.Text = "色変更";
			this.button_setColor.UseVisualStyleBackColor = true;
			this.button_setColor.Paint += new System.Windows.Forms.PaintEventHandler(this.button_setColor_Paint);
			this.button_setColor.Click += new System.EventHandler(this.button_setColor_Click);
			// 
			// button_save
			// 
			this.button_save.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.button_save.FlatAppearance.BorderSize = 2;
			this.button_save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.button_save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.button_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_save.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.button_save.Location = new System.Drawing.Point(559, 273);
			this.button_save.Name = "button_save";
			this.button_save.Size = new System.Drawing.Size(135, 38);
			this.button_save.TabIndex = 101;
			this.button_save.Text = "保存";
			this.button_save.UseVisualStyleBackColor = true;
			this.button_save.Paint += new System.Windows.Forms.PaintEventHandler(this.button_save_Paint);
			this.button_save.Click += new System.EventHandler(this.button_save_Click);
			// 
			// button_copyToClipboard
			// 
			this.button_copyToClipboard.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.button_copyToClipboard.FlatAppearance.BorderSize = 2;
			this.button_copyToClipboard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.button_copyToClipboard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.button_copyToClipboard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_copyToClipboard.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.button_copyToClipboard.Location = new System.Drawing.Point(559, 317);
			this.button_copyToClipboard.Name = "button_copyToClipboard";
			this.button_copyToClipboard.Size = new System.Drawing.Size(135, 38);
			this.button_copyToClipboard.TabIndex = 102;
			this.button_copyToClipboard.UseVisualStyleBackColor = true;
			this.button_copyToClipboard.Paint += new System.Windows.Forms.PaintEventHandler(this.button_copyToClipboard_Paint);
			this.button_copyToClipboard.Click += new System.EventHandler(this.button_copyToClipboard_Click);
			// 
			// button_exitApp
			// 
			this.button_exitApp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 176, 240);
			this.button_exitApp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.button_exitApp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.button_exitApp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_exitApp.Font = new System.Drawing.Font("MS UI Gothic", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.button_exitApp.Location = new System.Drawing.Point(672, 10);
			this.button_exitApp.Name = "button_exitApp";
			this.button_exitApp.Size = new System.Drawing.Size(24, 23);
			this.button_exitApp.TabIndex = 13;
			this.button_exitApp.TabStop = false;
			this.button_exitApp.Text = "×";
			this.button_exitApp.UseVisualStyleBackColor = true;
			this.button_exitApp.Paint += new System.Windows.Forms.PaintEventHandler(this.button_exitApp_Paint);
			this.button_exitApp.Click += new System.EventHandler(this.button_exitApp_Click);
			// 
			// button_qr_area
			// 
			this.button_qr_area.BackColor = System.Drawing.Color.Transparent;
			this.button_qr_area.Enabled = false;
			this.button_qr_area.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 176, 240);
			this.button_qr_area.FlatAppearance.BorderSize = 2;
			this.button_qr_area.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_qr_area.ForeColor = System.Drawing.SystemColors.ButtonFace;
			this.button_qr_area.Location = new System.Drawing.Point(559, 70);
			this.button_qr_area.Name = "button_qr_area";
			this.button_qr_area.Size = new System.Drawing.Size(135, 135);
			this.button_qr_area.TabIndex = 103;
			this.button_qr_area.UseVisualStyleBackColor = false;
			// 
			// button_icon
			// 
			this.button_icon.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 176, 240);
			this.button_icon.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.button_icon.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.button_icon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_icon.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
			this.button_icon.Location = new System.Drawing.Point(643, 10);
			this.button_icon.Name = "button_icon";
			this.button_icon.Size = new System.Drawing.Size(24, 23);
			this.button_icon.TabIndex = 14;
			this.button_icon.TabStop = false;
			this.button_icon.Text = "_";
			this.button_icon.UseVisualStyleBackColor = true;
			this.button_icon.Paint += new System.Windows.Forms.PaintEventHandler(this.button_icon_Paint);
			this.button_icon.Click += new System.EventHandler(this.button_icon_Click);
			// 
			// param_SmartPhone1
			// 
			this.param_SmartPhone1.Location = new System.Drawing.Point(183, 70);
			this.param_SmartPhone1.Name = "param_SmartPhone1";
			this.param_SmartPhone1.Size = new System.Drawing.Size(350, 241);
			this.param_SmartPhone1.TabIndex = 18;
			this.param_SmartPhone1.Load += new System.EventHandler(this.Param_SmartPhone1_Load);
			// 
			// param_Phone_sb1
			// 
			this.param_Phone_sb1.Location = new System.Drawing.Point(183, 70);
			this.param_Phone_sb1.Name = "param_Phone_sb1";
			this.param_Phone_sb1.Size = new System.Drawing.Size(350, 187);
			this.param_Phone_sb1.TabIndex = 17;
			this.param_Phone_sb1.Load += new System.EventHandler(this.Param_Phone_sb1_Load);
			// 
			// param_Phone_docomo1
			// 
			this.param_Phone_docomo1.Location = new System.Drawing.Point(183, 70);
			this.param_Phone_docomo1.Name = "param_Phone_docomo1";
			this.param_Phone_docomo1.Size = new System.Drawing.Size(350, 187);
			this.param_Phone_docomo1.TabIndex = 16;
			this.param_Phone_docomo1.Load += new System.EventHandler(this.Param_Phone_docomo1_Load);
			// 
			// param_Phone_au1
			// 
			this.param_Phone_au1.Location = new System.Drawing.Point(183, 70);
			this.param_Phone_au1.Name = "param_Phone_au1";
			this.param_Phone_au1.Size = new System.Drawing.Size(353, 217);
			this.param_Phone_au1.TabIndex = 15;
			this.param_Phone_au1.Load += new System.EventHandler(this.Param_Phone_au1_Load);
			// 
			// param_Text1
			// 
			this.param_Text1.Location = new System.Drawing.Point(183, 70);
			this.param_Text1.Name = "param_Text1";
			this.param_Text1.Size = new System.Drawing.Size(353, 202);
			this.param_Text1.TabIndex = 50;
			this.param_Text1.Load += new System.EventHandler(this.Param_Text1_Load);
			// 
			// Form1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(724, 397);
			this.Controls.Add(this.button_qr_area);
			this.Controls.Add(this.param_SmartPhone1);
			this.Controls.Add(this.param_Phone_sb1);
			this.Controls.Add(this.param_Phone_docomo1);
			this.Controls.Add(this.param_Phone_au1);
			this.Controls.Add(this.button_icon);
			this.Controls.Add(this.button_exitApp);
			this.Controls.Add(this.button_copyToClipboard);
			this.Controls.Add(this.button_save);
			this.Controls.Add(this.button_setColor);
			this.Controls.Add(this.button_text);
			this.Controls.Add(this.radioButton_fPhone_sb);
			this.Controls.Add(this.radioButton_fPhone_au);
			this.Controls.Add(this.radioButton_fPhone_docomo);
			this.Controls.Add(this.radioButton_smartPhone);
			this.Controls.Add(this.button_tel);
			this.Controls.Add(this.param_Text1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.Text = "QRコード作成ツール";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
			this.MouseEnter += new System.EventHandler(this.Form1_MouseEnter);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			this.MouseLeave += new System.EventHandler(this.Form1_MouseLeave);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
			this.MouseHover += new System.EventHandler(this.Form1_MouseHover);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
