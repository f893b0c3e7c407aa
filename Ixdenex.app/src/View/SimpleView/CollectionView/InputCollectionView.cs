/*
 * Fills the generic strip row with input strips and input settings. The constructor binds seven
 * quick flags to members of each strip's InputViewData. The overrides tell the base class how many
 * strips to make, which colour marks the current one, and how to read a strip's data.
 */
using System.ComponentModel;
using System.Drawing;
using Ixdenex.app.Configuration;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView.CollectionView
{
    /// <summary>
    /// The row of input strips, one InputView ("InputView" + channel) per analog and digital input.
    /// </summary>
    [ToolboxItem(false)]
    public class InputCollectionView : StripCollectionView<InputView, InputViewData>
    {
        /// <summary>
        /// Each quick flag reads true only while every visible strip with data has the member true.
        /// Setting the flag writes the value to all of those strips.
        /// </summary>
        public NotifyValue<bool> Mute { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> ShowTip { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> Phant { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> ExpanderBypass { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> EqualizerBypass { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> CommpressBypass { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> AgcBypass { get; } = new NotifyValue<bool>();

        /// <summary>
        /// The group "Input" names the strips "InputView" + index and sets their selection and
        /// current-view group.
        /// </summary>
        public InputCollectionView() : base("Input")
        {
            Quick(Mute, d => d.Mute);
            Quick(ShowTip, d => d.ShowTip);
            Quick(Phant, d => d.Phant);
            Quick(ExpanderBypass, d => d.ExpanderBypass);
            Quick(EqualizerBypass, d => d.EqualizerBypass);
            Quick(CommpressBypass, d => d.CommpressBypass);
            Quick(AgcBypass, d => d.AgcBypass);
        }

        /// <summary>
        /// Analog and digital counts are added together, so 8 analog and 4 digital inputs give 12
        /// strips, InputView0 to InputView11.
        /// </summary>
        protected override int ChannelCount => (int)(BasicConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleInfo.InDigitChnNum);

        /// <summary>
        /// An "r,g,b" setting; when it has fewer than three parts, DefaultViewColor is used
        /// instead.
        /// </summary>
        protected override string ViewColor => DeviceConfig.SysConfig.InViewColor;

        protected override Color DefaultViewColor => Color.FromArgb(9, 23, 38);

        /// <summary>
        /// The strip whose GroupId equals this number gets the current colour, and every other
        /// strip gets dark grey.
        /// </summary>
        protected override int CurrentNumber => CurrentIoView.CurrentInNumber;

        protected override InputViewData DataOf(InputView view) => view.InpViewData;
    }
}
