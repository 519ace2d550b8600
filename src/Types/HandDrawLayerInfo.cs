namespace Dordario.Pomrie.Types
{
	/// <summary>
	///  手書きのレイヤー情報クラス
	/// </summary>
	public class HandDrawLayerInfo : LayerInfoBase
	{
		/// <summary>
		///  属性名（手描き）
		/// </summary>
		public static string LayerType = "Hand";

		/// <summary>
		///   コンストラクタ
		/// </summary>
		public HandDrawLayerInfo()
		{
		}
	}
}
