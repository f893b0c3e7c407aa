/*
 * Lists one check box per input and per output. While the form is built it asks the processor for
 * its current panel config and ticks the boxes from the two 32-bit masks in the answer. OK packs
 * the ticks back into two masks and sends them in the same layout. The handler stays attached to
 * DevManager.PanelConfigGetted until the form closes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Extensions;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Panel config: which of the inputs and outputs the wall panels control, a setting of the
    /// processor logged in to: read from it when the form opens, sent to it on OK.
    /// </summary>
    public class PanelForm : Form
    {
        private readonly CheckedListBox _inputs;
        private readonly CheckedListBox _outputs;

        public PanelForm(int inputCount, int outputCount)
        {
            Text = Resources.PanelForm_Title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 400);
            var inLabel = new Label { Text = Resources.MainView_Input, Location = new Point(12, 10), Size = new Size(160, 20) };
            var outLabel = new Label { Text = Resources.MainView_Output, Location = new Point(188, 10), Size = new Size(160, 20) };
            _inputs = new CheckedListBox { Name = "checkedListBox_Inputs", Location = new Point(12, 32), Size = new Size(160, 320), CheckOnClick = true };
            _outputs = new CheckedListBox { Name = "checkedListBox_Outputs", Location = new Point(188, 32), Size = new Size(160, 320), CheckOnClick = true };
            for (int i = 1; i <= inputCount; i++)
                _inputs.Items.Add(Resources.MainView_Input + " " + i);
            for (int i = 1; i <= outputCount; i++)
                _outputs.Items.Add(Resources.MainView_Output + " " + i);
            var ok = new Button { Name = "button_OK", Text = "OK", Location = new Point(176, 364), Size = new Size(84, 26) };
            var cancel = new Button { Name = "button_Cancel", Text = "Cancel", Location = new Point(266, 364), Size = new Size(84, 26), DialogResult = DialogResult.Cancel };
            ok.Click += Ok_Click;
            Controls.AddRange(new Control[] { inLabel, outLabel, _inputs, _outputs, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            // The handler is attached before PanelConfig(null) sends the request, so an answer
            // raised during that call still reaches it.
            DevManager.PanelConfigGetted += DevManager_PanelConfigGetted;
            FormClosed += (s, e) => DevManager.PanelConfigGetted -= DevManager_PanelConfigGetted;
            DevManager.PanelConfig(null);
        }

        /// <summary>The processor's config: the inputs' and the outputs' masks (u32 each, bit 0 is channel 1).</summary>
        private void DevManager_PanelConfigGetted(object sender, NetEventArgs e)
        {
            // Replies shorter than 8 bytes do not hold a full pair of masks, and they leave the
            // boxes as they are.
            var config = (byte[])e.Obj;
            if (config.Length < 8)
                return;
            Check(_inputs, BitConverter.ToUInt32(config, 0));
            Check(_outputs, BitConverter.ToUInt32(config, 4));
        }

        private static void Check(CheckedListBox list, uint mask)
        {
            // Item i takes bit i of the mask: a mask of 5 (binary 101) ticks items 0 and 2, which
            // are shown as channels 1 and 3.
            for (int i = 0; i < list.Items.Count; i++)
                list.SetItemChecked(i, mask.UintGetBitValue(i));
        }

        private static byte[] Mask(CheckedListBox list)
        {
            // Does the reverse of Check: the ticked items become bits of a uint, and BitConverter
            // writes its four bytes in the machine's byte order.
            return BitConverter.GetBytes(Enumerable.Range(0, list.Items.Count).Select(list.GetItemChecked).ToArray().BoolArrayToUInt());
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // The inputs' bytes come first and the outputs' second, matching the offsets 0 and 4
            // that the reply handler reads; setting DialogResult closes the form when it is shown
            // modally.
            DevManager.PanelConfig(Mask(_inputs).Concat(Mask(_outputs)).ToArray());
            DialogResult = DialogResult.OK;
        }
    }
}
