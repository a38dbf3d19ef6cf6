// Stand-in for DotNetBarcode.dll, the barcode library that QRApp draws its QR codes with; no
// package registry serves it. Only the members that QRApp calls are here, and ZXing.Net does the
// encoding.
using System.Collections.Generic;
using System.Drawing;
using ZXing;
using ZXing.QrCode.Internal;

namespace System
{
	public class DotNetBarcode
	{
		public enum Types { QRCode }

		public enum QRTextTypes { Kanji }

		// Each value is the module count of one side: 17 + 4 x the QR version.
		public enum QRVersions
		{
			Size57 = 57, Size61 = 61, Size65 = 65, Size69 = 69, Size73 = 73, Size77 = 77,
			Size81 = 81, Size85 = 85, Size89 = 89, Size93 = 93, Size97 = 97, Size101 = 101,
			Size105 = 105, Size109 = 109, Size113 = 113, Size117 = 117, Size121 = 121,
			Size125 = 125, Size129 = 129, Size133 = 133, Size137 = 137, Size141 = 141, Size145 = 145,
		}

		public enum QRECCRates { Percent7, Percent15, Percent25, Percent30 }

		public enum SaveFileTypes { BitMap, MetaFile }

		public Types Type { get; set; }
		public QRTextTypes QRSetTextType { get; set; }
		public QRVersions QRSetVersion { get; set; } = QRVersions.Size57;
		public QRECCRates QRSetECCRate { get; set; } = QRECCRates.Percent15;
		public int QRQuitZone { get; set; } = 4;
		public Color BarColor { get; set; } = Color.Black;

		// The version that the last drawing used; 0 when the data fitted no version.
		public QRVersions QRInquireVersion { get; private set; }

		static readonly ErrorCorrectionLevel[] mLevels =
		{
			ErrorCorrectionLevel.L, ErrorCorrectionLevel.M, ErrorCorrectionLevel.Q, ErrorCorrectionLevel.H
		};

		// Fits the symbol with its quiet zone into the rectangle.
		public void WriteBar(string data, float x, float y, float width, float height, Graphics g)
		{
			ByteMatrix matrix = encode(data);
			if (matrix != null)
			{
				int units = matrix.Width + QRQuitZone * 2;
				draw(matrix, x, y, width / units, height / units, g);
			}
		}

		// Draws the symbol at unitPixel pixels a module.
		public void QRWriteBar(string data, float x, float y, float unitPixel, Graphics g)
		{
			ByteMatrix matrix = encode(data);
			if (matrix != null)
			{
				draw(matrix, x, y, unitPixel, unitPixel, g);
			}
		}

		// The data as Shift_JIS at the set version and level; where it doesn't fit, at the smallest
		// version that holds it.
		ByteMatrix encode(string data)
		{
			if (string.IsNullOrEmpty(data))
			{
				return null;
			}
			var hints = new Dictionary<EncodeHintType, object>();
			hints[EncodeHintType.CHARACTER_SET] = "Shift_JIS";
			hints[EncodeHintType.QR_VERSION] = ((int)QRSetVersion - 17) / 4;
			ZXing.QrCode.Internal.QRCode code = null;
			ErrorCorrectionLevel level = mLevels[(int)QRSetECCRate];
			try
			{
				code = Encoder.encode(data, level, hints);
			}
			catch (ZXing.WriterException)
			{
				hints.Remove(EncodeHintType.QR_VERSION);
				try
				{
					code = Encoder.encode(data, level, hints);
				}
				catch (ZXing.WriterException)
				{
				}
			}
			QRInquireVersion = code == null ? 0 : (QRVersions)code.Matrix.Width;
			return code == null ? null : code.Matrix;
		}

		void draw(ByteMatrix matrix, float x, float y, float unitX, float unitY, Graphics g)
		{
			int units = matrix.Width + QRQuitZone * 2;
			using (Brush white = new SolidBrush(Color.White))
			using (Brush bar = new SolidBrush(BarColor))
			{
				g.FillRectangle(white, x, y, unitX * units, unitY * units);
				for (int my = 0; my < matrix.Height; my++)
				{
					for (int mx = 0; mx < matrix.Width; mx++)
					{
						if (matrix[mx, my] == 1)
						{
							g.FillRectangle(bar, x + unitX * (QRQuitZone + mx), y + unitY * (QRQuitZone + my), unitX, unitY);
						}
					}
				}
			}
		}
	}
}
