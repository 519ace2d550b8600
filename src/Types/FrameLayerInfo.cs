namespace Dordario.Pomrie.Types
{
	/// <summary>
	///  枠のレイヤー情報クラス
	/// </summary>
	public class FrameLayerInfo : LayerInfoBase
	{
		/// <summary>
		///  属性名（フレーム）
		/// </summary>
		public static string LayerType = "Frame";

		/// <summary>
		///  透明にするかどうか
		/// </summary>
		public bool Transparent;

		/// <summary>
		///   コンストラクタ
		/// </summary>
		public FrameLayerInfo()
		{
		}
	}
}
