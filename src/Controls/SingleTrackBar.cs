/*
 * Wraps a TrackBar between two image boxes, passing its value, range and both images straight
 * through as properties. Each value change of the inner bar is raised again as this control's own
 * ValueChanged, with this control as sender, including changes made through Value in code.
 */
using System;
using System.Windows.Forms;

namespace Dordario.Pomrie.Controls
{
	public partial class SingleTrackBar : UserControl
	{
		public event EventHandler ValueChanged;

		public SingleTrackBar()
		{
			InitializeComponent();
		}

		public System.Drawing.Image LeftImage
		{
			get { return _leftLabel.Image; }
			set { _leftLabel.Image = value; }
		}

		public int Value
		{
			get { return _trackBar.Value; }
			// The inner TrackBar throws if the value lies outside its Minimum to Maximum range.
			set { _trackBar.Value = value; }
		}
		
		public int Minimum
		{
			get { return _trackBar.Minimum; }
			set { _trackBar.Minimum = value; }
		}

		public int Maximum
		{
			get { return _trackBar.Maximum; }
			set { _trackBar.Maximum = value; }
		}

		public System.Drawing.Image RightImage
		{
			get { return _rightLabel.Image; }
			set { _rightLabel.Image = value; }
		}

		private void RaiseValueChanged(EventArgs e)
		{
			if(ValueChanged != null)
				ValueChanged(this, e);
		}

		private void SingleTrackBar_Load(object sender, EventArgs e)
		{
		}

		private void TrackBar_ValueChanged(object sender, EventArgs e)
		{
			RaiseValueChanged(EventArgs.Empty);
		}
	}
}
