/*
 * Shows one DCA or group's name and gain, and keeps the channel strips bound to it. Setting
 * ViewData detaches the handlers from the old data and attaches them to the new data's type and
 * channel flags. Any change to those values rebinds every input and output strip.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// One DCA or group: its name and gain. The channels it holds (ChanValueList) are bound to the
    /// input strips (ChanType 0 DCA, 2 group) or the output strips (1 DCA, 3 group), which then
    /// show the gain in effect.
    /// </summary>
    [ToolboxItem(false)]
    public class DcaView : BaseView
    {
        private readonly MyTextBox _nameBox = new MyTextBox { Location = new Point(3, 6), Size = new Size(56, 15) };
        private readonly LevelTrackBar _gainTrackBar = new LevelTrackBar { Location = new Point(23, 30), Size = new Size(16, 160) };
        private DcaViewData _dcaViewData;

        public DcaView()
        {
            CanCopy = false;
            Size = new Size(62, 233);
            Controls.Add(_nameBox);
            Controls.Add(_gainTrackBar);
        }

        public DcaViewData DViewData => _dcaViewData;

        /// <summary>
        /// Handlers come off the old data first; otherwise a change there would still rebind strips
        /// to this view.
        /// </summary>
        public override IViewData ViewData
        {
            get => _dcaViewData;
            set
            {
                if (_dcaViewData != null)
                {
                    _dcaViewData.DcAerParam.ChanType.PropertyChanged -= Members_PropertyChanged;
                    foreach (var member in _dcaViewData.DcAerParam.ChanValueList)
                        member.PropertyChanged -= Members_PropertyChanged;
                }
                // Any value that is not DcaViewData leaves the view with no data and no handlers
                // attached.
                _dcaViewData = value as DcaViewData;
                if (_dcaViewData == null)
                    return;
                _nameBox.Value = _dcaViewData.DcAerParam.DCAName;
                _gainTrackBar.Value = _dcaViewData.DcAerParam.Gain;
                _dcaViewData.DcAerParam.ChanType.PropertyChanged += Members_PropertyChanged;
                foreach (var member in _dcaViewData.DcAerParam.ChanValueList)
                    member.PropertyChanged += Members_PropertyChanged;
                // Runs once right away, so the strips reflect the new data before any change event
                // arrives.
                Members_PropertyChanged(this, null);
            }
        }

        /// <summary>True when the DCA holds any channel.</summary>
        public bool IsDcaUse()
        {
            return _dcaViewData != null && _dcaViewData.DcAerParam.ChanValueList.Any(v => v.Value);
        }

        /// <summary>
        /// Recomputes the whole binding on each change, so a channel that is switched off or a
        /// change of side unbinds the strips it no longer covers.
        /// </summary>
        private void Members_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var param = _dcaViewData.DcAerParam;
            // Even types are inputs. Example: ChanType 3 with ChanValueList[2] true binds
            // OutputView2, unbinds OutputView2's neighbours, and unbinds every InputView.
            bool isInput = param.ChanType.Value % 2 == 0;
            int inNum = (int)(BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum);
            int outNum = (int)(BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum);
            // Bounded by both the module's channel count and the flag list's length, so a shorter
            // list leaves the higher strips untouched.
            for (int ch = 0; ch < inNum && ch < param.ChanValueList.Length; ch++)
            {
                var view = ViewCollection.GetView<InputView>("InputView" + ch);
                if (isInput && param.ChanValueList[ch].Value)
                    view.BindDcaView(this);
                else
                    view.UnBindDcaView(this);
            }
            for (int ch = 0; ch < outNum && ch < param.ChanValueList.Length; ch++)
            {
                var view = ViewCollection.GetView<OutputView>("OutputView" + ch);
                if (!isInput && param.ChanValueList[ch].Value)
                    view.BindDcaView(this);
                else
                    view.UnBindDcaView(this);
            }
        }
    }
}
