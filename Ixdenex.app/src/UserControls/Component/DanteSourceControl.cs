/*
 * Keeps a table of each device's transmit channels, built from the add and remove calls, and shows
 * it as two linked combo boxes. The device list is rebuilt from the table's keys. The channel list
 * is rebuilt from the chosen device's labels whenever the device choice or the table changes.
 * Choosing a channel while a device is chosen sends a route for RxIndex. The label text comes from
 * DantePresenters.DanteRxChn, not from the boxes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Presenters;
using Ixdenex.bas.Core;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.UserControls.Component
{
    /// <summary>
    /// The Dante source of one receive channel (RxIndex): the Dante devices and their transmit
    /// channels found on the network, as MainForm hands them on; choosing a device and one of its
    /// channels routes it to the receive channel (DantePresenters.DanteSetRoute). The label shows
    /// the channel's route as the device last reported it.
    /// </summary>
    [ToolboxItem(false)]
    public class DanteSourceControl : UserControl
    {
        /// <summary>Device name → its transmit channels (id → label).</summary>
        private readonly Dictionary<string, SortedDictionary<int, string>> _devices = new Dictionary<string, SortedDictionary<int, string>>();
        private readonly NotifyValue<string> _device = new NotifyValue<string>();
        private readonly NotifyValue<string> _channel = new NotifyValue<string>();
        private readonly ComboFormBox _deviceBox = new ComboFormBox { Location = new Point(0, 0), Size = new Size(120, 20), ListBackColor = Color.FromArgb(43, 43, 43), ForeColor = Color.White };
        private readonly ComboFormBox _channelBox = new ComboFormBox { Location = new Point(0, 24), Size = new Size(120, 20), ListBackColor = Color.FromArgb(43, 43, 43), ForeColor = Color.White };
        private readonly Label _route = new Label { Location = new Point(0, 48), Size = new Size(120, 18), ForeColor = Color.FromArgb(204, 204, 204) };

        public DanteSourceControl()
        {
            Size = new Size(120, 66);
            Controls.AddRange(new Control[] { _deviceBox, _channelBox, _route });
            // The handlers are attached only after both values are bound, so nothing the binding
            // raises reaches them.
            _deviceBox.Value = _device;
            _channelBox.Value = _channel;
            _device.PropertyChanged += Device_PropertyChanged;
            _channel.PropertyChanged += Channel_PropertyChanged;
        }

        /// <summary>The receive channel routed here (0-based).</summary>
        public int RxIndex { get; private set; }

        public void SetRxIndex(int rxIndex)
        {
            // Another receive channel starts with no choice (sending nothing), so any choice routes it.
            if (rxIndex != RxIndex)
            {
                // With both values null, Channel_PropertyChanged returns early, so switching the
                // receive channel sends no route, and the device change empties the channel list.
                // Calling with the same index keeps the current choice.
                _channel.Value = null;
                _device.Value = null;
                _deviceBox.DorpDownSelectItem = null;
            }
            RxIndex = rxIndex;
            ShowSelChnName(rxIndex);
        }

        public void AddDanteDev(string devName, Protocal.DanteDevice device)
        {
            AddDanteDevname(devName);
        }

        public void AddDanteDevname(string devName)
        {
            // A device already known keeps its channels. The device and channel lists are rebuilt
            // in either case.
            if (!_devices.ContainsKey(devName))
                _devices.Add(devName, new SortedDictionary<int, string>());
            UpdateDevices();
        }

        public void AddDanteChn(string devName, string label, string canonicalName, int id)
        {
            AddDanteDevname(devName);
            // An empty label falls back to the canonical name, and a repeated id replaces its
            // entry. For example, id 3 with label "" and canonical name "01" lists "01", and
            // channels appear in ascending id order.
            _devices[devName][id] = string.IsNullOrEmpty(label) ? canonicalName : label;
            UpdateChannels();
        }

        /// <summary>A channel's label changed.</summary>
        public void AddDanteLable(string devName, string label, string canonicalName, int id)
        {
            AddDanteChn(devName, label, canonicalName, id);
        }

        public void RemoveDanteChn(string devName, string label, string canonicalName, int id)
        {
            // The lists are rebuilt only when both the device and the id were present.
            if (_devices.TryGetValue(devName, out var channels) && channels.Remove(id))
                UpdateChannels();
        }

        public void RemoveDanteDev(string devName)
        {
            if (_devices.Remove(devName))
                UpdateDevices();
        }

        /// <summary>Shows the route of receive channel rxIndex, if that is this control's channel.</summary>
        public void ShowSelChnName(int rxIndex)
        {
            if (rxIndex != RxIndex || rxIndex < 0 || rxIndex >= DantePresenters.DanteRxChn.Count)
                return;
            var rx = DantePresenters.DanteRxChn[rxIndex];
            // Both names are decoded from the entry's byte fields. For example, "Ch1" and "Stage"
            // show "Ch1@Stage". An empty channel name clears the label, whatever the device name
            // is.
            string chn = Encoding.UTF8.GetString(DantePresenters.GetValBytes(rx.TxChnName));
            string dev = Encoding.UTF8.GetString(DantePresenters.GetValBytes(rx.TxDevName));
            _route.Text = chn.Length == 0 ? "" : chn + "@" + dev;
        }

        private void UpdateDevices()
        {
            _deviceBox.DataSource = _devices.Keys.Select(d => new DorpDownPair<string, object>(d, d)).ToList();
            UpdateChannels();
        }

        private void UpdateChannels()
        {
            // The selection is cleared before the new list replaces the old one. With no device
            // chosen, or a name not in the table, the list is empty.
            _channelBox.DorpDownSelectItem = null;
            _channelBox.DataSource = _device.Value != null && _devices.TryGetValue(_device.Value, out var channels)
                ? channels.Values.Select(c => new DorpDownPair<string, object>(c, c)).ToList()
                : new List<DorpDownPair<string, object>>();
        }

        private void Device_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateChannels();
        }

        /// <summary>Routes the chosen transmit channel of the chosen device to RxIndex.</summary>
        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_device.Value == null || _channel.Value == null || RxIndex < 0 || RxIndex >= DantePresenters.DanteRxChn.Count)
                return;
            var old = DantePresenters.DanteRxChn[RxIndex];
            // The route carries the chosen channel's label text, not its id, with each name
            // written into 32 bytes. It keeps the receive channel's own name from the current
            // entry.
            var rx = new Protocal.DanteRxChannel
            {
                Id = (ushort)RxIndex,
                RxName = old.RxName,
                TxChnName = DantePresenters.StringToBytes(32, _channel.Value),
                TxDevName = DantePresenters.StringToBytes(32, _device.Value)
            };
            DantePresenters.DanteSetRoute(rx);
        }
    }
}
