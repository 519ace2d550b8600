/*
 * Keeps hand-drawn strokes in drawing order in one list that is created once and never replaced.
 * The list returned by Strokes therefore stays valid after ClearStrokes and reflects every later
 * AddStroke.
 */
using System.Collections.Generic;

namespace Dordario.Pomrie.Types
{
    /// <summary>
    /// 手書きストロークの列です。null は「それより前のストロークは消去済み」の印です。
    /// </summary>
    public class HandDrawStrokes
    {
        private List<HandDrawStroke> _strokes = new List<HandDrawStroke>();

        /// <summary>
        /// ストロークの列（そのまま操作される）
        /// </summary>
        public List<HandDrawStroke> Strokes
        {
            get { return _strokes; }
        }

        /// <summary>
        /// ストロークを追加します。
        /// </summary>
        public void AddStroke(HandDrawStroke stroke)
        {
            _strokes.Add(stroke);
        }

        /// <summary>
        /// すべてのストロークを消します。
        /// </summary>
        public void ClearStrokes()
        {
            _strokes.Clear();
        }
    }
}
