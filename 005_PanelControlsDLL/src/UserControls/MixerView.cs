using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PanelControlsDLL.CustomClass;
using PanelControlsDLL.Forms;
using PanelControlsDLL.Properties;

namespace PanelControlsDLL.UserControls
{
    /// <summary>
    /// Menu entry that switches mixer inputs (at most 32) onto one mixer output.
    /// </summary>
    public class MixerView : CtrlBase
    {
        public static EventHandler EventHandler_MixerEvent;

        Label lbl_menuname = new Label();
        TextBox tbox_menu = new TextBox();
        Label lbl_out = new Label();
        ComboBox cobox_out = new ComboBox();
        Label lbl_in = new Label();
        CheckedListBox clist_in = new CheckedListBox();
        Label btn_OK = new Label();

        public MixerView()
        {
            Size = new Size(500, 480);
            BackColor = Color.Transparent;
            lbl_menuname.SetBounds(40, 30, 120, 24);
            tbox_menu.SetBounds(170, 28, 260, 24);
            tbox_menu.MaxLength = 16;
            lbl_out.SetBounds(40, 70, 120, 24);
            cobox_out.SetBounds(170, 68, 260, 24);
            cobox_out.DropDownStyle = ComboBoxStyle.DropDownList;
            lbl_in.SetBounds(40, 110, 120, 24);
            clist_in.SetBounds(170, 108, 260, 270);
            clist_in.CheckOnClick = true;
            btn_OK.SetBounds(179, 400, 142, 47);
            btn_OK.Image = Resources.baocun1;
            btn_OK.TextAlign = ContentAlignment.MiddleCenter;
            Controls.AddRange(new Control[] { lbl_menuname, tbox_menu, lbl_out, cobox_out, lbl_in, clist_in, btn_OK });
            btn_OK.Click += Btn_OK_Click;
            btn_OK.MouseEnter += (s, e) => btn_OK.Image = Resources.baocun2;
            btn_OK.MouseLeave += (s, e) => btn_OK.Image = Resources.baocun1;
            InterfaceFunc.EventHandler_ChangeLanguage += (s, e) => ChangeLanguage((int)s);
            ChangeLanguage(InterfaceFunc.type);
        }

        private void ChangeLanguage(int index)
        {
            lbl_menuname.Text = LanguageConfig.MenuName[index];
            lbl_out.Text = LanguageConfig.Output[index];
            lbl_in.Text = LanguageConfig.Input[index];
            btn_OK.Text = LanguageConfig.OK[index];
            int selected = Math.Max(0, cobox_out.SelectedIndex);
            cobox_out.Items.Clear();
            clist_in.Items.Clear();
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
            tbox_menu.Text = Encoding.Default.GetString(cmd.ThirdArea).Replace("\0", "");
            if (cmd.OutChn > 0 && cmd.OutChn <= cobox_out.Items.Count)
                cobox_out.SelectedIndex = cmd.OutChn - 1;
            foreach (byte chn in cmd.InChn)
                if (chn > 0 && chn <= clist_in.Items.Count)
                    clist_in.SetItemChecked(chn - 1, true);
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            string error = null;
            if (string.IsNullOrEmpty(tbox_menu.Text))
                error = LanguageConfig.menu_name[InterfaceFunc.type];
            else if (clist_in.CheckedIndices.Count == 0)
                error = LanguageConfig.MixerChnSelect[InterfaceFunc.type];
            else if (clist_in.CheckedIndices.Count > 32)
                error = LanguageConfig.MaxInputs[InterfaceFunc.type];
            if (error != null)
            {
                MsgBoxShow(LanguageConfig.Mixer[InterfaceFunc.type], error, LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                return;
            }
            DevManager2.MixerCmdData cmd = new DevManager2.MixerCmdData();
            cmd.OutChn = (byte)(cobox_out.SelectedIndex + 1);
            cmd.InChn = new byte[32];
            cmd.FirstArea = new byte[256];
            cmd.ThirdArea = new byte[256];
            for (int i = 0; i < clist_in.CheckedIndices.Count; i++)
                cmd.InChn[i] = (byte)(clist_in.CheckedIndices[i] + 1);
            StringToFont s = new StringToFont();
            s.CreateCharSet(tbox_menu.Text);
            Array.ConstrainedCopy(s.content, 0, cmd.FirstArea, 0, Math.Min(256, s.content.Length));
            byte[] name = Encoding.Default.GetBytes(tbox_menu.Text);
            Array.ConstrainedCopy(name, 0, cmd.ThirdArea, 0, name.Length);
            SendDataMsg sdm = new SendDataMsg();
            sdm.init((ushort)DevManager2.MsgType.UpdateMixer, DevManager2.ToBytes(cmd), (byte)(PanelSetting.MaxViewIndex + 1));
            EventHandler_MixerEvent?.Invoke(sdm, null);
        }
    }
}
