/*
 * Builds a mixer menu entry: one output chosen from 96 and a set of checked inputs from 96.
 * InitData shows a stored entry, and the base OK button calls Check and then Save. Save packs the
 * output, the inputs and the name into a MixerCmdData and passes the resulting row record to
 * EventHandler_MixerEvent as the sender. Channels are 1-based in the record and 0-based in the
 * lists.
 */
using System;
using System.Windows.Forms;
using PanelControlsDLL.CustomClass;

namespace PanelControlsDLL.UserControls
{
    /// <summary>
    /// Menu entry that switches mixer inputs (at most 32) onto one mixer output.
    /// </summary>
    public class MixerView : MenuEntryView
    {
        /// <summary>
        /// Static, so every MixerView raises the same handler; the SendDataMsg arrives as sender
        /// and the event args are null.
        /// </summary>
        public static EventHandler EventHandler_MixerEvent;

        Label lbl_out = new Label();
        ComboBox cobox_out = new ComboBox();
        Label lbl_in = new Label();
        CheckedListBox clist_in = new CheckedListBox();

        public MixerView()
        {
            lbl_out.SetBounds(40, 70, 120, 24);
            cobox_out.SetBounds(170, 68, 260, 24);
            cobox_out.DropDownStyle = ComboBoxStyle.DropDownList;
            lbl_in.SetBounds(40, 110, 120, 24);
            clist_in.SetBounds(170, 108, 260, 270);
            clist_in.CheckOnClick = true;
            Controls.AddRange(new Control[] { lbl_menuname, tbox_menu, lbl_out, cobox_out, lbl_in, clist_in, btn_OK });
            // Fills both lists in the current language straight away; otherwise they would stay
            // empty until the language event fires.
            ChangeLanguage(InterfaceFunc.type);
        }

        protected override void ChangeLanguage(int index)
        {
            base.ChangeLanguage(index);
            lbl_out.Text = LanguageConfig.Output[index];
            lbl_in.Text = LanguageConfig.Input[index];
            // The lists are rebuilt, so the output choice is saved first. SelectedIndex is -1
            // before anything is chosen, and Max turns that into the first output. Checked inputs
            // are not carried over, so relabelling clears them.
            int selected = Math.Max(0, cobox_out.SelectedIndex);
            cobox_out.Items.Clear();
            clist_in.Items.Clear();
            // Item i-1 is labelled channel i, for example index 0 is "-1" and index 95 is "-96".
            for (int i = 1; i <= 96; i++)
            {
                cobox_out.Items.Add(LanguageConfig.Output[index] + "-" + i);
                clist_in.Items.Add(LanguageConfig.Input[index] + "-" + i);
            }
            cobox_out.SelectedIndex = selected;
        }

        public override void initdata()
        {
            tbox_menu.Text = "";
            cobox_out.SelectedIndex = 0;
            for (int i = 0; i < clist_in.Items.Count; i++)
                clist_in.SetItemChecked(i, false);
        }

        public void InitData(DevManager2.MixerCmdData cmd)
        {
            initdata();
            ShowName(cmd.ThirdArea);
            // OutChn 5 selects index 4; 0 or a value above 96 leaves the first output that
            // initdata set.
            if (cmd.OutChn > 0 && cmd.OutChn <= cobox_out.Items.Count)
                cobox_out.SelectedIndex = cmd.OutChn - 1;
            // Zero bytes are the unused slots of the 32-byte array and are skipped; a repeated
            // channel only checks the same item again.
            foreach (byte chn in cmd.InChn)
                if (chn > 0 && chn <= clist_in.Items.Count)
                    clist_in.SetItemChecked(chn - 1, true);
        }

        protected override string Title(int index) => LanguageConfig.Mixer[index];

        protected override string Check(int index)
        {
            if (clist_in.CheckedIndices.Count == 0)
                return LanguageConfig.MixerChnSelect[index];
            // The limit matches the 32 slots Save writes into InChn.
            if (clist_in.CheckedIndices.Count > 32)
                return LanguageConfig.MaxInputs[index];
            return null;
        }

        protected override void Save()
        {
            DevManager2.MixerCmdData cmd = new DevManager2.MixerCmdData();
            cmd.OutChn = (byte)(cobox_out.SelectedIndex + 1);
            cmd.InChn = new byte[32];
            // CheckedIndices is in ascending order, so checked items 0 and 9 give InChn {1, 10, 0,
            // …}, with the remaining slots left 0.
            for (int i = 0; i < clist_in.CheckedIndices.Count; i++)
                cmd.InChn[i] = (byte)(clist_in.CheckedIndices[i] + 1);
            NameAreas(out cmd.FirstArea, out cmd.ThirdArea);
            EventHandler_MixerEvent?.Invoke(Record(DevManager2.MsgType.UpdateMixer, cmd), null);
        }
    }
}
