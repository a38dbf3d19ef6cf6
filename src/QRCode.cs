/*
 * Wraps a DotNetBarcode instance to draw QR codes for a chosen QRType, then saves them as BMP or
 * EMF files or puts an EMF on the clipboard. setCurrent looks up the per-type parameters (version,
 * error correction rate, module size in mm) and pushes them into the library. Until that succeeds
 * mQRType stays unknown, so createBmp returns null and SetData and every save fail. SetData checks
 * that text fits by rendering it and comparing the library's inquired version with the one that
 * was set. saveEmf records the symbol into a metafile and patches its header so the physical size
 * matches the module size.
 */
using System;
using System.Text;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace QRApp
{
	public class QRCode
	{
		// QRコードライブラリインスタンス
		public System.DotNetBarcode mQRLib;

		// デバッグモードフラグ
		public int mDbgMode;

		// 現在の格納データ
		public String mData;

		// 現在の作成QRコードタイプ
		QRType mQRType = QRType.unknown;

		// QRコード作成タイプパラメーター
		//
		public class QRParam
		{
			// 外寸サイズ
			public float size_x;
			public float size_y;
			// QRコードサイズ
			public float selsize;
			// QRバージョン
			public System.DotNetBarcode.QRVersions ver;
			// 誤り訂正率
			public System.DotNetBarcode.QRECCRates rate;
		}


		// *************************************************************************
		// コンストラクタ
		//
		public QRCode()
		{
			// Symbology and Kanji text type are set only here; setCurrent later changes version,
			// rate and quiet zone but leaves these two as they are.
			mQRLib = new System.DotNetBarcode();

			if (mQRLib != null)
			{
				// デフォルトはQRコードで
				mQRLib.Type = System.DotNetBarcode.Types.QRCode;
				mQRLib.QRSetTextType = System.DotNetBarcode.QRTextTypes.Kanji;
			}
		}

		// *************************************************************************
		// 稼働状態かどうか
		//
		public bool IsEnable()
		{
			// Reports only whether the library object exists; callers return early when it is
			// false.
			if (mQRLib != null)
			{
				return true;
			}
			return false;
		}

		// *************************************************************************
		// 格納データ設定
		// 戻り値:0=格納データなし,1=格納データ正常,-1=格納データ有り
		//
		public int SetData(String data)
		{
			// The result stays 0 for null input, for a missing library and when createBmp fails,
			// for example while mQRType is still unknown. In all of these cases mData is left
			// unchanged, except for null input, which clears it.
			int res = 0;

			if (IsEnable() == true)
			{
				if (data == null)
				{
					mData = null;
				}
				else if (data.Length > 0)
				{
					// 現在のバージョンで格納できるかどうかみる
					System.Drawing.Bitmap bmp = createBmp(5, data);
					// A QRInquireVersion that differs from the QRSetVersion chosen by setCurrent
					// is treated as not fitting: the method returns -1 and mData keeps its
					// previous value.
					if (bmp != null)
					{
						bmp.Dispose();
						if (mQRLib.QRSetVersion == mQRLib.QRInquireVersion)
						{
							mData = data;
							res = 1;
						}
						else if(data.Length > 0)
						{
							res = -1;
						}
					}
				}
				else
				{
					// An empty string is accepted without rendering, so it succeeds even when no
					// type has been set.
					mData = data;
					res = 1;
				}
			}
			return res;
		}

		// *************************************************************************
		// 現在のQRタイプ取得
		//
		public QRType getCurrent()
		{
			return mQRType;
		}

		// *************************************************************************
		// 現在のタイプで設定し直す
		//
		public bool updateCurrent()
		{
			// Re-applies the stored type's parameters to the library; this returns false while the
			// type is still unknown.
			return setCurrent(getCurrent());
		}

		// *************************************************************************
		// 作成QRコードタイプ設定
		//
		public bool setCurrent(QRType type)
		{
			bool res = false;

			// An unknown or unlisted type, or a missing library, yields no parameters; the library
			// settings and mQRType then stay as they were and false is returned.
			QRParam param = getTypeParam(type);
			if (param != null)
			{
				mQRLib.QRSetECCRate = param.rate;	// 誤り訂正
				mQRLib.QRSetVersion = param.ver;	// QRバージョン
				// The quiet zone is 4 modules per side. createBmp, saveEmf and getBmpQRData read
				// it back from the library and add 2 × QRQuitZone to the module count.
				mQRLib.QRQuitZone = 4;	// 静寂時間
				mQRType = type;		// 自身にメンバにもタイプ値を設定
				res = true;
			}
			return res;
		}

		// *************************************************************************
		// QRコードパラメーター取得
		//
		QRParam getTypeParam(QRType type)
		{
			// selsize is the edge of one module in millimetres, since createBmp multiplies it by
			// the module count and passes the result to mmToInch. All five listed types use Size57
			// at 15% correction; only docomo_Telbook differs, with 0.28 mm modules instead of 0.25
			// mm. Any other value, unknown included, returns null.
			QRParam param = null;

			// do/while(false) lets each early break jump straight to the single return.
			do
			{
				// QRライブラリの初期化チェック
				if (IsEnable() == false)
				{
					break;
				}
				// QRタイプごとにパラメーター作成
				switch (type)
				{
					case QRType.au_Telbook:
						param = new QRParam();
						param.size_x = 20;
						param.size_y = 20;
						param.selsize = 0.25f;
						param.ver = System.DotNetBarcode.QRVersions.Size57;
						param.rate = System.DotNetBarcode.QRECCRates.Percent15;
						break;

					case QRType.docomo_Telbook:
						param = new QRParam();
						param.size_x = 20;
						param.size_y = 20;
						param.selsize = 0.28f;
						param.ver = System.DotNetBarcode.QRVersions.Size57;
						param.rate = System.DotNetBarcode.QRECCRates.Percent15;
						break;

					case QRType.sb_Telbook:
						param = new QRParam();
						param.size_x = 20;
						param.size_y = 20;
						param.selsize = 0.25f;
						param.ver = System.DotNetBarcode.QRVersions.Size57;
						param.rate = System.DotNetBarcode.QRECCRates.Percent15;
						break;

					case QRType.smartphone_Telbook:
						param = new QRParam();
						param.size_x = 20;
						param.size_y = 20;
						param.selsize = 0.25f;
						param.ver = System.DotNetBarcode.QRVersions.Size57;
						param.rate = System.DotNetBarcode.QRECCRates.Percent15;
						break;

					case QRType.text:
						param = new QRParam();
						param.size_x = 20;
						param.size_y = 20;
						param.selsize = 0.25f;
						param.ver = System.DotNetBarcode.QRVersions.Size57;
						param.rate = System.DotNetBarcode.QRECCRates.Percent15;
						break;

					default:
						break;
				}
			} while (false);

			return param;
		}

		// *************************************************************************
		// QRコードをクリップボードへコピー
		//
		public bool copyClipboard(IntPtr hWnd)
		{
			bool res = false;
			do
			{
				if (IsEnable() == false)
				{
					break;
				}

				// Nothing is copied while mData is null; an empty string still passes this check.
				if (mData == null)
				{
					break;
				}

				// 一時ファイルを作って保存
				String path = Path.GetTempFileName();
				// saveEmf writes the header-patched EMF into the temp file, and a Metafile is
				// loaded back from it for the clipboard helper. The temp file is deleted
				// afterwards whether or not this succeeded.
				if (path != null)
				{
					if (saveEmf(path) == true)
					{
						try
						{
							// 保存したEMFファイルからメタファイルを作成して
							// クリップボードへコピー
							Metafile mf = new Metafile(path);
							res = ClipboardMetafileHelper.PutEnhMetafileOnClipboard(hWnd, mf);
							mf.Dispose();
						}
						catch (System.Exception err)
						{
							err = null;
						}
					}
					try
					{
						File.Delete(path);
					}
					catch (System.Exception err)
					{
						err = null;
					}
				}
			} while (false);

			return res;
		}

		// *************************************************************************
		// QRコードの現在のユニット数(シンボルサイズ:21×21で考えた場合)
		//
		public int getCurrentUnitNum()
		{
			// Maps the version that was set, not the inquired one, to its module count per side.
			// Any other version, or a missing library, yields 0, and createBmp then sizes the
			// bitmap from the quiet zone alone.
			int num = 0;
			do
			{
				if (IsEnable() == false)
				{
					break;
				}

				switch (mQRLib.QRSetVersion)
				{
					case System.DotNetBarcode.QRVersions.Size57:
						num = 57;
						break;

					case System.DotNetBarcode.QRVersions.Size61:
						num = 61;
						break;

					case System.DotNetBarcode.QRVersions.Size65:
						num = 65;
						break;

					case System.DotNetBarcode.QRVersions.Size69:
						num = 69;
						break;

					case System.DotNetBarcode.QRVersions.Size73:
						num = 73;
						break;

					case System.DotNetBarcode.QRVersions.Size77:
						num = 77;
						break;

					case System.DotNetBarcode.QRVersions.Size81:
						num = 81;
						break;

					case System.DotNetBarcode.QRVersions.Size85:
						num = 85;
						break;

					case System.DotNetBarcode.QRVersions.Size89:
						num = 89;
						break;

					case System.DotNetBarcode.QRVersions.Size93:
						num = 93;
						break;

					case System.DotNetBarcode.QRVersions.Size97:
						num = 97;
						break;

					case System.DotNetBarcode.QRVersions.Size101:
						num = 101;
						break;

					case System.DotNetBarcode.QRVersions.Size105:
						num = 105;
						break;

					case System.DotNetBarcode.QRVersions.Size109:
						num = 109;
						break;

					case System.DotNetBarcode.QRVersions.Size113:
						num = 113;
						break;

					case System.DotNetBarcode.QRVersions.Size117:
						num = 117;
						break;

					case System.DotNetBarcode.QRVersions.Size121:
						num = 121;
						break;

					case System.DotNetBarcode.QRVersions.Size125:
						num = 125;
						break;

					case System.DotNetBarcode.QRVersions.Size129:
						num = 129;
						break;

					case System.DotNetBarcode.QRVersions.Size133:
						num = 133;
						break;

					case System.DotNetBarcode.QRVersions.Size137:
						num = 137;
						break;
					case System.DotNetBarcode.QRVersions.Size141:
						num = 141;
						break;
					case System.DotNetBarcode.QRVersions.Size145:
						num = 145;
						break;
					default:
						break;
				}
			} while (false);

			return num;
		}

		// *************************************************************************
		// QRコードの現在格納限界数
		// バージョン10のみ対応
		//
		public int getCurrentMaxSize()
		{
			// Returns a fixed capacity only for Size57, picked by the current correction rate;
			// every other version or rate gives 0.
			int num = 0;


			do
			{
				if (IsEnable() == false)
				{
					break;
				}

				switch (mQRLib.QRSetVersion)
				{
					case System.DotNetBarcode.QRVersions.Size57:
						switch (mQRLib.QRSetECCRate)
						{
							case System.DotNetBarcode.QRECCRates.Percent7:		// 7%
								num = 167;
								break;

							case System.DotNetBarcode.QRECCRates.Percent15:		// 15%
								num = 131;
								break;

							case System.DotNetBarcode.QRECCRates.Percent25:		// 25%
								num = 93;
								break;

							case System.DotNetBarcode.QRECCRates.Percent30:		// 30%
								num = 74;
								break;

							default:
								break;
						}
						break;


					default:
						break;
				}
			} while (false);

			return num;
		}

		// *************************************************************************
		// QRコードをファイルへ保存
		//
		public bool saveToFile(String filename, System.DotNetBarcode.SaveFileTypes type)
		{
			bool res = false;
			do
			{
				if (IsEnable() == false)
				{
					break;
				}

				// Any other file type leaves res false, so nothing is written.
				switch (type)
				{
					case System.DotNetBarcode.SaveFileTypes.BitMap:
						res = saveBmp(filename);
						break;

					case System.DotNetBarcode.SaveFileTypes.MetaFile:
						res = saveEmf(filename);
						break;

					default:
						break;
				}

				// The debug text copy is written only after the image was saved, next to it as
				// filename + ".txt" in Shift_JIS. A failure there is ignored and does not change
				// the result.
				if((res == true) && (mDbgMode != 0))
				{
					// 格納データをテキストファイルへ保存
					String textname = filename + ".txt";
					try
					{
						StreamWriter writer = new StreamWriter(textname, false, System.Text.Encoding.GetEncoding("Shift_JIS"));
						if (writer != null)
						{
							writer.Write(mData);
							writer.Close();
						}
					}
					catch (System.Exception err)
					{
						err = null;
					}
				}
			} while (false);

			return res;
		}

		// *************************************************************************
		// QRコードをビットマップで保存
		//
		bool saveBmp(String filename)
		{
			bool res = false;

			// Renders at 5 pixels per module. With Size57 and a quiet zone of 4 that is (57 + 8) ×
			// 5 = 325 pixels per side.
			System.Drawing.Bitmap bmp = createBmp(5, mData);
			if (bmp != null)
			{
				try
				{
					bmp.Save(filename, ImageFormat.Bmp);
					res = true;
				}
				catch (System.Exception err)
				{
					err = null;
				}
				bmp.Dispose();
			}

			return res;
		}

		// *************************************************************************
		// QRコードをメタファイルで保存
		//
		bool saveEmf(String filename)
		{
			bool res = false;

			// The metafile frame comes from this bitmap's size, and QRWriteBar below draws with
			// the same unitPixel, so both must use one value.
			int unitPixel = 5;
			System.Drawing.Bitmap bmp = createBmp(unitPixel, mData);
			if (bmp != null)
			{
				// param supplies selsize for the physical frame written into the header below.
				// With no type set, createBmp has already returned null.
				QRParam param = getTypeParam(mQRType);
				if (param != null)
				{
					// メタファイル保存サイズ
					RectangleF rectf = new System.Drawing.RectangleF(0, 0, bmp.Width, bmp.Height);

					// HDC(DC)関連の初期化
					System.Drawing.Graphics gs = System.Drawing.Graphics.FromImage(bmp);
					// The bitmap's device context is the reference device for the new metafile; it
					// is released only after the metafile has been disposed.
					IntPtr hdc = gs.GetHdc();


					// メタファイル形式での保存用に準備
					Metafile mf = new Metafile(filename, hdc, rectf, MetafileFrameUnit.Pixel, EmfType.EmfOnly);
					System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(mf);
					g.SmoothingMode = SmoothingMode.None;
					g.PageUnit = GraphicsUnit.Pixel;

					try
					{
						// まずは白で塗りつぶす
						const int dLen = 100;
						Brush wb = new SolidBrush(Color.White);
						// The white rectangle starts dLen pixels before the origin, so the
						// background also covers the frame's top and left edges.
						g.FillRectangle(wb, -dLen, -dLen, bmp.Width + dLen, bmp.Height + dLen);
						wb.Dispose();

						// QRコード描画
						mQRLib.QRWriteBar(mData, 0, 0, unitPixel, g);
						res = true;
					}
					catch (System.Exception err)
					{
						err = null;
					}

					// リソースの開放
					g.Dispose();
					// Disposing the metafile ends the recording and finishes the file on disk.
					// This must happen before the file is reopened and its header patched below.
					mf.Dispose();
					gs.ReleaseHdc(hdc);
					gs.Dispose();

					// ビットマップサイズ変更 これをしないとメタファイルのサイズが誤っていて表示されてしまう
					if (res == true)
					{
						// QR描画全体のユニット数
						int unitTotal = getCurrentUnitNum();

						// 描画QRコード静寂時間
						int unitZone = mQRLib.QRQuitZone;

						// デバイスサイズ(縮小前の大きさ相当)
						float aimX = (unitTotal + unitZone * 2) * param.selsize;
						// Scaled to 0.01 mm units before truncating: 16.25 mm gives 1625.
						float aimY = (unitTotal + unitZone * 2) * param.selsize;

						// ファイルサイズ取得
						byte[] data = new byte[8];
						try
						{
							// Overwrites EMF header fields in place at their standard offsets:
							// rclBounds in pixels from byte 8, then rclFrame in 0.01 mm right
							// after it. For a 325-pixel bitmap, rclBounds becomes (0, 0, 325,
							// 325).
							FileStream fs = new System.IO.FileStream(filename, FileMode.Open, FileAccess.Write);
							fs.Seek(8, System.IO.SeekOrigin.Begin);

							// rclBounds
							setByteData32(data, 0);
							fs.Write(data, 0, 4);
							setByteData32(data, 0);
							fs.Write(data, 0, 4);
							setByteData32(data, (uint)bmp.Width);
							fs.Write(data, 0, 4);
							setByteData32(data, (uint)bmp.Height);
							fs.Write(data, 0, 4);

							// rclFrame
							setByteData32(data, 0);
							fs.Write(data, 0, 4);
							setByteData32(data, 0);
							fs.Write(data, 0, 4);
							setByteData32(data, (uint)(aimX * 100));
							fs.Write(data, 0, 4);
							setByteData32(data, (uint)(aimY * 100));
							fs.Write(data, 0, 4);


							// デバイスサイズの書き換え
							fs.Seek(72, System.IO.SeekOrigin.Begin);

							// From offset 72 the header holds szlDevice and then szlMillimeters.
							// The first value is written as (width - 1) × 100, e.g. 32400 for a
							// 325-pixel bitmap, followed by the two frame values.
							setByteData32(data, (uint)(bmp.Width - 1) * 100);	// ノイズ除去としてちょっと小さくする
							fs.Write(data, 0, 4);
							setByteData32(data, (uint)(bmp.Height - 1) * 100);
							fs.Write(data, 0, 4);
							setByteData32(data, (uint)(aimX * 100));
							fs.Write(data, 0, 4);
							setByteData32(data, (uint)(aimY * 100));
							fs.Write(data, 0, 4);
							fs.Close();
						}
						catch (System.Exception err)
						{
							// Any I/O failure while patching makes the method report failure, even
							// though the metafile already exists on disk.
							res = false;
						}
					}
				}
				bmp.Dispose();
			}

			return res;
		}

		// *************************************************************************
		// 32ビット値をリトルエンディアンでバイト配列へ設定
		//
		void setByteData32(byte[] data, uint value)
		{
			// Fills only the first four bytes of the buffer, least significant first; e.g. 325
			// (0x145) becomes 45 01 00 00.
			data[0] = (byte)(value & 0xff);
			data[1] = (byte)((value & 0xff00) >> 8);
			data[2] = (byte)((value & 0xff0000) >> 16);
			data[3] = (byte)((value & 0xff000000) >> 24);
		}


		// *************************************************************************
		// QRコードシンボルのビットデータ取得
		// 1..黒
		// 0..白
		int getBmpQRData(Bitmap bmp,int posX, int posY,int unitPixel)
		{
			int res = -1;
			if (bmp != null)
			{

				// 現在のユニット数を取得する
				int unitNum = getCurrentUnitNum();

				// 描画QRコード静寂時間
				int unitZone = mQRLib.QRQuitZone;

				int w = bmp.Width;
				int h = bmp.Height;

				// 全体の桁数
				int unitTotal = unitNum + unitZone * 2;

				// Returns -1 for a null bitmap or a position outside 0..unitNum-1. Positions count
				// symbol modules only; the quiet zone is added before sampling.
				if ( ((posX >= 0) && (posY >= 0)) && ((posX < unitNum) && (posY < unitNum)) )
				{
					// 中央位置をサンプリング
					int px = 1 + (int)(((double)w * (double)(unitZone + posX) / unitTotal));
					int py = 1 + (int)(((double)h * (double)(unitZone + posY) / unitTotal));
				
					// The sample lies one pixel inside the module's top-left corner: with a
					// 325-pixel bitmap and 65 units, module (0,0) gives 1 + 325 × 4 / 65 = 21.
					// Only exact white reads as 0; any other colour counts as black.
					Color c = bmp.GetPixel(px, py);
					if (c.Equals(Color.White))
					{
						res = 0;
					}
					else
					{
						res = 1;
					}
				}
			}
			return res;

		}
		// *************************************************************************
		// QRビットマップを作成
		//
		System.Drawing.Bitmap createBmp(int unitPixel, String data)
		{
			System.Drawing.Bitmap bmp = null;

			do
			{
				// QRライブラリの初期化チェック
				if (IsEnable() == false)
				{
					break;
				}
				// パラメーター取得
				QRParam param = getTypeParam(mQRType);
				if (param == null)
				{
					break;
				}
				// ドット数からQRビットマップサイズ算出
				int unitNum = getCurrentUnitNum();
				// ビットマップの解像度から縦横サイズ算出
				int unitZone = mQRLib.QRQuitZone;
				// Pixel size is units × unitPixel and physical size is units × selsize mm, and the
				// DPI ties the two together. For example, 325 px over 16.25 mm (about 0.64 in)
				// gives 508 DPI, and 0.28 mm modules give about 453.6 DPI.
				int aimX = (unitNum + unitZone * 2) * unitPixel;
				int aimY = (unitNum + unitZone * 2) * unitPixel;
				float szx = mmToInch((unitNum + unitZone * 2) * param.selsize);
				float szy = mmToInch((unitNum + unitZone * 2) * param.selsize);
				if ((szx > 0) && (szy > 0))
				{
					float resolutionX = aimX / szx;
					float resolutionY = aimY / szy;

					// ビットマップ作成
					bmp = new System.Drawing.Bitmap(aimX, aimY);
					if (bmp != null)
					{
						// 解像度設定
						bmp.SetResolution(resolutionX, resolutionY);
						// QRコード描画
						System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp);
						mQRLib.QRWriteBar(data, 0, 0, unitPixel, g);
						g.Dispose();
					}
				}
			}while(false);

			return bmp;
		}

		/// ：ピクセル数をインチ単位に変換して返します
		public float pixelToInch(float px)
		{
			// Assumes a fixed 96 pixels per inch whatever the display; e.g. 192 px gives 2 in.
			float inch = 96.0f;

			return px / inch;
		}

		/// ：インチをピクセル数に変換して返します
		public float inchToPixel(float inch)
		{
			// Uses the same fixed 96 pixels per inch; e.g. 0.5 in gives 48 px.
			float px = 96.0f;

			return px * inch;
		}

		/// ：インチをミリ単位に変換して返します
		public float inchToMm(float inch)
		{
			return inch * 25.4f;
		}
		/// ：ミリをインチ単位に変換して返します
		public float mmToInch(float mm)
		{
			// Uses 25.4 mm per inch; createBmp turns 16.25 mm into about 0.64 in here.
			return mm / 25.4f;
		}


	}


}
