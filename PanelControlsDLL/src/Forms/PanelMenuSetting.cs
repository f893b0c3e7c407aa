/*
 * Shows a borderless dialog where the user picks one kind of menu action (mute, gain, preset,
 * mixer matrix or central command) with radio buttons; each choice shows its own view control
 * inside a central panel and hides the others. The constructor builds the controls, stores whether
 * a new item is being added or an existing message is being edited, then Init hosts all six views
 * hidden and shows the mute view. In edit mode EditMenu decodes the stored message and opens and
 * fills the matching view. Radio texts follow the shared language index, and the title mouse
 * handlers drag the window.
 */
using PanelControlsDLL.CustomClass;
using System;
using System.Drawing;
using System.Windows.Forms;
using PanelControlsDLL.Properties;
using DevManager2 = PanelControlsDLL.CustomClass.DevManager2;
using PanelControlsDLL.UserControls;

namespace PanelControlsDLL.Forms
{
    public class PanelMenuSetting : Form
    {
        /// <summary>
        /// Cursor position at mouse-down, relative to the control that received it; each move
        /// offsets the form by the distance from this point.
        /// </summary>
        private int enterX;
        private int enterY;
        private RadioButton[] radioButtons;
        /// <summary>
        /// Message being edited; only assigned when the constructor gets a non-null argument, and
        /// read by EditMenu only when isAddmenu is false.
        /// </summary>
        public CtrlBase.SendDataMsg msg;
        private RadioButton rbtn_logo;
        private RadioButton rbtn_mute;
        private RadioButton rbtn_gain;
        private RadioButton rbtn_preset;
        private RadioButton rbtn_mixer;
        private RadioButton rbtn_cmd;
        private bool isMouseDown = false;
        /// <summary>
        /// True when adding a new item; false makes EditMenu preload a view from msg.
        /// </summary>
        public bool isAddmenu = true;
        private Panel groupBox_view;
        /// <summary>
        /// The views are created with the form but only join groupBox_view in Init.
        /// </summary>
        private LogoView logoView = new LogoView();
        private GainView gainView = new GainView();
        private MuteView muteView = new MuteView();
        private PresetView presetView = new PresetView();
        private CommandView commandView = new CommandView();
        private MixerView mixerView = new MixerView();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The order matters: InitializeComponent must create the radio buttons and panel before
        /// Init uses them, and msg must be set before Init because Init ends in EditMenu. A
        /// non-null _msg that is not a SendDataMsg throws InvalidCastException in the cast.
        /// </summary>
        public PanelMenuSetting(bool _isAddmenu, object _msg)
        {
            // User painting with double buffering draws each frame off-screen to reduce flicker.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            UpdateStyles();
            InitializeComponent();
            isAddmenu = _isAddmenu;
            if (_msg != null)
                msg = (CtrlBase.SendDataMsg)_msg;
            InitEventHandle();
            Init();
            ChangeLanguage(InterfaceFunc.type);
        }
        public void Init()
        {
            radioButtons = new RadioButton[]
            { rbtn_cmd, rbtn_gain, rbtn_logo, rbtn_mixer, rbtn_mute, rbtn_preset };
            foreach (RadioButton radioButton in radioButtons)
            {
                // One handler serves every button; it reads all checked states rather than the
                // sender, so firing for both the unchecked and the newly checked button gives the
                // same result.
                radioButton.CheckedChanged += Rbtn_CheckedChanged;
            }
            InitView(logoView, rbtn_logo.Name);
            InitView(gainView, rbtn_gain.Name);
            InitView(muteView, rbtn_mute.Name);
            InitView(presetView, rbtn_preset.Name);
            InitView(commandView, rbtn_cmd.Name);
            InitView(mixerView, rbtn_mixer.Name);
            // Called directly because rbtn_mute was already checked in the designer before the
            // handler was attached, so no CheckedChanged event will show its view.
            Rbtn_CheckedChanged(rbtn_mute, null);
            EditMenu();
        }
        public void EditMenu()
        {
            if(isAddmenu==false)
            {
                // The single and multi variants of mute and gain share one view; a type matching
                // no case leaves the mute view showing.
                switch(msg.MsgType)
                {
                    case (int)DevManager2.Type.MUTE:
                        // ToStruct turns msg.SendData into the named struct type, which is then
                        // cast back from object.
                        DevManager2.MuteCmdData muteCmdData = (DevManager2.MuteCmdData)DevManager2.ToStruct(msg.SendData, typeof(DevManager2.MuteCmdData));
                        rbtn_mute.Checked = true;
                        muteView.InitData(muteCmdData);
                        break;
                    case (int)DevManager2.Type.MULT_MUTE:
                        DevManager2.MultMuteCmdData multMuteCmdData = (DevManager2.MultMuteCmdData)DevManager2.ToStruct(msg.SendData, typeof(DevManager2.MultMuteCmdData));
                        rbtn_mute.Checked = true;
                        muteView.InitData(multMuteCmdData);
                        break;
                    case (int)DevManager2.Type.GAIN:
                        DevManager2.GainCmdData gainCmdData = (DevManager2.GainCmdData)DevManager2.ToStruct(msg.SendData, typeof(DevManager2.GainCmdData));
                        rbtn_gain.Checked = true;
                        gainView.InitData(gainCmdData);
                        break;
                    case (int)DevManager2.Type.MULT_GAIN:
                        DevManager2.MultGainCmdData multGainCmdData= (DevManager2.MultGainCmdData)DevManager2.ToStruct(msg.SendData, typeof(DevManager2.MultGainCmdData));
                        rbtn_gain.Checked = true;
                        gainView.InitData(multGainCmdData);
                        break;
                    case (int)DevManager2.Type.PRESET:
                        DevManager2.PresetCmdData presetCmdData = (DevManager2.PresetCmdData)DevManager2.ToStruct(msg.SendData, typeof(DevManager2.PresetCmdData));
                        // A preset whose Value has fewer than 2 entries, e.g. length 1, returns
                        // early, so the mute view stays selected and the preset view is not
                        // filled.
                        if (presetCmdData.Value.Length < 2)
                            return;
                        rbtn_preset.Checked = true;
                        presetView.InitData(presetCmdData);
                        break;
                    case (int)DevManager2.Type.MIXER:
                        DevManager2.MixerCmdData mixerCmdData = (DevManager2.MixerCmdData)DevManager2.ToStruct(msg.SendData, typeof(DevManager2.MixerCmdData));
                        rbtn_mixer.Checked = true;
                        mixerView.InitData(mixerCmdData);
                        break;
                    case (int)DevManager2.Type.COMMAND:
                        DevManager2.CommandCmdData commandCmdData = (DevManager2.CommandCmdData)DevManager2.ToStruct(msg.SendData, typeof(DevManager2.CommandCmdData));
                        rbtn_cmd.Checked = true;
                        commandView.InitData(commandCmdData);
                        break;
                    // This type is not decoded here; the whole message goes to the command view.
                    case (int)DevManager2.Type.REMOTE_HOSTMSG:
                        rbtn_cmd.Checked = true;
                        commandView.InitMultData(msg);
                        break;
                }
            }

        }
        /// <summary>
        /// Centres the view horizontally at the panel top: a 580-wide panel and a 400-wide view
        /// give x = (580 - 400) / 2 = 90.
        /// </summary>
        private void InitView(PanelControlsDLL.UserControls.CtrlBase ctrlBase,string name_key)
        {
            ctrlBase.Location = new Point((groupBox_view.Width - ctrlBase.Width) / 2, 0);
            ctrlBase.Visible = false;
            groupBox_view.Controls.Add(ctrlBase);
        }

        /// <summary>
        /// The first checked button in this order wins; if none is checked, visibility is left as
        /// it was.
        /// </summary>
        private void Rbtn_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtn_logo.Checked)
	        {
                ShowCurrMenu(true, false, false, false, false, false);
            }
            else if (rbtn_mute.Checked)
            {
                ShowCurrMenu(false, true, false, false, false, false);
            }
            else if (rbtn_gain.Checked)
            {
                ShowCurrMenu(false, false, true, false, false, false);
            }
            else if (rbtn_preset.Checked)
            {
                ShowCurrMenu(false, false, false, true, false, false);
            }
            else if (rbtn_mixer.Checked)
            {
                ShowCurrMenu(false, false, false, false, true, false);
            }
            else if (rbtn_cmd.Checked)
            {
                ShowCurrMenu(false, false, false, false, false, true);
            }
        }
        /// <summary>
        /// Callers pass exactly one true, so at most one view is visible.
        /// </summary>
        private void ShowCurrMenu(bool isLogoview, bool isMuteview, bool isGainview, bool isPresetview, bool isMixerview, bool isCommandview)
        {
            logoView.Visible = isLogoview;
            muteView.Visible = isMuteview;
            gainView.Visible = isGainview;
            presetView.Visible = isPresetview;
            mixerView.Visible = isMixerview;
            commandView.Visible = isCommandview;
        }
        private void InitEventHandle()
        {
            // Subscribes to a static event whose sender carries the new language index.
            InterfaceFunc.EventHandler_ChangeLanguage += EventHandler_ChangeLanguage;
        }
        public void initdata()
        {
            // Setting Checked raises Rbtn_CheckedChanged only if mute was not already selected.
            rbtn_mute.Checked = true;
            //打开常规页面initdata
            CtrlBase.EventHandler_initData(null, null);
        }
        private void EventHandler_ChangeLanguage(object sender, EventArgs e)
        {
            // The sender is unboxed as an int; any other sender type throws InvalidCastException.
            int index = (int)sender;
            ChangeLanguage(index);
        }
        private void ChangeLanguage(int index)
        {
            // Each LanguageConfig array is indexed by language; rbtn_logo is not updated and keeps
            // its designer text.
            this.rbtn_cmd.Text = LanguageConfig.CenterCommand[index];
            this.rbtn_gain.Text = LanguageConfig.Gain[index];
            this.rbtn_mixer.Text = LanguageConfig.Mixer[index];
            this.rbtn_mute.Text = LanguageConfig.Mute[index];
            this.rbtn_preset.Text = LanguageConfig.Preset[index];
        }
        #region 窗口拖动功能实现
        private void Panel_title_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // Because the title moves along with the form, the grab point stays under the
                // cursor: a press at (10, 5) then a move reported at (14, 5) shifts Left by 4.
                this.Left = this.Left + (e.Location.X - enterX);
                this.Top = this.Top + (e.Location.Y - enterY);
            }
        }
        private void Panel_title_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
            // Clearing the flag stops further moves until the next press.
            enterX = 0; enterY = 0;
        }
        private void Panel_title_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            enterX = e.Location.X;
            enterY = e.Location.Y;
        }
        private void PanelSetting_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
        }
        /// <summary>
        /// Setting DialogResult closes a form shown with ShowDialog and returns Cancel to the
        /// caller.
        /// </summary>
        private void PictureBox_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        /// <summary>
        /// Disposes the designer container, then lets the base Form release its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout checks rbtn_mute by default and hides rbtn_logo, so the logo view
        /// can only be shown from code.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbtn_logo = new RadioButton();
            this.rbtn_mute = new RadioButton();
            this.rbtn_gain = new RadioButton();
            this.rbtn_preset = new RadioButton();
            this.rbtn_mixer = new RadioButton();
            this.rbtn_cmd = new RadioButton();
            this.groupBox_view = new Panel();
            this.SuspendLayout();
            // 
            // rbtn_logo
            // 
            this.rbtn_logo.BackColor = Color.Transparent;
            this.rbtn_logo.ForeColor = Color.Black;
            this.rbtn_logo.Location = new Point(39, 12);
            this.rbtn_logo.Name = "rbtn_logo";
            this.rbtn_logo.Size = new Size(121, 28);
            this.rbtn_logo.TabIndex = 3;
            this.rbtn_logo.Text = "Logo";
            this.rbtn_logo.UseVisualStyleBackColor = false;
            this.rbtn_logo.Visible = false;
            // 
            // rbtn_mute
            // 
            this.rbtn_mute.BackColor = Color.Transparent;
            this.rbtn_mute.Checked = true;
            this.rbtn_mute.ForeColor = Color.Black;
            this.rbtn_mute.Location = new Point(87, 50);
            this.rbtn_mute.Name = "rbtn_mute";
            this.rbtn_mute.Size = new Size(102, 28);
            this.rbtn_mute.TabIndex = 4;
            this.rbtn_mute.TabStop = true;
            this.rbtn_mute.Text = "静音";
            this.rbtn_mute.UseVisualStyleBackColor = false;
            // 
            // rbtn_gain
            // 
            this.rbtn_gain.BackColor = Color.Transparent;
            this.rbtn_gain.ForeColor = Color.Black;
            this.rbtn_gain.Location = new Point(197, 50);
            this.rbtn_gain.Name = "rbtn_gain";
            this.rbtn_gain.Size = new Size(102, 28);
            this.rbtn_gain.TabIndex = 5;
            this.rbtn_gain.Text = "增益";
            this.rbtn_gain.UseVisualStyleBackColor = false;
            // 
            // rbtn_preset
            // 
            this.rbtn_preset.BackColor = Color.Transparent;
            this.rbtn_preset.ForeColor = Color.Black;
            this.rbtn_preset.Location = new Point(307, 50);
            this.rbtn_preset.Name = "rbtn_preset";
            this.rbtn_preset.Size = new Size(102, 28);
            this.rbtn_preset.TabIndex = 6;
            this.rbtn_preset.Text = "预设";
            this.rbtn_preset.UseVisualStyleBackColor = false;
            // 
            // rbtn_mixer
            // 
            this.rbtn_mixer.BackColor = Color.Transparent;
            this.rbtn_mixer.ForeColor = Color.Black;
            this.rbtn_mixer.Location = new Point(417, 50);
            this.rbtn_mixer.Name = "rbtn_mixer";
            this.rbtn_mixer.Size = new Size(102, 28);
            this.rbtn_mixer.TabIndex = 7;
            this.rbtn_mixer.Text = "混音矩阵";
            this.rbtn_mixer.UseVisualStyleBackColor = false;
            // 
            // rbtn_cmd
            // 
            this.rbtn_cmd.BackColor = Color.Transparent;
            this.rbtn_cmd.ForeColor = Color.Black;
            this.rbtn_cmd.Location = new Point(527, 50);
            this.rbtn_cmd.Name = "rbtn_cmd";
            this.rbtn_cmd.Size = new Size(102, 28);
            this.rbtn_cmd.TabIndex = 8;
            this.rbtn_cmd.Text = "中控命令";
            this.rbtn_cmd.UseVisualStyleBackColor = false;
            // 
            // groupBox_view
            // 
            this.groupBox_view.BackColor = Color.Transparent;
            this.groupBox_view.BackgroundImage = Resources.content;
            this.groupBox_view.BackgroundImageLayout = ImageLayout.Stretch;
            this.groupBox_view.Location = new Point(51, 93);
            this.groupBox_view.Name = "groupBox_view";
            this.groupBox_view.Size = new Size(580, 507);
            this.groupBox_view.TabIndex = 9;
            // 
            // PanelMenuSetting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(164, 168, 179);
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(687, 682);
            this.Controls.Add(this.groupBox_view);
            this.Controls.Add(this.rbtn_cmd);
            this.Controls.Add(this.rbtn_mixer);
            this.Controls.Add(this.rbtn_preset);
            this.Controls.Add(this.rbtn_gain);
            this.Controls.Add(this.rbtn_mute);
            this.Controls.Add(this.rbtn_logo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "PanelMenuSetting";
            this.SizeGripStyle = SizeGripStyle.Show;
            this.Text = "PanelMenuSetting";
            this.ResumeLayout(false);
        }
    }
}
