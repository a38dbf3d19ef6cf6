/*
 * Kinds of QR code to create; unknown gets no parameters.
 */
namespace QRApp
{
	// 作成QRコードタイプ定義
	public enum QRType
	{
		unknown = -1,
		text = 0,
		smartphone_Telbook,
		au_Telbook,
		docomo_Telbook,
		sb_Telbook,
	}
}
