namespace Dordario.Pomrie.Types
{
	/// <summary>
	///  画像レイヤー情報クラス
	/// </summary>
	public class ImageLayerInfo : LayerInfoBase
	{
		/// <summary>
		///  属性名（イメージ）
		/// </summary>
		public static string LayerType = "Image";

		/// <summary>
		///  回転角度を格納するフィールド
		/// </summary>
		public float Rotation;

		/// <summary>
		///  透明にするかどうか
		/// </summary>
		public bool Transparent;

		/// <summary>
		///   コンストラクタ
		/// </summary>
		public ImageLayerInfo()
		{
		}
	}
}
