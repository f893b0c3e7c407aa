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
    /// A menu entry page: the entry's name on top, the page's own controls, the OK button below.
    /// OK refuses an entry without a name or one Check finds fault with; else Save sends it.
    /// </summary>
    public abstract class MenuEntryView : CtrlBase
    {
        protected Label lbl_menuname = new Label();
        protected TextBox tbox_menu = new TextBox();
        protected Label btn_OK = new Label();

        protected MenuEntryView()
        {
            Size = new Size(500, 480);
            BackColor = Color.Transparent;
            lbl_menuname.SetBounds(40, 30, 120, 24);
            tbox_menu.SetBounds(170, 28, 260, 24);
            tbox_menu.MaxLength = 16;
            btn_OK.SetBounds(179, 400, 142, 47);
            btn_OK.Image = Resources.baocun1;
            btn_OK.TextAlign = ContentAlignment.MiddleCenter;
            btn_OK.Click += Btn_OK_Click;
            btn_OK.MouseEnter += (s, e) => btn_OK.Image = Resources.baocun2;
            btn_OK.MouseLeave += (s, e) => btn_OK.Image = Resources.baocun1;
            InterfaceFunc.EventHandler_ChangeLanguage += (s, e) => ChangeLanguage((int)s);
        }

        protected virtual void ChangeLanguage(int index)
        {
            lbl_menuname.Text = LanguageConfig.MenuName[index];
            btn_OK.Text = LanguageConfig.OK[index];
        }

        /// <summary>The title of the page's messages, in language index.</summary>
        protected abstract string Title(int index);

        /// <summary>What is wrong with the entry, in language index; null when it can be saved.</summary>
        protected abstract string Check(int index);

        /// <summary>Sends the entry.</summary>
        protected abstract void Save();

        /// <summary>Shows the name an entry came with (NUL-padded text).</summary>
        protected void ShowName(byte[] text)
        {
            tbox_menu.Text = Encoding.Default.GetString(text).Replace("\0", "");
        }

        /// <summary>The name as the panel shows it: its glyphs and its text, 256 bytes each.</summary>
        protected void NameAreas(out byte[] glyphs, out byte[] text)
        {
            glyphs = new byte[256];
            text = new byte[256];
            StringToFont s = new StringToFont();
            s.CreateCharSet(tbox_menu.Text);
            Array.ConstrainedCopy(s.content, 0, glyphs, 0, Math.Min(256, s.content.Length));
            byte[] name = Encoding.Default.GetBytes(tbox_menu.Text);
            Array.ConstrainedCopy(name, 0, text, 0, name.Length);
        }

        /// <summary>The entry's record as the next menu row.</summary>
        protected static SendDataMsg Record(DevManager2.MsgType type, object cmd)
        {
            SendDataMsg sdm = new SendDataMsg();
            sdm.init((ushort)type, DevManager2.ToBytes(cmd), (byte)(PanelSetting.MaxViewIndex + 1));
            return sdm;
        }

        protected void Btn_OK_Click(object sender, EventArgs e)
        {
            int index = InterfaceFunc.type;
            string error = string.IsNullOrEmpty(tbox_menu.Text) ? LanguageConfig.menu_name[index] : Check(index);
            if (error != null)
            {
                MsgBoxShow(Title(index), error, LanguageConfig.OK[index], LanguageConfig.Cancel[index], true, false);
                return;
            }
            Save();
        }
    }
}
