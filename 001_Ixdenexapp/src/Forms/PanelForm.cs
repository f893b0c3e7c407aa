using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Ixdenex.app.Properties;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Panel config: which of the inputs and outputs the wall panels control, kept in
    /// Config\PanelConfig.xml beside the program.
    /// </summary>
    public class PanelForm : Form
    {
        public static readonly string ConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "PanelConfig.xml");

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
            Check(_inputs, LoadConfig().Inputs);
            Check(_outputs, LoadConfig().Outputs);
        }

        /// <summary>The panel channels (numbered from 1).</summary>
        public class PanelConfig
        {
            public List<int> Inputs { get; set; } = new List<int>();
            public List<int> Outputs { get; set; } = new List<int>();
        }

        public static PanelConfig LoadConfig()
        {
            if (!File.Exists(ConfigPath))
                return new PanelConfig();
            using (var stream = File.OpenRead(ConfigPath))
                return (PanelConfig)new XmlSerializer(typeof(PanelConfig)).Deserialize(stream);
        }

        private static void Check(CheckedListBox list, List<int> numbers)
        {
            foreach (int n in numbers.Where(n => n >= 1 && n <= list.Items.Count))
                list.SetItemChecked(n - 1, true);
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            var config = new PanelConfig
            {
                Inputs = _inputs.CheckedIndices.Cast<int>().Select(i => i + 1).ToList(),
                Outputs = _outputs.CheckedIndices.Cast<int>().Select(i => i + 1).ToList()
            };
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigPath));
            using (var stream = File.Create(ConfigPath))
                new XmlSerializer(typeof(PanelConfig)).Serialize(stream, config);
            DialogResult = DialogResult.OK;
        }
    }
}
