/*
 * A Windows Forms control that groups an edge-thickness track bar and a pattern selector, each
 * with an image label, and exposes their values as ThicknessValue and PatternType.
 * UpdateEffectPlacementInfo hides both groups, resets their values and ranges from the placement
 * info, then shows and positions only the groups the info enables. A change in either child is
 * forwarded as one ValueChanged event that does not say which child changed.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Dordario.Pomrie.Extensions;
using Dordario.Pomrie.Types;

#endregion

namespace Dordario.Pomrie.Controls
{
	/// <summary>
	/// 枠オプションのツールボックスです。
	/// </summary>
	public class EdgeToolBox : UserControl
	{
		#region Private fields

		private IContainer components;

		private SingleTrackBar _thicknessTrackBar;
		private PatternSelector _patternSelector;

		private TransparentPictureBox _thicknessLabel;
		private TransparentPictureBox _patternLabel;

		#endregion

		#region Events

		/// <summary>
		/// 値が変更された際に発生するイベントです。
		/// </summary>
		public event EventHandler ValueChanged;

		#endregion

		#region Constructors

		/// <summary>
		/// 既定値で初期化します。<see cref="EdgeToolBox"/>
		/// </summary>
		public EdgeToolBox()
		{
			InitializeComponent();
		}

		#endregion

		#region Public properties

		/// <summary>
		/// 厚さの値を取得または設定します。
		/// </summary>
		public int ThicknessValue
		{
			get
			{
				return _thicknessTrackBar.Value;
			}
			set
			{
				_thicknessTrackBar.Value = value;
			}
		}

		/// <summary>
		/// パターン項目のタイプを取得または設定します。
		/// </summary>
		public PatternType PatternType
		{
			get
			{
				return _patternSelector.PatternType;
			}
			set
			{
				_patternSelector.PatternType = value;
			}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// 枠オプションの配置情報に合わせてコントロールを配置します。
		/// </summary>
		/// <param name="info">枠オプションの配置情報</param>
		public void UpdateEffectPlacementInfo(EffectPlacementInfo info)
		{
			// Layout is suspended so the hide, reset and move steps below are applied in a single
			// layout pass at ResumeLayout.
			SuspendLayout();

			// 厚さ関連
			_thicknessLabel.SetEnabledAndVisible(false);
			// Hiding both groups first means a group whose Enabled flag is false stays hidden and
			// keeps its previous Location.
			_thicknessTrackBar.SetEnabledAndVisible(false);
			_thicknessTrackBar.Value = info.EdgeThicknessDefaultValue;
			_thicknessTrackBar.Minimum = info.EdgeThicknessMinimumValue;
			_thicknessTrackBar.Maximum = info.EdgeThicknessMaximunValue;

			// パターン関連
			_patternLabel.SetEnabledAndVisible(false);
			_patternSelector.SetEnabledAndVisible(false);
			// The stored default is a number that is cast straight to the PatternType enum.
			_patternSelector.PatternType = (PatternType)info.EdgePatternDefaultValue;

			// 情報に合わせてリセット
			if (info.EdgeThicknessEnabled)
			{
				_thicknessLabel.SetEnabledAndVisible(true);
				_thicknessLabel.Location = info.EdgeThicknessLabelLocation;

				_thicknessTrackBar.SetEnabledAndVisible(true);
				_thicknessTrackBar.Location = info.EdgeThicknessControlLocation;
			}
			if (info.EdgePatternEnabled)
			{
				_patternLabel.SetEnabledAndVisible(true);
				_patternLabel.Location = info.EdgePatternLabelLocation;

				_patternSelector.SetEnabledAndVisible(true);
				_patternSelector.Location = info.EdgePatternControlLocation;
			}

			ResumeLayout();
		}

		#endregion

		#region Private methods

		/// <summary>
		/// <see cref="ValueChanged"/>イベントを発生させます。
		/// </summary>
		/// <param name="e"></param>
		protected void OnValueChanged(EventArgs e)
		{
			// With no subscriber the event field is null, so nothing is raised.
			if (ValueChanged != null)
			{
				ValueChanged(this, e);
			}
		}

		private void EdgeToolBox_Load(object sender, EventArgs e)
		{
			// do nothing.
		}

		private void ThicknessTrackBar_ValueChanged(object sender, EventArgs e)
		{
			// Both child handlers raise the same event with empty arguments, so subscribers read
			// ThicknessValue and PatternType to get the new state.
			OnValueChanged(EventArgs.Empty);
		}

		private void PatternSelector_ValueChanged(object sender, EventArgs e)
		{
			OnValueChanged(EventArgs.Empty);
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Clean up any resources being used.  <see cref="Control.Dispose(bool)" />
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// The components container is released only on an explicit Dispose, not from a
			// finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Sets fixed starting positions for a 728x70 control, a 0 to 100 thickness range starting
		/// at 0, and pattern None.
		/// </summary>
		private void InitializeComponent()
		{
			this._patternLabel = new Dordario.Pomrie.Controls.TransparentPictureBox();
			this._thicknessLabel = new Dordario.Pomrie.Controls.TransparentPictureBox();
			this._patternSelector = new Dordario.Pomrie.Controls.PatternSelector();
			this._thicknessTrackBar = new Dordario.Pomrie.Controls.SingleTrackBar();
			((System.ComponentModel.ISupportInitialize)(this._patternLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._thicknessLabel)).BeginInit();
			this.SuspendLayout();
			// 
			// _patternLabel
			// 
			this._patternLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._patternLabel.BackColor = System.Drawing.Color.Transparent;
			this._patternLabel.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_patt;
			this._patternLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this._patternLabel.Location = new System.Drawing.Point(341, 16);
			this._patternLabel.Name = "_patternLabel";
			this._patternLabel.Size = new System.Drawing.Size(80, 40);
			this._patternLabel.TabIndex = 2;
			this._patternLabel.TabStop = false;
			// 
			// _thicknessLabel
			// 
			this._thicknessLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._thicknessLabel.BackColor = System.Drawing.Color.Transparent;
			this._thicknessLabel.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_futifutosa;
			this._thicknessLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this._thicknessLabel.Location = new System.Drawing.Point(55, 16);
			this._thicknessLabel.Name = "_thicknessLabel";
			this._thicknessLabel.Size = new System.Drawing.Size(72, 40);
			this._thicknessLabel.TabIndex = 0;
			this._thicknessLabel.TabStop = false;
			// 
			// _patternSelector
			// 
			this._patternSelector.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._patternSelector.BackColor = System.Drawing.Color.Transparent;
			this._patternSelector.Location = new System.Drawing.Point(421, 16);
			this._patternSelector.Name = "_patternSelector";
			this._patternSelector.PatternType = Dordario.Pomrie.Types.PatternType.None;
			this._patternSelector.Size = new System.Drawing.Size(248, 40);
			this._patternSelector.TabIndex = 3;
			this._patternSelector.ValueChanged += new System.EventHandler(this.PatternSelector_ValueChanged);
			// 
			// _thicknessTrackBar
			// 
			this._thicknessTrackBar.Anchor = System.Windows.Forms.AnchorStyles.None;
			this._thicknessTrackBar.BackColor = System.Drawing.Color.Transparent;
			this._thicknessTrackBar.LeftImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_hoso;
			this._thicknessTrackBar.Location = new System.Drawing.Point(127, 16);
			this._thicknessTrackBar.Maximum = 100;
			this._thicknessTrackBar.Minimum = 0;
			this._thicknessTrackBar.Name = "_thicknessTrackBar";
			this._thicknessTrackBar.RightImage = global::Dordario.Pomrie.Properties.Resources.sbar_ue_futo;
			this._thicknessTrackBar.Size = new System.Drawing.Size(188, 40);
			this._thicknessTrackBar.TabIndex = 1;
			this._thicknessTrackBar.Value = 0;
			this._thicknessTrackBar.ValueChanged += new System.EventHandler(this.ThicknessTrackBar_ValueChanged);
			// 
			// EdgeToolBox
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackgroundImage = global::Dordario.Pomrie.Properties.Resources.sbar_bkg_ue;
			this.Controls.Add(this._patternLabel);
			this.Controls.Add(this._thicknessLabel);
			this.Controls.Add(this._patternSelector);
			this.Controls.Add(this._thicknessTrackBar);
			this.DoubleBuffered = true;
			this.Name = "EdgeToolBox";
			this.Size = new System.Drawing.Size(728, 70);
			this.Load += new System.EventHandler(this.EdgeToolBox_Load);
			((System.ComponentModel.ISupportInitialize)(this._patternLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._thicknessLabel)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
