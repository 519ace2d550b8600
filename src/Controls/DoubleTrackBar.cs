/*
 * Links two 0–255 track bars so the top value never exceeds the bottom value, paints both values
 * as overlapping bars in a strip, and exposes images for four corner boxes. Each slider's change
 * handler clamps the other slider while that slider's handler is detached, then repaints the strip
 * and raises the single ValueChanged event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dordario.Pomrie.Controls
{
	public partial class DoubleTrackBar : UserControl
	{
		event EventHandler _valueChangedEvent;

		public event EventHandler ValueChanged
		{
			add { _valueChangedEvent += value; }
			remove { _valueChangedEvent -= value; }
		}

		public Image TopLeftImage
		{
			get { return _topLeftLabel.Image; }
			set { _topLeftLabel.Image = value; }
		}

		public int TopValue
		{
			get { return _topTrackBar.Value; }
			// Setting this goes through the track bar's ValueChanged handler, so the bottom value
			// is pushed up to match if needed.
			set { _topTrackBar.Value = value; }
		}

		public Image TopRightImage
		{
			get { return _topRightLabel.Image; }
			set { _topRightLabel.Image = value; }
		}

		public Image BottomLeftImage
		{
			get { return _bottomLeftLabel.Image; }
			set { _bottomLeftLabel.Image = value; }
		}

		public int BottomValue
		{
			get { return _bottomTrackBar.Value; }
			set { _bottomTrackBar.Value = value; }
		}

		public Image BottomRightImage
		{
			get { return _bottomRightLabel.Image; }
			set { _bottomRightLabel.Image = value; }
		}

		public DoubleTrackBar()
		{
			InitializeComponent();
		}

		private void RaiseValueChanged(EventArgs e)
		{
			EventHandler handler = _valueChangedEvent;
			if (handler != null)
				handler(this, e);
		}

		private void DoubleTrackBar_Load(object sender, EventArgs e)
		{
		}

		private void TopTrackBar_ValueChanged(object sender, EventArgs e)
		{
			// Detaching keeps the clamp below from re-entering the other handler and raising
			// ValueChanged a second time.
			_bottomTrackBar.ValueChanged -= BottomTrackBar_ValueChanged;
			_bottomTrackBar.Value = Math.Max(_topTrackBar.Value, _bottomTrackBar.Value);
			_bottomTrackBar.ValueChanged += BottomTrackBar_ValueChanged;

			_pictureBox.Invalidate();
			RaiseValueChanged(EventArgs.Empty);
		}

		private void PictureBox_Paint(object sender, PaintEventArgs e)
		{
			// Scales the value to the strip width: width 116 and value 128 give 116*128/255 =
			// 58.2, truncated to 58 pixels.
			int bottomEnd = (int)((float)(_pictureBox.Width * _bottomTrackBar.Value) / _bottomTrackBar.Maximum);
			Rectangle bottomRect = new Rectangle(0, 0, bottomEnd, _pictureBox.Height);
			e.Graphics.FillRectangle(Brushes.Gray, bottomRect);

			int topEnd = (int)((float)(_pictureBox.Width * _topTrackBar.Value) / _topTrackBar.Maximum);
			Rectangle topRect = new Rectangle(0, 0, topEnd, _pictureBox.Height);
			// Drawn after the gray bar so the black top bar, never longer, stays visible over it.
			e.Graphics.FillRectangle(Brushes.Black, topRect);
		}

		private void BottomTrackBar_ValueChanged(object sender, EventArgs e)
		{
			_topTrackBar.ValueChanged -= TopTrackBar_ValueChanged;
			// Pulls the top value down when the bottom slider moves below it.
			_topTrackBar.Value = Math.Min(_topTrackBar.Value, _bottomTrackBar.Value);
			_topTrackBar.ValueChanged += TopTrackBar_ValueChanged;

			_pictureBox.Invalidate();
			RaiseValueChanged(EventArgs.Empty);
		}
	}
}
