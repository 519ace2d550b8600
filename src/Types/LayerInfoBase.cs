using System.Drawing;

namespace Dordario.Pomrie.Types
{
	/// <summary>
	///  レイヤ整形きとなるクラス
	/// </summary>
	public class LayerInfoBase
	{
		/// <summary>
		///  レイヤーの場所を示すPointFクラス
		///  <see cref="System.Drawing.PointF"/>
		/// </summary>
		public PointF Location;
		/// <summary>
		///  レイヤーの大きさを示すSizeクラス
		///  <see cref="System.Drawing.Size"/>
		/// </summary>
		public Size Size;
		/// <summary>
		///  レイヤー持たせるオブジェクト
		/// </summary>
		public object Value;
		/// <summary>
		///  編集をロックするかどうか
		/// </summary>
		public bool EditLock;
	}
}
