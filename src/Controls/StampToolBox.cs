/*
 * Hosts two label-and-slider pairs for distortion and blur, exposes their values as properties and
 * funnels changes from either slider into one ValueChanged event. UpdateEffectPlacementInfo
 * decides for each pair, from an EffectPlacementInfo, whether it is shown, where it sits and what
 * value it starts at.
 */
using System;
using System.Windows.Forms;
using Dordario.Pomrie.Canvases;
using Dordario.Pomrie.Extensions;
using Dordario.Pomrie.Panels;
using Dordario.Pomrie.Properties;
using Dordario.Pomrie.Types;
namespace Dordario.Pomrie.Controls
{
    public partial class StampToolBox : UserControl
    {
        /// <summary>
        /// Raised for a change on either slider with empty arguments, so handlers read
        /// DistortionValue and BlurValue to learn what changed.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Reads and writes the distortion slider directly; the designer gives it a range of 0 to
        /// 100.
        /// </summary>
        public int DistortionValue
        {
            get { return _distortionTrackBar.Value; }
            set { _distortionTrackBar.Value = value; }
        }

        public int BlurValue
        {
            get { return _blurTrackBar.Value; }
            set { _blurTrackBar.Value = value; }
        }

        public StampToolBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides both pairs and loads their default values first, then shows only the enabled ones
        /// at the given locations, so a pair that info disables stays hidden even if it was shown
        /// before.
        /// </summary>
        public void UpdateEffectPlacementInfo(EffectPlacementInfo info)
        {
            this.SuspendLayout();

            _distortionLabel.SetEnabledAndVisible(false);
            _distortionTrackBar.SetEnabledAndVisible(false);
            _distortionTrackBar.Value = info.DistortionDefaultValue;

            _blurLabel.SetEnabledAndVisible(false);
            _blurTrackBar.SetEnabledAndVisible(false);
            _blurTrackBar.Value = info.BlurDefaultValue;

            if (info.DistortionEnabled)
            {
                _distortionLabel.SetEnabledAndVisible(true);
                _distortionLabel.Location = info.DistortionLabelLocation;

                _distortionTrackBar.SetEnabledAndVisible(true);
                _distortionTrackBar.Location = info.DistortionControlLocation;
            }

            if (info.BlurEnabled)
            {
                _blurLabel.SetEnabledAndVisible(true);
                _blurLabel.Location = info.BlurLabelLocation;

                _blurTrackBar.SetEnabledAndVisible(true);
                _blurTrackBar.Location = info.BlurControlLocation;
            }

            this.ResumeLayout();
        }

        protected void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }

        }

        private void StampToolBox_Load(object sender, EventArgs e)
        {

        }

        private void DistortionTrackBar_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(EventArgs.Empty);
        }

        private void BlurTrackBar_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged(EventArgs.Empty);
        }
    }
}
