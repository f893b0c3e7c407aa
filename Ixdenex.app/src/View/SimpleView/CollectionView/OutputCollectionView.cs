/*
 * Fills the generic strip row with output strips. The constructor binds seven quick flags to
 * members of each strip's OutputViewData. The overrides supply the output channel count, the
 * current-strip colour and the current output number, so the base class can build, lay out and
 * colour the row.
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
    /// The row of output strips, one OutputView ("OutputView" + channel) per analog and digital output.
    /// </summary>
    [ToolboxItem(false)]
    public class OutputCollectionView : StripCollectionView<OutputView, OutputViewData>
    {
        /// <summary>
        /// Each quick flag reads true only while every visible strip with data has the member true.
        /// Setting the flag pushes the value to all of them.
        /// </summary>
        public NotifyValue<bool> Mute { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> ShowTip { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> DelayBypass { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> XoverBypass { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> EqualizerBypass { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> InvertDisable { get; } = new NotifyValue<bool>();
        public NotifyValue<bool> LimitBypass { get; } = new NotifyValue<bool>();

        /// <summary>
        /// The group "Output" gives strip names "OutputView" + index, which must match the names
        /// DcaView uses to find output strips.
        /// </summary>
        public OutputCollectionView() : base("Output")
        {
            Quick(Mute, d => d.Mute);
            Quick(ShowTip, d => d.ShowTip);
            // OutputViewData members use underscore names, unlike the matching input members.
            Quick(DelayBypass, d => d.Delay_bypass);
            Quick(XoverBypass, d => d.Xover_bypass);
            Quick(EqualizerBypass, d => d.Equalizer_bypass);
            Quick(InvertDisable, d => d.Invert_disable);
            Quick(LimitBypass, d => d.Limit_bypass);
        }

        /// <summary>
        /// Adds analog and digital outputs, so 16 analog and 0 digital outputs give OutputView0 to
        /// OutputView15.
        /// </summary>
        protected override int ChannelCount => (int)(BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleInfo.OutDigitChnNum);

        /// <summary>
        /// Parsed as "r,g,b"; with fewer than three parts the colour falls back to DefaultViewColor
        /// below.
        /// </summary>
        protected override string ViewColor => DeviceConfig.SysConfig.OutViewColor;

        protected override Color DefaultViewColor => Color.FromArgb(45, 74, 104);

        protected override int CurrentNumber => CurrentIoView.CurrentOutNumber;

        protected override OutputViewData DataOf(OutputView view) => view.OutpViewData;
    }
}
