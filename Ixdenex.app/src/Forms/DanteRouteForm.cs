/*
 * Lists the processor's Dante receive channels from DantePresenters.DanteRxChn in an editable grid
 * where only the transmit channel and transmit device columns can change. Apply compares each row
 * with the stored channel and sends a route only for rows that differ, then asks for the channel
 * list again. The form listens to DevManager.DanteEvent only while shown, and it rebuilds the grid
 * when the final page of a receive-channel reply arrives.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Presenters;
using Ixdenex.app.Properties;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Dante routes: each receive channel of the processor with the transmit channel and device it
    /// takes; edited routes are sent with DanteSetRoute, and the list is read again from the processor.
    /// </summary>
    public class DanteRouteForm : Form
    {
        private readonly DataGridView _grid;

        public DanteRouteForm()
        {
            Text = Resources.Dante_Route;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(560, 420);
            _grid = new DataGridView
            {
                Name = "dataGridView_Routes", Location = new Point(12, 12), Size = new Size(536, 360),
                AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            _grid.Columns.Add("Id", "Id");
            _grid.Columns.Add("RxName", "Rx");
            _grid.Columns.Add("TxChnName", "Tx");
            _grid.Columns.Add("TxDevName", Resources.DevForm);
            _grid.Columns[0].ReadOnly = true;
            _grid.Columns[1].ReadOnly = true;
            _grid.Columns[0].FillWeight = 20;
            var refresh = new Button { Name = "button_Refresh", Text = Resources.DanteRouteForm_Refresh, Location = new Point(276, 382), Size = new Size(84, 26) };
            var apply = new Button { Name = "button_Apply", Text = Resources.DanteRouteForm_Apply, Location = new Point(370, 382), Size = new Size(84, 26) };
            var close = new Button { Name = "button_Close", Text = Resources.RegisterForm_Close, Location = new Point(464, 382), Size = new Size(84, 26), DialogResult = DialogResult.Cancel };
            refresh.Click += (s, e) => DantePresenters.DanteGetRxChn(0);
            apply.Click += Apply_Click;
            Controls.AddRange(new Control[] { _grid, refresh, apply, close });
            CancelButton = close;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            DevManager.DanteEvent += DevManager_DanteEvent;
            ShowRoutes();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Unsubscribing here stops the static event from calling back into a closed form.
            DevManager.DanteEvent -= DevManager_DanteEvent;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Caps the rows at 64 for a Dante64 module and at BasicConfig.MaxDanteChannelCount
        /// otherwise, and never goes beyond the channels actually stored: with 20 stored channels
        /// on a Dante64 module, 20 rows show.
        /// </summary>
        private static int ChannelCount
        {
            get { return Math.Min(DantePresenters.DanteRxChn.Count, BasicConfig.ModuleInfo.IsDante64 ? 64 : BasicConfig.MaxDanteChannelCount); }
        }

        private void ShowRoutes()
        {
            _grid.Rows.Clear();
            for (int i = 0; i < ChannelCount; i++)
            {
                var chn = DantePresenters.DanteRxChn[i];
                // The Id column shows the one-based number, while Apply sends the zero-based index
                // i as the channel Id.
                _grid.Rows.Add(i + 1, Text32(chn.RxName), Text32(chn.TxChnName), Text32(chn.TxDevName));
            }
        }

        private void Apply_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _grid.Rows.Count && i < ChannelCount; i++)
            {
                var old = DantePresenters.DanteRxChn[i];
                string tx = Convert.ToString(_grid.Rows[i].Cells[2].Value) ?? "";
                string dev = Convert.ToString(_grid.Rows[i].Cells[3].Value) ?? "";
                // Unchanged rows are skipped, so only edited routes produce a DanteSetRoute call.
                if (tx == Text32(old.TxChnName) && dev == Text32(old.TxDevName))
                    continue;
                // The receive name is resent as shown because its column is read-only; all three
                // strings are converted with 32 passed to StringToBytes as the size.
                var chn = new Protocal.DanteRxChannel
                {
                    Id = (ushort)i,
                    RxName = DantePresenters.StringToBytes(32, Convert.ToString(_grid.Rows[i].Cells[1].Value) ?? ""),
                    TxChnName = DantePresenters.StringToBytes(32, tx),
                    TxDevName = DantePresenters.StringToBytes(32, dev)
                };
                DantePresenters.DanteSetRoute(chn);
            }
            // Requests the list again so the grid shows what the processor now holds once the last
            // page arrives.
            DantePresenters.DanteGetRxChn(0);
        }

        /// <summary>
        /// With MsgTotalnum 4, MsgNum 3 passes the test (3 + 1 &gt;= 4) while 0 to 2 do not;
        /// BeginInvoke then queues ShowRoutes on the form's thread without waiting for it.
        /// </summary>
        private void DevManager_DanteEvent(object sender, NetEventArgs e)
        {
            // The main window stores each page of receive channels; the last page refreshes the list.
            if ((Protocal.EMsgDante)e.MsgSub == Protocal.EMsgDante.DANTE_RXCHN && e.MsgNum + 1 >= e.MsgTotalnum && !IsDisposed)
                BeginInvoke(new Action(ShowRoutes));
        }

        private static string Text32(byte[] bytes)
        {
            // A null field shows as empty. Otherwise the bytes GetValBytes returns are decoded as
            // UTF-8, and Apply compares against values made by this same conversion.
            return bytes == null ? "" : Encoding.UTF8.GetString(DantePresenters.GetValBytes(bytes));
        }
    }
}
