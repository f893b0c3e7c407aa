/*
 * Shows a progress bar during a firmware upgrade, and the user cannot close it because ControlBox
 * is off. Progress packets move the bar, and the end of the image transfer sets it to 100% with a
 * wait message. Either the processor's UpdateDev result or a logoff closes the form, and all four
 * DevManager handlers are detached again on close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// The firmware upgrade's progress: follows UpdateImageing packet by packet and closes when the
    /// processor reports the result (UpdateDev); the main window shows that result.
    /// </summary>
    public class Upgrading : Form
    {
        private readonly ProgressBar _progress;
        private readonly Label _label;

        public Upgrading()
        {
            Text = Resources.Upgrading_Title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 80);
            _label = new Label { Name = "label_Progress", Location = new Point(16, 12), Size = new Size(328, 20), Text = Resources.MainForm_DspUpgrade + "0%" };
            _progress = new ProgressBar { Name = "progressBar", Location = new Point(16, 40), Size = new Size(328, 18), Maximum = 100 };
            Controls.Add(_label);
            Controls.Add(_progress);
            DevManager.UpdateImageing += DevManager_UpdateImageing;
            DevManager.UpdateImaged += DevManager_UpdateImaged;
            DevManager.UpdateDev += DevManager_UpdateDev;
            // A logoff closes the form through the same handler, so the form does not stay open
            // after the device logs off.
            DevManager.DeviceLogoff += DevManager_UpdateDev;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            DevManager.UpdateImageing -= DevManager_UpdateImageing;
            DevManager.UpdateImaged -= DevManager_UpdateImaged;
            DevManager.UpdateDev -= DevManager_UpdateDev;
            DevManager.DeviceLogoff -= DevManager_UpdateDev;
            base.OnFormClosed(e);
        }

        private void DevManager_UpdateImageing(object sender, NetEventArgs e)
        {
            // Failed results and messages without a TagNetMsg leave the bar unchanged.
            if (e.Result != Protocal.StrCode.NETWORK_MSG_OK || !(e.Obj is Protocal.TagNetMsg))
                return;
            var msg = (Protocal.TagNetMsg)e.Obj;
            // A total of zero is skipped to avoid dividing by zero; integer division truncates, so
            // packet 37 of 150 gives 3700 / 150 = 24%.
            if (msg.MsgTotalnum != 0)
                ShowPercent(msg.MsgNum * 100 / msg.MsgTotalnum);
        }

        private void DevManager_UpdateImaged(object sender, NetEventArgs e)
        {
            ShowPercent(100);
            _label.Text = Resources.Upgrading_Wait;
        }

        private void DevManager_UpdateDev(object sender, NetEventArgs e)
        {
            if (!IsDisposed)
                Close();
        }

        private void ShowPercent(int percent)
        {
            // The value is clamped to 0-100 because ProgressBar.Value throws when set outside its
            // Minimum and Maximum.
            _progress.Value = Math.Max(0, Math.Min(100, percent));
            _label.Text = Resources.MainForm_DspUpgrade + _progress.Value + "%";
        }
    }
}
