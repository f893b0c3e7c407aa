using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.UserControls.Component
{
    /// <summary>
    /// The outputs a stage is routed to (DuckerView): a button per output channel, then USB and
    /// TEL, each bound to its mixer cross-point.
    /// </summary>
    [ToolboxItem(false)]
    public class MixerOutputControl : UserControl
    {
        private readonly Label label_Output;
        private readonly List<CheckedButton> _buttons = new List<CheckedButton>();
        // Each read of a resource picture builds a new Bitmap: the buttons share one of each.
        private static readonly Image Concave = Resources.concave, Convex = Resources.convex;

        public MixerOutputControl()
        {
            label_Output = new Label { Name = "label_Output", Location = new Point(2, 0), AutoSize = true };
            Controls.Add(label_Output);
            Changelanguage();
        }

        /// <summary>
        /// Binds outs[0..outChn-1] to the output buttons, outs[16] to USB and outs[17] to TEL
        /// (each shown only when the module has it).
        /// </summary>
        public void UpdateParam(NotifyValue<bool>[] outs, int outChn, bool usb, bool tel)
        {
            var shown = new List<KeyValuePair<string, NotifyValue<bool>>>();
            for (var i = 0; i < outChn && i < outs.Length; i++)
                shown.Add(new KeyValuePair<string, NotifyValue<bool>>((i + 1).ToString(), outs[i]));
            if (usb && outs.Length > 16)
                shown.Add(new KeyValuePair<string, NotifyValue<bool>>("USB", outs[16]));
            if (tel && outs.Length > 17)
                shown.Add(new KeyValuePair<string, NotifyValue<bool>>("TEL", outs[17]));
            shown.RemoveAll(p => p.Value == null);
            // The same outputs as the buttons there are (a layout pass hands new view data): rebind them.
            if (_buttons.Select(b => b.MyText).SequenceEqual(shown.Select(p => p.Key)))
            {
                for (var i = 0; i < shown.Count; i++)
                    _buttons[i].Value = shown[i].Value;
                return;
            }
            foreach (var button in _buttons)
            {
                Controls.Remove(button);
                button.Dispose();
            }
            _buttons.Clear();
            foreach (var p in shown)
                AddButton(p.Key, p.Value);
            LayOut();
        }

        public void Changelanguage()
        {
            label_Output.Text = Resources.MainView_Output;
        }

        private void AddButton(string text, NotifyValue<bool> value)
        {
            var button = new CheckedButton
            {
                Name = "checkedButton_Out" + text,
                MyText = text,
                CheckedBackPic = Concave,
                UnCheckedBackPic = Convex,
                ForeColor = ForeColor,
                Value = value
            };
            _buttons.Add(button);
            Controls.Add(button);
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            LayOut();
        }

        /// <summary>Two columns of buttons under the title, as many rows as it takes.</summary>
        private void LayOut()
        {
            var rows = (_buttons.Count + 1) / 2;
            if (rows == 0)
                return;
            var top = label_Output.Bottom + 4;
            var height = System.Math.Min(28, System.Math.Max(12, (Height - top) / rows - 4));
            var width = (Width - 6) / 2;
            for (var i = 0; i < _buttons.Count; i++)
                _buttons[i].SetBounds(2 + (i / rows) * (width + 2), top + (i % rows) * (height + 4), width, height);
        }
    }
}
