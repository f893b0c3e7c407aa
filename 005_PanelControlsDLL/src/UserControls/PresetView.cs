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
    /// Menu entry that recalls scenes: a name and the scenes to recall in turn.
    /// </summary>
    public class PresetView : CtrlBase
    {
        public static EventHandler EventHandler_PresetEvent;

        Label lbl_menuname = new Label();
        TextBox tbox_menu = new TextBox();
        Label lbl_scene = new Label();
        CheckedListBox clist_scene = new CheckedListBox();
        Label btn_OK = new Label();

        public PresetView()
        {
            Size = new Size(500, 480);
            BackColor = Color.Transparent;
            lbl_menuname.SetBounds(40, 30, 120, 24);
            tbox_menu.SetBounds(170, 28, 260, 24);
            tbox_menu.MaxLength = 16;
            lbl_scene.SetBounds(40, 70, 120, 24);
            clist_scene.SetBounds(170, 68, 260, 300);
            clist_scene.CheckOnClick = true;
            btn_OK.SetBounds(179, 400, 142, 47);
            btn_OK.Image = Resources.baocun1;
            btn_OK.TextAlign = ContentAlignment.MiddleCenter;
            Controls.AddRange(new Control[] { lbl_menuname, tbox_menu, lbl_scene, clist_scene, btn_OK });
            btn_OK.Click += Btn_OK_Click;
            btn_OK.MouseEnter += (s, e) => btn_OK.Image = Resources.baocun2;
            btn_OK.MouseLeave += (s, e) => btn_OK.Image = Resources.baocun1;
            InterfaceFunc.EventHandler_ChangeLanguage += (s, e) => ChangeLanguage((int)s);
            ChangeLanguage(InterfaceFunc.type);
        }

        private void ChangeLanguage(int index)
        {
            lbl_menuname.Text = LanguageConfig.MenuName[index];
            lbl_scene.Text = LanguageConfig.Preset[index];
            btn_OK.Text = LanguageConfig.OK[index];
            clist_scene.Items.Clear();
            for (int i = 1; i <= 16; i++)
                clist_scene.Items.Add(LanguageConfig.Preset[index] + "-" + i);
        }

        public override void initdata()
        {
            tbox_menu.Text = "";
            for (int i = 0; i < clist_scene.Items.Count; i++)
                clist_scene.SetItemChecked(i, false);
        }

        public void InitData(DevManager2.PresetCmdData cmd)
        {
            initdata();
            tbox_menu.Text = Encoding.Default.GetString(cmd.ThirdArea).Replace("\0", "");
            foreach (byte scene in cmd.Value)
                if (scene > 0 && scene <= clist_scene.Items.Count)
                    clist_scene.SetItemChecked(scene - 1, true);
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbox_menu.Text))
            {
                MsgBoxShow(LanguageConfig.Preset[InterfaceFunc.type], LanguageConfig.menu_name[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                return;
            }
            if (clist_scene.CheckedIndices.Count == 0)
            {
                MsgBoxShow(LanguageConfig.Preset[InterfaceFunc.type], LanguageConfig.SceneSelect[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true, false);
                return;
            }
            DevManager2.PresetCmdData cmd = new DevManager2.PresetCmdData();
            cmd.Value = new byte[16];
            cmd.FirstArea = new byte[256];
            cmd.ThirdArea = new byte[256];
            for (int i = 0; i < clist_scene.CheckedIndices.Count; i++)
                cmd.Value[i] = (byte)(clist_scene.CheckedIndices[i] + 1);
            StringToFont s = new StringToFont();
            s.CreateCharSet(tbox_menu.Text);
            Array.ConstrainedCopy(s.content, 0, cmd.FirstArea, 0, Math.Min(256, s.content.Length));
            byte[] name = Encoding.Default.GetBytes(tbox_menu.Text);
            Array.ConstrainedCopy(name, 0, cmd.ThirdArea, 0, name.Length);
            SendDataMsg sdm = new SendDataMsg();
            sdm.init((ushort)DevManager2.MsgType.Preset, DevManager2.ToBytes(cmd), (byte)(PanelSetting.MaxViewIndex + 1));
            EventHandler_PresetEvent?.Invoke(sdm, null);
        }
    }
}
