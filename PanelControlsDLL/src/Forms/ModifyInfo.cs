/*
 * An editing dialog for one panel's network settings, in the current interface language. Its
 * public string fields mirror the six text boxes: CurrIP_Changed or a caller fills the fields,
 * init copies them into the boxes, and typing copies edits back through TextBox_TextChanged. On
 * OK, isVerify checks the boxes, SendModifyMsg packs the fields into a ConnectCmdData and sends it
 * to the current panel, and DialogResult OK closes the dialog. Cancel sets DialogResult Cancel
 * without sending anything.
 */
using PanelControlsDLL.CustomClass;
using PanelControlsDLL.Properties;
using PanelControlsDLL.UserControls;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net;

namespace PanelControlsDLL.Forms
{
    public partial class ModifyInfo : Form
    {
        /// <summary>
        /// The six text boxes that share one TextChanged handler. It is filled in initEventHandle,
        /// so it is null until the constructor has run.
        /// </summary>
        private TextBox[] textBoxes;


        public ModifyInfo()
        {
            InitializeComponent();
            // Handlers are attached before ChangeLanguage, so later language switches raised
            // through InterfaceFunc also reach this form.
            initEventHandle();

            // InterfaceFunc.type is the current language index used into every LanguageConfig
            // array.
            ChangeLanguage(InterfaceFunc.type);
        }


        private void initEventHandle()
        {
            button_OK.Click += Button_OK_Click;
            button_OK.MouseEnter+=Btn_OK_MouseEnter;
            button_OK.MouseLeave+=Btn_OK_MouseLeave;
            button_Cancel.Click += Button_Cancel_Click;

            textBoxes = new TextBox[]{ tbox_gateway,tbox_mask,tbox_panelIp,tbox_panelname,tbox_porIp,tbox_proName, };
            foreach (var item in textBoxes)
            {
                item.TextChanged += TextBox_TextChanged;
            }
            InterfaceFunc.EventHandler_ChangeLanguage+=EventHandler_ChangeLanguage;
            checkBox1.CheckedChanged+=CheckBox1_CheckedChanged;
            // CtrlBase.CurrIP_Changed is reached through the type name. Removing this instance's
            // handler before adding it keeps a second call from attaching it twice, so init would
            // not run twice per event.
            CtrlBase.CurrIP_Changed-=CurrIP_Changed;
            CtrlBase.CurrIP_Changed += CurrIP_Changed;
        }

        /// <summary>
        /// The sender must be a PanelModel, or the cast throws InvalidCastException. Its settings
        /// are copied into the fields before init writes them to the boxes. Those writes raise
        /// TextBox_TextChanged, which stores the same values back.
        /// </summary>
        private void CurrIP_Changed(object sender, EventArgs e)
        {
            PanelModel curr=(PanelModel)sender;
            panel_ip=curr._panelSettingInfo.panel_ip;
            panel_name=curr._panelSettingInfo.panel_name;
            Pro_ip=curr._panelSettingInfo.processor_ip;
            Pro_name = curr._panelSettingInfo.processor_name;
            mask=curr._panelSettingInfo.panel_mask;
            gateway=curr._panelSettingInfo.panel_gateway;
            isAuto = curr._panelSettingInfo.isAuto;

            init();
        }

        private void Btn_OK_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            button_OK.Image = Resources.baocun1;
        }

        private void Btn_OK_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
            button_OK.Image = Resources.baocun2;
        }

        /// <summary>
        /// Keeps isAuto equal to the box. When init sets Checked to the value it already has, no
        /// event is raised.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            isAuto=checkBox1.Checked;
        }

        private void Pbox_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The sender carries the language index as a boxed int. Any other type makes the unboxing
        /// cast throw.
        /// </summary>
        private void EventHandler_ChangeLanguage(object sender, EventArgs e)
        {
            int index=(int)sender;
            ChangeLanguage(index); 
        }


        /// <summary>
        /// The index must lie within every LanguageConfig array used here. The IP labels join the
        /// translated word with a literal "IP", so "IP" itself is never translated.
        /// </summary>
        private void ChangeLanguage(int index)
        {
            #region 编辑窗口
            lbl_gateway.Text = LanguageConfig.gateway[index];
            lbl_mask.Text = LanguageConfig.mask[index];
            lbl_panelIp.Text = LanguageConfig.Panel[index] + "IP";
            lbl_panelName.Text = LanguageConfig.Panel[index] + LanguageConfig.Name[index];

            lbl_proip.Text = LanguageConfig.Processor[index] + "IP";
            lbl_proname.Text = LanguageConfig.Processor[index] + LanguageConfig.Name[index];
            #endregion

            button_Cancel.Text = LanguageConfig.Cancel[index];
            button_OK.Text = LanguageConfig.OK[index];
            checkBox1.Text=LanguageConfig.AutoIP[index];
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Stops at the first failure, so the user sees one message box. Emptiness of all six boxes
        /// is checked first. The addresses are then parsed in the order panel IP, gateway, mask,
        /// processor IP. For example, a gateway of "abc" fails at the second parse, and the mask
        /// and processor IP are not checked.
        /// </summary>
        private bool isVerify()
        {
            bool isTrue = true;
            IPAddress tempIP = null;

            if (String.IsNullOrEmpty(tbox_panelname.Text) || String.IsNullOrEmpty(tbox_panelIp.Text) || String.IsNullOrEmpty(tbox_gateway.Text)
                 || String.IsNullOrEmpty(tbox_mask.Text) || String.IsNullOrEmpty(tbox_proName.Text) || String.IsNullOrEmpty(tbox_porIp.Text))
            {
                isTrue = false;
                CtrlBase.MsgBoxShow(LanguageConfig.ConfigMsg[InterfaceFunc.type], LanguageConfig.NotEmpty[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type],true);
            }

            if (isTrue)
            {
                try
                {
                    // IPAddress.TryParse reports failure through its result rather than by
                    // throwing, so the false branch carries the check.
                    if (!IPAddress.TryParse(tbox_panelIp.Text, out tempIP))
                    {
                        isTrue = false;
                        CtrlBase.MsgBoxShow(LanguageConfig.ConfigMsg[InterfaceFunc.type], LanguageConfig.Panel[InterfaceFunc.type] + LanguageConfig.Ip_error[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true);
                    }
                }
                catch
                {
                    isTrue = false;
                    CtrlBase.MsgBoxShow(LanguageConfig.ConfigMsg[InterfaceFunc.type], LanguageConfig.Panel[InterfaceFunc.type] + LanguageConfig.Ip_error[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true);
                }
            }

            if (isTrue)
            {
                try
                {
                    if (!IPAddress.TryParse(tbox_gateway.Text, out tempIP))
                    {
                        isTrue = false;
                        CtrlBase.MsgBoxShow(LanguageConfig.ConfigMsg[InterfaceFunc.type], LanguageConfig.Gateway_error[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true);
                    }
                }
                catch
                {
                    isTrue = false;
                    CtrlBase.MsgBoxShow(LanguageConfig.ConfigMsg[InterfaceFunc.type], LanguageConfig.Gateway_error[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true);
                }
            }

            if (isTrue)
            {
                try
                {
                    if (!IPAddress.TryParse(tbox_mask.Text, out tempIP))
                    {
                        isTrue = false;
                        CtrlBase.MsgBoxShow(LanguageConfig.ConfigMsg[InterfaceFunc.type], LanguageConfig.Mask_error[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true);
                    }
                }
                catch
                {
                    isTrue = false;
                    CtrlBase.MsgBoxShow(LanguageConfig.ConfigMsg[InterfaceFunc.type], LanguageConfig.Mask_error[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true);
                }
            }

            if (isTrue)
            {
                try
                {
                    if (!IPAddress.TryParse(tbox_porIp.Text, out tempIP))
                    {
                        isTrue = false;
                        CtrlBase.MsgBoxShow(LanguageConfig.ConfigMsg[InterfaceFunc.type], LanguageConfig.Processor[InterfaceFunc.type] + LanguageConfig.Ip_error[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true);
                    }
                }
                catch
                {
                    isTrue = false;
                    CtrlBase.MsgBoxShow(LanguageConfig.ConfigMsg[InterfaceFunc.type], LanguageConfig.Processor[InterfaceFunc.type] + LanguageConfig.Ip_error[InterfaceFunc.type], LanguageConfig.OK[InterfaceFunc.type], LanguageConfig.Cancel[InterfaceFunc.type], true);
                }
            }

            return isTrue;
        }

        /// <summary>
        /// If validation fails, no DialogResult is set and the modal dialog stays open for
        /// correction.
        /// </summary>
        private void Button_OK_Click(object sender, EventArgs e)
        {
            if (!isVerify()) return;
            SendModifyMsg();
            this.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// When CurrPanelMode is null, nothing is sent, yet Button_OK_Click still closes with OK.
        /// </summary>
        private void SendModifyMsg()
        {
           
            if (CtrlBase.CurrPanelMode!=null)
            {
                DevManager2.ConnectCmdData connect = default(DevManager2.ConnectCmdData);
                // flag 1 asks for automatic addressing and 0 for the fixed addresses given.
                if (!isAuto) connect.flag = 0; else connect.flag = 1;
                // The packet carries the field values, that is, the edited addresses.
                connect.ip=CtrlBase.GetIP(panel_ip);
                connect.mask=CtrlBase.GetIP(mask);
                connect.gateway=CtrlBase.GetIP(gateway);
                connect.ProIP=CtrlBase.GetIP(Pro_ip);
                // The cast keeps only the low byte: 256 menu entries would be sent as 0.
                connect.ViewCount=(byte)CtrlBase.CurrPanelMode._panelSettingInfo.keyValuePairs_MenuList.Count;
                byte[] buff=CustomClass.DevManager2.ToBytes(connect);
                // The target is the panel_ip stored on the current panel model, not the edited
                // field. The packet is sent only when isConnectPC is true.
                if(CtrlBase.CurrPanelMode._panelSettingInfo.isConnectPC) CustomClass.DevManager2.SendByteData(IPAddress.Parse(CtrlBase.CurrPanelMode._panelSettingInfo.panel_ip), (byte)DevManager2.MsgType.ModifyIP, buff);
            }          
        }

        /// <summary>
        /// Public so a caller can set the fields first and then refresh the boxes.
        /// </summary>
        public void init()
        {
            tbox_proName.Text = this.Pro_name;
            tbox_porIp.Text = this.Pro_ip;
            tbox_panelIp.Text = this.panel_ip;
            tbox_panelname.Text = this.panel_name;
            tbox_gateway.Text = this.gateway;
            tbox_mask.Text = this.mask;
            checkBox1.Checked=isAuto;
        }

        /// <summary>
        /// Matches the sender by Name and writes its text to the matching field, so SendModifyMsg
        /// sends what is on screen. The two read-only name boxes change only through init.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox=sender as TextBox;
            if(textBox.Name.Equals(tbox_proName.Name))this.Pro_name=tbox_proName.Text;
            else if (textBox.Name.Equals(tbox_porIp.Name))this.Pro_ip=tbox_porIp.Text;
            else if (textBox.Name.Equals(tbox_panelIp.Name))this.panel_ip=tbox_panelIp.Text;
            else if (textBox.Name.Equals(tbox_panelname.Name))this.panel_name=tbox_panelname.Text;
            else if (textBox.Name.Equals(tbox_gateway.Name)) this.gateway=tbox_gateway.Text;
            else if (textBox.Name.Equals(tbox_mask.Name)) this.mask=tbox_mask.Text ;
        }
       
        /// <summary>
        /// Each string starts empty, so isVerify rejects a dialog that was never filled.
        /// </summary>
        public string panel_name = string.Empty;
        public string panel_ip = string.Empty;
        public string Pro_ip= string.Empty;
        public string Pro_name = string.Empty;
        public string gateway = string.Empty;
        public string mask = string.Empty;
        public bool isAuto=false;

    }
}
