namespace Dordario.Pomrie.Types
{
	/// <summary>
	///  テキストレイヤー情報クラス
	/// </summary>
	public class TextLayerInfo : LayerInfoBase
	{
		/// <summary>
		///  属性名（テキスト）
		/// </summary>
		public static string LayerType = "Text";

		/// <summary>
		///  フォント名を示すフィールド
		/// </summary>
		public string FontName = string.Empty;
		/// <summary>
		///  回転角度を格納するフィールド
		/// </summary>
		public float Rotation;
		/// <summary>
		///  テキストの表示開始位置の指定を示すフィールド
		/// </summary>
		public TextAlignment Align;
		/// <summary>
		///  テキストの表示方向を示すフィールド
		/// </summary>
		public TextDirection Direction;

		/// <summary>
		///  テキストのアスペクト比を指定するフィールド
		/// </summary>
		public bool KeepAspectRatio = true;
		/// <summary>
		///  テキストの途中の空白の倍率を示すフィールド
		/// </summary>
		public int Space;
		/// <summary>
		///  テキストの色を示すフィールド
		/// </summary>
		public TextColor Color;

		/// <summary>
		///   コンストラクタ
		/// </summary>
		public TextLayerInfo()
		{
		}
	}
}
