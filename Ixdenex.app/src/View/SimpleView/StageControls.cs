using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.UserControls.Component;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The controls the stage views without a designer file (GeqView, AutoMixerView, AncView, AecView,
    /// InAnsMixerView, OutputSensitivityView) build in code, in the look of the designer-built views.
    /// Labels are named label_Key so Multilanguage gives them the text of the resource View_Key.
    /// </summary>
    internal static class StageControls
    {
        public static readonly Color TextColor = Color.FromArgb(204, 204, 204);
        public static readonly Color OnColor = Color.FromArgb(1, 232, 243);

        public static Label Label(Control parent, string key, int x, int y, int width = 70)
        {
            var label = new Label
            {
                Name = "label_" + key,
                Text = key,
                Location = new Point(x, y),
                Size = new Size(width, 18),
                ForeColor = TextColor,
                BackColor = Color.Transparent,
                TextAlign = ContentAlignment.MiddleCenter
            };
            parent.Controls.Add(label);
            return label;
        }

        /// <summary>A knob with its caption above and its value box below, 70 px wide.</summary>
        public static TurnKnob Knob(Control parent, string key, int x, int y, int decimals, out MyTextBox box)
        {
            Label(parent, key, x, y);
            var knob = new TurnKnob
            {
                Location = new Point(x + 13, y + 18),
                Size = new Size(44, 44),
                ForeColor = OnColor,
                IsDrawRing = true,
                ArcWidth = 3f,
                Padding = new Padding(6),
                DecimalOffset = decimals
            };
            box = Box(parent, x + 8, y + 66, decimals);
            parent.Controls.Add(knob);
            return knob;
        }

        public static MyTextBox Box(Control parent, int x, int y, int decimals, int width = 54)
        {
            var box = new MyTextBox
            {
                Location = new Point(x, y),
                Size = new Size(width, 21),
                BackColor = Color.FromArgb(9, 23, 38),
                ForeColor = TextColor,
                BorderStyle = BorderStyle.FixedSingle,
                TextAlign = HorizontalAlignment.Center,
                DecimalOffset = decimals,
                IsFloat = decimals > 0
            };
            parent.Controls.Add(box);
            return box;
        }

        /// <summary>A toggle in the look of the views' bypass buttons, showing text when on and off.</summary>
        public static CheckedButton Button(Control parent, string name, string text, int x, int y, int width = 64, int height = 22)
        {
            var button = new CheckedButton
            {
                Name = name,
                Location = new Point(x, y),
                Size = new Size(width, height),
                BackColor = Color.Transparent,
                ForeColor = TextColor,
                MyText = text,
                CheckedColor = OnColor,
                UnCheckedColor = Color.FromArgb(51, 59, 63),
                CheckFontColor = Color.Black,
                UnCheckFontColor = TextColor,
                TabStop = false
            };
            parent.Controls.Add(button);
            return button;
        }

        /// <summary>The bypass button: shows the bypass text when on, the enable text when off.</summary>
        public static CheckedButton ByPass(Control parent, int x, int y)
        {
            var button = Button(parent, "checkedButton_ByPass", "", x, y);
            button.CheckedColor = Color.FromArgb(51, 59, 63);
            button.UnCheckedColor = OnColor;
            button.CheckFontColor = TextColor;
            button.UnCheckFontColor = Color.Black;
            return button;
        }

        /// <summary>The reset button; a click asks first, then hands the view's reset on.</summary>
        public static CheckedButton ResetAll(Control parent, int x, int y, Action reset)
        {
            var button = Button(parent, "normalButton_ResetAll", "", x, y);
            button.ShowMytext = true;
            button.Click += (s, e) =>
            {
                var msgForm = new MsgForm(Resources.MainForm_ParamReset, DevManager.GlobalFont);
                if (msgForm.ShowDialog() == DialogResult.OK)
                    reset();
            };
            return button;
        }

        /// <summary>count routing buttons numbered from 1, in rows of perRow, under a caption.</summary>
        public static CheckedButton[] Buttons(Control parent, string key, int count, int x, int y, int perRow, int width = 36)
        {
            var label = Label(parent, key, x, y, perRow * (width + 2));
            var buttons = new CheckedButton[count];
            for (int i = 0; i < count; i++)
            {
                buttons[i] = Button(parent, key + (i + 1), (i + 1).ToString(), x + i % perRow * (width + 2), y + 18 + i / perRow * 24, width);
                buttons[i].Tag = label;
            }
            return buttons;
        }

        /// <summary>
        /// Binds button i to values[i]; a button with no value (none on this module) is hidden, and
        /// the caption with the last of them.
        /// </summary>
        public static void Bind(IList<CheckedButton> buttons, IList<NotifyValue<bool>> values)
        {
            var any = false;
            for (int i = 0; i < buttons.Count; i++)
                any |= Bind(buttons[i], values != null && i < values.Count ? values[i] : null);
            if (buttons.Count > 0 && buttons[0].Tag is Label label)
                label.Visible = any;
        }

        public static bool Bind(CheckedButton button, NotifyValue<bool> value)
        {
            button.Value = value;
            button.Visible = value != null;
            return value != null;
        }

        /// <summary>The USB, USB2, SPL and ducker path buttons, each (dx, dy) on from the one before.</summary>
        public static CheckedButton[] Paths(Control parent, int x, int y, int dx, int dy)
        {
            var names = new[] { "USB", "USB2", "SPL", "Ducker" };
            var buttons = new CheckedButton[names.Length];
            for (int i = 0; i < names.Length; i++)
                buttons[i] = Button(parent, "checkedButton_" + names[i], names[i], x + i * dx, y + i * dy);
            return buttons;
        }

        public static void BindPaths<T>(CheckedButton[] paths, AlgMixerViewData<T> data) where T : AlgMixerViewData<T>, new()
        {
            Bind(paths, new[] { data.UsbMixerValue, data.UsbMixerValue2, data.SplMixerValues, data.DuckerMixerValues });
        }

        /// <summary>The outputs (local, USB, TEL) the result goes to, and right of them the Dante outputs in two columns.</summary>
        public static MixerOutputControl Outputs(Control parent, int x, int y, out CheckedButton[] danteOutputs)
        {
            var outputs = new MixerOutputControl { Location = new Point(x, y), Size = new Size(111, 330), ForeColor = TextColor };
            parent.Controls.Add(outputs);
            danteOutputs = Buttons(parent, "DanteOutput", 16, x + 120, y, 2, 50);
            return outputs;
        }

        public static void BindOutputs(MixerOutputControl outputs, CheckedButton[] danteOutputs, NotifyValue<bool>[] values, NotifyValue<bool>[] danteValues)
        {
            if (values != null)
                outputs.UpdateParam(values, (int)BasicConfig.ModuleInfo.OutChnnNum, BasicConfig.ModuleInfo.IsHaveUSB, BasicConfig.ModuleInfo.IsHaveTEL);
            Bind(danteOutputs, danteValues);
        }

        /// <summary>The arrow at the top left that picks the channel an output stage shows.</summary>
        public static FastChannels Channels(Control parent)
        {
            var channels = new FastChannels
            {
                BackgroundImage = Resources.DownArrow,
                BackgroundImageLayout = ImageLayout.Zoom,
                Location = new Point(1, 1),
                Size = new Size(19, 15)
            };
            parent.Controls.Add(channels);
            return channels;
        }

        /// <summary>A level choice (Off, Low, Medium, High: the values 0 to 3) under its caption.</summary>
        public static ComboFormBox Level(Control parent, string key, int x, int y)
        {
            Label(parent, key, x, y, 90);
            var combo = new ComboFormBox
            {
                Location = new Point(x + 5, y + 18),
                Size = new Size(80, 22),
                ForeColor = OnColor,
                BackColor = Color.FromArgb(9, 23, 38)
            };
            parent.Controls.Add(combo);
            return combo;
        }

        /// <summary>The level names of the current language, valued 0, 1, 2 …</summary>
        public static List<DorpDownPair<string, object>> LevelNames()
        {
            var names = Resources.InAfcView_level.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var list = new List<DorpDownPair<string, object>>();
            for (int i = 0; i < names.Length; i++)
                list.Add(new DorpDownPair<string, object>(names[i], (byte)i));
            return list;
        }
    }
}
