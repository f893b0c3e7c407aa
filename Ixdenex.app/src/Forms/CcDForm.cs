/*
 * Builds a read-only table with one row per scene, numbered 1 to SceneCount, each paired with the
 * hex call-scene datagram that CallSceneCommand encodes for that number. The processor's port from
 * BasicConfig.ModuleInfo heads the form. The save button writes that same port line plus every
 * grid row to a text file the user picks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Central-control commands: the UDP datagram (hex) a control system sends to the processor's port
    /// to call each scene, listed and saved to a text file.
    /// </summary>
    public class CcDForm : Form
    {
        /// <summary>
        /// Rows are built for scene numbers 1 through this count inclusive, and the number itself
        /// goes into the message's MsgSub.
        /// </summary>
        public const int SceneCount = 16;

        private readonly DataGridView _grid;

        public CcDForm()
        {
            Text = Resources.CcDForm_Title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(520, 400);
            var port = new Label { Name = "label_Port", Location = new Point(12, 10), Size = new Size(496, 20), Text = Resources.CcDForm_Port + BasicConfig.ModuleInfo.Port };
            _grid = new DataGridView
            {
                Name = "dataGridView_Commands", Location = new Point(12, 34), Size = new Size(496, 320), ReadOnly = true,
                AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            _grid.Columns.Add("Scene", Resources.CCForm_Scene);
            _grid.Columns.Add("Command", Resources.CcDForm_Command);
            _grid.Columns[0].FillWeight = 25;
            // Scene numbers start at 1, so each row's index is one less than its scene number.
            for (int id = 1; id <= SceneCount; id++)
                _grid.Rows.Add(id.ToString(), CallSceneCommand(id));
            var save = new Button { Name = "button_Save", Text = Resources.btnSave, Location = new Point(332, 364), Size = new Size(84, 26) };
            var close = new Button { Name = "button_Close", Text = Resources.RegisterForm_Close, Location = new Point(424, 364), Size = new Size(84, 26), DialogResult = DialogResult.Cancel };
            save.Click += Save_Click;
            Controls.AddRange(new Control[] { port, _grid, save, close });
            CancelButton = close;
        }

        /// <summary>The call-scene datagram as hex bytes separated by spaces.</summary>
        public static string CallSceneCommand(int sceneId)
        {
            var msg = new Protocal.TagNetMsg { MsgType = (ushort)Protocal.NetCmd.CallScene, MsgSub = (ushort)sceneId };
            // BitConverter.ToString joins the bytes as two-digit upper-case hex with dashes, and
            // the dashes become spaces: bytes 0x01 and 0x2A give "01-2A" and then "01 2A".
            return BitConverter.ToString(msg.ToBytes()).Replace('-', ' ');
        }

        private void Save_Click(object sender, EventArgs e)
        {
            var dialog = new SaveFileDialog { Filter = Resources.CcDForm_Title + "(*.txt)|*.txt" };
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;
            var text = new StringBuilder();
            text.AppendLine(Resources.CcDForm_Port + BasicConfig.ModuleInfo.Port);
            // Each line is the scene caption, a space, the scene number, a tab and the hex
            // command, read back from the grid cells in row order.
            foreach (DataGridViewRow row in _grid.Rows)
                text.AppendLine(Resources.CCForm_Scene + " " + row.Cells[0].Value + "\t" + row.Cells[1].Value);
            // WriteAllText replaces any existing file of that name.
            File.WriteAllText(dialog.FileName, text.ToString());
        }
    }
}
