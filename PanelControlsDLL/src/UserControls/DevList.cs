/*
 * Lists the devices found by a network search, either panels or processors depending on listType,
 * one row control each, stacked downward inside a scrolling panel. Clicking the image button
 * clears the list and sends a search. For panels, rows whose device reports isConnectPC are kept,
 * and the others are stopped and removed from the UDP index. Results come back through AddModel,
 * which moves the work onto the UI thread and places each new row at StartY before advancing it by
 * the row's height. Every path that clears the rows resets StartY to the top margin, so the next
 * row starts at the top again.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using PanelControlsDLL.UserControls;
using PanelControlsDLL.CustomClass;
using PanelControlsDLL.Properties;
using System.Drawing;

namespace PanelControlsDLL.UserControls
{
    public partial class DevList : CtrlBase
    {
        /// <summary>
        /// Set this before calling init, because init and ChangeLanguage both pick the button image
        /// from it.
        /// </summary>
        public ListType listType = ListType.Panel;

        public DevList()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
            InitEventHandle();
        }

        /// <summary>
        /// Sets the button to the image that ChangeLanguage uses for language index 0 of the chosen
        /// list type.
        /// </summary>
        public void init()
        {
            switch (listType)
                {
                case ListType.Panel:
                    pic_btn.Image = Resources.pan;
                    break;
                case  ListType.Processor:
                    pic_btn.Image =Resources.pro;
                    break;
                }
           
        }
        private void InitEventHandle()
        {
            panel_devlist.MouseWheel += panel_devlist_MouseWheel;
            panel_devlist.MouseDown += rightPanel_MouseClick;
            pic_btn.Click += Button_search_Click;
            pic_btn.MouseEnter += Pic_btn_MouseEnter;
            pic_btn.MouseLeave += Pic_btn_MouseLeave;
            // Both events are static and raised elsewhere, so this list reacts to language
            // switches and to the main form closing.
            InterfaceFunc.EventHandler_ChangeLanguage += EventHandler_ChangeLanguage;
            MainForm.EventHandler_CloseForm+= EventHandler_CloseForm;
        }

        private void Pic_btn_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Pic_btn_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void EventHandler_CloseForm(object sender, EventArgs e)
        {
            panel_devlist.Controls.Clear();
            // StartX and StartY both begin at 3, so this puts the next added row back at the top
            // margin.
            StartY = StartX;
        }

        private void EventHandler_ChangeLanguage(object sender, EventArgs e)
        {
            // The language index arrives boxed in sender; any sender that is not an int throws
            // InvalidCastException.
            int index = (int)sender;
            ChangeLanguage(index);
        }

        private void ChangeLanguage(int index)
        {
            // Indices other than 0, 1 and 2 leave the current image unchanged.
            if (listType == ListType.Panel)
            switch (index)
            {
                case 0:
                    pic_btn.Image = Resources.pan;
                    break;
                case 1:
                    pic_btn.Image = Resources.pan1;
                    break;
                case 2:
                    pic_btn.Image = Resources.pan2;
                    break;
            }
            else
            {
                switch (index)
                {
                    case 0:
                        pic_btn.Image = Resources.pro;
                        break;
                    case 1:
                        pic_btn.Image = Resources.pro1;
                        break;
                    case 2:
                        pic_btn.Image = Resources.pro2;
                        break;
                }
            }
        }

        private void Button_search_Click(object sender, EventArgs e)
        {
            StartY = StartX;
            if (listType==ListType.Panel)
            {
                List<PanelModel> temModels = new List<PanelModel>();
                //倒序执行防止移除时连带移除下一个
                for (int i = panel_devlist.Controls.Count - 1; i >= 0; i--)
                {
                    if (panel_devlist.Controls[i] is PanelModel)
                    {
                        PanelModel panelModel = (panel_devlist.Controls[i] as PanelModel);
                        // Panels that are not connected to this PC have their thread and timer
                        // stopped and their UDP index entry dropped. Connected panels are kept for
                        // re-adding.
                        if (!panelModel._panelSettingInfo.isConnectPC)
                        {
                            panelModel.KillThreadAndTimer();
                            if (UDP2.keyValuePairs_UdpIndex.ContainsKey(IPAddress.Parse(panelModel._panelSettingInfo.panel_ip)))
                                UDP2.keyValuePairs_UdpIndex.Remove(IPAddress.Parse(panelModel._panelSettingInfo.panel_ip));
                        }
                        else
                        {
                            temModels.Add(panelModel);
                        }                   
                    }
                }
                // Because the loop above walks backward, kept rows come back in reverse order:
                // rows [A,B,C], all kept, are re-added as C, B, A from the top.
                panel_devlist.Controls.Clear();
                for(int i=0;i< temModels.Count;i++)
                {
                    PanelModel panelModel = temModels[i];
                    panelModel.Location = new Point(StartX, StartY);
                    panel_devlist.Controls.Add(panelModel);
                    StartY += panelModel.Height;
                    // Each kept panel's UDP index is updated to its new list position i, but only
                    // when it already had an entry.
                    if (UDP2.keyValuePairs_UdpIndex.ContainsKey(IPAddress.Parse(panelModel._panelSettingInfo.panel_ip)))
                        UDP2.keyValuePairs_UdpIndex[IPAddress.Parse(panelModel._panelSettingInfo.panel_ip)] = i;
                }
            }
            else
            {
                // Processor lists keep nothing: the shared ProList and every row are cleared
                // before the search.
                MainForm.ProList.Clear();
                panel_devlist.Controls.Clear();
            }
            // The search goes out only after the list has been trimmed, so replies added through
            // AddModel stack below the kept rows.
            SearchDevice();
        }

        /// <summary>
        /// 搜索设备
        /// </summary>
        private void SearchDevice()
        {
            // Panels are searched on UDP2.MultIp and PortU, processors on Pro_MultIp and Pro_Port;
            // IPAddress.Parse throws if the stored address text is invalid.
            if(listType == ListType.Panel) DevManager2.SearchDevInfo(new IPEndPoint(IPAddress.Parse(UDP2.MultIp), UDP2.PortU));
            else DevManager2.SearchProDevInfo(new IPEndPoint(IPAddress.Parse(UDP2.Pro_MultIp), UDP2.Pro_Port));
        }

        private void rightPanel_MouseClick(object sender, MouseEventArgs e)
        {
            //这里为获取rightPanel的焦点
            panel_devlist.Focus();
        }

        /// <summary>
        /// Holds the scroll value after the last wheel step that scrolled; -1 means no wheel step
        /// has scrolled yet.
        /// </summary>
        private int lastRightPanelVerticalScrollValue = -1;
        private void panel_devlist_MouseWheel(object sender, MouseEventArgs e)
        {
            // Scrolls only while the bar is shown, never upward from 0, and downward only if the
            // previous step changed the value. Example: at the bottom the value stays 200, so the
            // next downward notch finds it equal to the stored 200 and is ignored.
            if (panel_devlist.VerticalScroll.Visible && !(panel_devlist.VerticalScroll.Value == 0 && e.Delta > 0) && (panel_devlist.VerticalScroll.Value != lastRightPanelVerticalScrollValue || e.Delta >= 0))
            {
                //这里要设置大一点，默认是3，表示滚3下出现真实界面，设置10表示滚10下才出现真实界面
                ScrollByWheel(panel_devlist.VerticalScroll, e);

                lastRightPanelVerticalScrollValue = panel_devlist.VerticalScroll.Value;
                //刷新界面，使控件和背景不会残留
                panel_devlist.Refresh();
                panel_devlist.Invalidate();
                panel_devlist.Update();
            }
        }


        int StartY = 3;
        int StartX = 3;
        /// <summary>
        /// 添加模块
        /// </summary>
        public void AddModel(string name,string ip ,bool isAuto, bool isOnline = false)
        {
            // BeginInvoke queues the work on the UI thread and returns before the row exists, so
            // this can be called from a network thread; the control's handle must already have
            // been created.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (listType == ListType.Panel)
                {
                    PanelModel panelModel = new PanelModel();

                    panelModel.Font = this.Font;
                    panelModel._panelSettingInfo.isAuto = isAuto;
                    // The name comes from the current row count, so the third row added to an
                    // empty list is "pnl2".
                    panelModel.Name = "pnl" + panel_devlist.Controls.Count;
                    panelModel._panelSettingInfo.panel_ip = ip;
                    panelModel._panelSettingInfo.panel_name = name;
                    // Init runs after the IP, name and auto flag are assigned, so it sees them.
                    panelModel.Init();
                    panelModel.Location = new Point(StartX, StartY);
                    panel_devlist.Controls.Add(panelModel);
                    StartY += panelModel.Height;
                }
                else
                {
                    ProcesoorModel panelModel = new ProcesoorModel();

                    panelModel.Font = this.Font;
                    // Every processor row gets the same name, "processor".
                    panelModel.Name = "processor";
                    panelModel.ip = ip;
                    panelModel.name = name;
                    panelModel.Init();
                    panelModel.Location = new Point(StartX, StartY);
                    panel_devlist.Controls.Add(panelModel);
                    StartY += panelModel.Height;
                }
            }));
          
        }

    }
}
