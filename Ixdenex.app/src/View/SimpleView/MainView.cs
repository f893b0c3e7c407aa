/*
 * Builds a horizontally scrolling signal-flow view. A comma-separated stage config is parsed into
 * FlowViewData entries, and each entry gets a UPanel button in the bottom strip, with arrow
 * UPanels between the buttons. Each stage's Panel of one or more BaseViews is created lazily
 * inside the SmartPanel pnlFlow and registered in _mainViewPnls under the stage Key, which is also
 * the matching button's Name; fixed USB play/record and telephone panels sit beside them. Every
 * visibility change ends in AutoLayout, which sizes views from pnlFlow's height and lays visible
 * panels left to right. Dragging, the wheel and the arrow buttons move pnlFlow's X within the
 * range Width - pnlFlow.Width to 0. ModuleConfig flags decide which sub-views and paired-stage
 * buttons appear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Lib;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using static Ixdenex.bas.Configuration.BasicConfig;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
	[ToolboxItem(true)]
	public class MainView : BaseView
	{
		/// <summary>
		/// Arrow UPanels keyed by the stage index as a string; an arrow is stored here only when it
		/// was also added to btnPanel.
		/// </summary>
		private readonly Dictionary<string, UPanel> _arrUPanel = new Dictionary<string, UPanel>();
		/// <summary>
		/// One stage button per FlowViewData, in config order, so index i here always matches
		/// FlowViewDatas[i]; ChangeLanguage depends on that pairing.
		/// </summary>
		private readonly List<UPanel> _flowUPanels = new List<UPanel>();
		/// <summary>
		/// Stage panels keyed by FlowViewData.Key; an entry exists only after CreateShowView has
		/// built that stage.
		/// </summary>
		private readonly Dictionary<string, Panel> _mainViewPnls = new Dictionary<string, Panel>();
		private readonly MainViewData _mViewData = new MainViewData();
		private readonly List<Panel> _telPanels = new List<Panel>();
		/// <summary>
		/// Paired by index with _telViewDtStgs: CreateView reads both arrays with the same i, so
		/// their lengths must match.
		/// </summary>
		private readonly string[] _telView =
		{
			"TelView"
		};

		private readonly string[] _telViewDtStgs =
		{
			"TelViewData"
		};

		private readonly List<Panel> _usbPanels = new List<Panel>();

		/// <summary>
		/// Index 0 is the play-list panel and index 1 is the recording panel; OpenView, CloseViews
		/// and SetUsbTelViews address them by these positions.
		/// </summary>
		private readonly string[] _usbView =
		{
			"PlayListView",
			"UsbRecView"
		};

		/// <summary>
		/// Data-class keys paired by index with _usbView; each also becomes the Name of its panel.
		/// </summary>
		private readonly string[] _usbViewDtStgs =
		{
			"PlayListViewData",
			"UsbRecViewData"
		};

		private Point _endPoint;
		private Point _panelLocationPoint = Point.Empty;

		private bool _panelIsMouseDown;
		private bool _panelIsMouseMove;

		private Bitmap _panelSnapShot;
		private Point _panelStartPoint = Point.Empty;

		private int _panelX;
		private Point _startPoint;
		/// <summary>
		/// Last accepted mouse-move time in milliseconds, masked to a non-negative value;
		/// Panel_MouseMove uses it to throttle dragging.
		/// </summary>
		private int _tickCount;
		private int _tickCount2;
		private int _totalMove;
		private int _visiableNum;
		/// <summary>
		/// Base size for stage buttons: CreateBtns makes each one 38 x 40 pixels before
		/// FlowBtnLayOut sets the width.
		/// </summary>
		private int btnPnlH = 42;
		private IContainer components;
		private bool _isUsbTelCreate = false;
		/// <summary>
		/// True only while SetBtnPanel changes button Enabled values, so Enabled__Changed can tell
		/// those changes apart from others.
		/// </summary>
		private bool _settingBtnPanel;

		private string[] _viewClsTitle =
		{
			Resources.MainView_Input,
			Resources.MainView_Exp,
			Resources.MainView_EQ,
			Resources.MainView_COMP,
			Resources.MainView_AGC,
			Resources.MainView_AM,
			Resources.MainView_AFCAECANS,
			Resources.AllMixerView_Text,
			Resources.MainView_Delay,
			Resources.MainView_XOVER,
			Resources.MainView_EQ,
			Resources.MainView_LIM,
			Resources.MainView_Output
		};

		/// <summary>
		/// Maps a config ViewTextKey to its localized caption. The initializer captures resource
		/// strings at construction, so UpdateRes rebuilds the map after a language change. "EQ" and
		/// "GEQ" share one caption.
		/// </summary>
		private Dictionary<string, string> _viewResDic = new Dictionary<string, string>
		{
			{
				"Input", Resources.MainView_Input
			},
			{
				"Exp", Resources.MainView_Exp
			},
			{
				"EQ", Resources.MainView_EQ
			},
			{
				"COMP", Resources.MainView_COMP
			},
			{
				"AGC", Resources.MainView_AGC
			},
			{
				"AM", Resources.MainView_AM
			},
			{
				"AFCAECANS", Resources.MainView_AFCAECANS
			},
			{
				"AllMixer", Resources.AllMixerView_Text
			},
			{
				"Delay", Resources.MainView_Delay
			},
			{
				"XOVER", Resources.MainView_XOVER
			},
			{
				"GEQ", Resources.MainView_EQ
			},
			{
				"LIM", Resources.MainView_LIM
			},
			{
				"Output", Resources.MainView_Output
			}
		};

		/// <summary>
		/// Arrow image drawn between stage buttons; arrow UPanels are one pixel wide and as tall as
		/// this image.
		/// </summary>
		private Image arrw = Resources.main_arrow;
		private Image[] images =
		{
			Resources.close_hot,
			Resources.newclose
		};

		private int padwidth = 2;
		/// <summary>
		/// Slot width and height used by the grid layout in FlowBtnLayOut2, together with padwidth
		/// and spacing.
		/// </summary>
		private int pw = 74;
		private int ph = 90;

		private int spacing = 0;
		private Panel btnPanel;
		private Label label1;
		private Control leftbutton;
		private Control rightbutton;
		private Timer timerInit;
		private Timer procTimer;
		private SmartPanel pnlFlow;

		/// <summary>
		/// Order matters here. ConfigCovert must fill FlowViewDatas before CreateBtns builds
		/// buttons from them. ChangeLanguage runs last so that captions and view titles come from
		/// the current culture.
		/// </summary>
		public MainView()
		{
			InitializeComponent();


			SetBackImg();
			ConfigCovert();

			CreateBtns();

			BtnInit();


			RegisterEvent();

			SetColorConfig();
			ChangeLanguage();
		}
		private void SetColorConfig()
		{

		}

		public void ChangeViewsFontSize()
		{
			FormCommons.ChangeFontSize(btnPanel.Controls, 2);
		}

		/// <summary>
		/// Uses Config\mainshow.png under the startup folder as the empty-state picture in label1
		/// when that file exists; otherwise shows a text banner whose font size is divided by
		/// DevManager.DpixRatio.
		/// </summary>
		private void SetBackImg()
		{
			var path = System.IO.Path.Combine(Application.StartupPath, @"Config\mainshow.png");
			if (System.IO.File.Exists(path))
			{
				label1.Text = "";
				label1.Image = new Bitmap(path);
			}
			else
			{
				label1.Font = new Font(DevManager.GlobalFont.FontFamily, 28F / DevManager.DpixRatio);
				label1.ForeColor = Color.LightGray;
				label1.Location = new Point(416, 168);
				label1.Size = new Size(620, 52);
				label1.Text = "DIGITAL SIGNAL PROCESSOR";
				label1.TextAlign = ContentAlignment.MiddleCenter;
				label1.Visible = true;
				label1.Image = null;
			}
		}
		/// <summary>
		/// Splits each comma entry on '-' into six fields: name, numeric view type, colour, text
		/// key, data key and Key. For example,
		/// "InputSourceView-0-12:80:116-Input-InputSourceViewData-1" gives ViewName
		/// InputSourceView, type 0, a colour parsed from "12:80:116" split on ':', text key Input,
		/// data key InputSourceViewData and Key "1". An entry with fewer than six fields throws
		/// IndexOutOfRangeException.
		/// </summary>
		private void FlowConfigCovert(string configString)
		{
			var viewConfigs = configString.Split(new[]
			{
				','
			}, StringSplitOptions.RemoveEmptyEntries);
			foreach (var config in viewConfigs)
			{
				var viewConfig = config.Split(new[]
				{
					'-'
				}, StringSplitOptions.RemoveEmptyEntries);
				var viewData = new FlowViewData
				{
					ViewDataKey = viewConfig[4].Trim(),
					ViewType = (EViewType)Convert.ToInt32(viewConfig[1].Trim()),
					ViewColor = viewConfig[2].Trim().GetColor(':'),
					ViewTextKey = viewConfig[3].Trim(),
					ViewName = viewConfig[0].Trim(),
					Key = viewConfig[5].Trim()
				};
				_mViewData.FlowViewDatas.Add(viewData);
			}
			// CreateBaseView and UpdateViewData build type names from this namespace, so view and
			// view-data classes must live in it.
			_mViewData.ViewNameSpace = "Ixdenex.app.View.SimpleView";

			// set input views and output views
			_mViewData.InNumber = _mViewData.FlowViewDatas.FindAll(d => d.ViewType == EViewType.Input).Count;
			// InNumber and OutNumber count the config entries, not created panels; composite
			// entries count once each.
			_mViewData.OutNumber = _mViewData.FlowViewDatas.FindAll(d => d.ViewType == EViewType.Output).Count;
		}

		/// <summary>
		/// Docks the scroll buttons to the sides at y 170 and sizes each to its background image.
		/// Both buttons share Derictbutton_Click, which tells them apart by sender. procTimer is
		/// then started with a 300 ms interval driving ProcTimertick.
		/// </summary>
		private void BtnInit()
		{
			leftbutton.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			rightbutton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			Controls.Add(leftbutton);
			Controls.Add(rightbutton);
			leftbutton.BackColor = Color.Black;
			rightbutton.BackColor = Color.Black;
			leftbutton.BackgroundImageLayout = ImageLayout.Center;
			rightbutton.BackgroundImageLayout = ImageLayout.Center;
			leftbutton.BackgroundImage = Resources.main_left;
			rightbutton.BackgroundImage = Resources.main_right;
			leftbutton.Size = leftbutton.BackgroundImage.Size;
			rightbutton.Size = rightbutton.BackgroundImage.Size;
			leftbutton.Location = new Point(0, 170);
			rightbutton.Location = new Point(Width - leftbutton.Width, 170);
			leftbutton.BringToFront();
			rightbutton.BringToFront();
			leftbutton.Click += Derictbutton_Click;
			rightbutton.Click += Derictbutton_Click;
			procTimer.Tick += ProcTimertick;
			procTimer.Interval = 300;
			procTimer.Start();
		}

		private void ProcTimertick(object sender, EventArgs e)
		{
			Point point = PointToClient(Cursor.Position);
			var areaLeft = new Rectangle(0, 0, Width / 3, Height);
			var areaRight = new Rectangle(Width * 2 / 3, 0, Width / 3, Height);
			leftbutton.Visible = false;
			rightbutton.Visible = false;
		}

		private void RegisterEvent()
		{
			// Each topology analysis from DevManager refreshes composite widths, USB/TEL
			// visibility and captions through Device_Logined.
			DevManager.TopoAnalysised += Device_Logined;
		}

		/// <summary>
		/// Runs once: it builds the non-input/output stage panels, enables the button strip, then
		/// stops its own timer.
		/// </summary>
		private void TimerInit_Tick(object sender, EventArgs e)
		{
			CreateMixView();
			btnPanel.Enabled = true;
			timerInit.Stop();
		}

		/// <summary>
		/// UpdateViews re-packs composite panels against the current module flags before AutoLayout
		/// runs inside SetUsbTelViews; captions come last because UpdateText also reads those
		/// flags.
		/// </summary>
		private void Device_Logined(object sender, NetEventArgs e)
		{
			UpdateViews();
			SetUsbTelViews();
			ChangeLanguage();
		}

		/// <summary>
		/// Falls back to a built-in 13-stage chain when the system config has no MainViewConfig.
		/// Composite stages join several view names and data keys with '_' in matching order, such
		/// as three views for the AFC/AEC/ANS stage.
		/// </summary>
		private void ConfigCovert()
		{
			var viewConfig = DeviceConfig.SysConfig.MainViewConfig ??
							 @"InputSourceView-0-12:80:116-Input-InputSourceViewData-1,ExpanderView-0-12:80:116-Exp-ExpanderViewData-2,EqView2-0-12:80:116-EQ-EqView2Data-3,CompressView-0-12:80:116-COMP-CompressViewData-4,AgcView-0-12:80:116-AGC-AgcViewData-5,AutoMixerView_AncView_DuckerView-3-12:80:116-AM-AutoMixerViewData_AncViewData_DuckerViewData-6,AfcNewMixerView_AecView_InAnsMixerView-3-12:80:116-AFCAECANS-InAfcMixerViewData_AecViewData_InAnsMixerViewData-7,MatrixMixerView-4-12:80:116-AllMixer-MatrixMixerViewData-8,DelayView-1-12:80:116-Delay-DelayViewData-9,XoverView-1-12:80:116-XOVER-XoverViewData-10,GeqView-1-12:80:116-GEQ-GeqViewData-11,LimiterView-1-12:80:116-LIM-LimiterViewData-12,OutputSensitivityView-1-12:80:116-Output-OutputSensitivityViewData-13";
			FlowConfigCovert(viewConfig);
		}

		/// <summary>
		/// Layout is suspended while titles and captions change, then resumed. Right-menu text is
		/// refreshed on every BaseView exactly two levels below pnlFlow, that is, inside stage, USB
		/// and TEL panels.
		/// </summary>
		public override void ChangeLanguage()
		{
			SuspendLayout();

			base.ChangeLanguage();

			var usbview = ViewCollection.GetView<UsbRecView>("UsbRecView");
			usbview.Title = Resources.RECTitle;

			var playView = ViewCollection.GetView<PlayListView>("PlayListView");
			playView.Title = Resources.PLAYTitle;

			foreach (BaseView view in pnlFlow.Controls.Cast<Control>().SelectMany(ctr => ctr.Controls.Cast<Control>(), (ctr, cctr) => cctr).OfType<BaseView>())
			{
				view.SetRightMenuText();
			}

			// Must run before the caption loop so GetText returns strings for the new culture.
			UpdateRes();
			for (var i = 0; i < _flowUPanels.Count; i++)
			{
				// Composite stages (data key containing '_') drop the caption parts of sub-modules
				// that the device lacks; see UpdateText.
				if (_mViewData.FlowViewDatas[i].ViewDataKey.Contains("_"))
					_flowUPanels[i].ShowText = UpdateText(GetText(_mViewData.FlowViewDatas[i].ViewTextKey),
						_mViewData.FlowViewDatas[i].ViewDataKey);
				else
					_flowUPanels[i].ShowText = GetText(_mViewData.FlowViewDatas[i].ViewTextKey);
			}

			ResumeLayout();
			// Captions change, so the strip is laid out again and repainted.
			FlowBtnLayOut();
			btnPanel.Invalidate();
		}

		private void UpdateRes()
		{
			_viewResDic = new Dictionary<string, string>
			{
				{
					"Input", Resources.MainView_Input
				},
				{
					"Exp", Resources.MainView_Exp
				},
				{
					"EQ", Resources.MainView_EQ
				},
				{
					"COMP", Resources.MainView_COMP
				},
				{
					"AGC", Resources.MainView_AGC
				},
				{
					"AM", Resources.MainView_AM
				},
				{
					"AFCAECANS", Resources.MainView_AFCAECANS
				},
				{
					"AllMixer", Resources.AllMixerView_Text
				},
				{
					"Delay", Resources.MainView_Delay
				},
				{
					"XOVER", Resources.MainView_XOVER
				},
				{
					"GEQ", Resources.MainView_EQ
				},
				{
					"LIM", Resources.MainView_LIM
				},
				{
					"Output", Resources.MainView_Output
				}
			};
		}

		/// <summary>
		///     获取字符资源
		/// </summary>
		private string GetText(string key)
		{
			// An unknown key yields the literal text "null" rather than an exception, so a
			// misspelled ViewTextKey shows up on the button.
			return _viewResDic.ContainsKey(key) ? _viewResDic[key] : "null";
		}

		/// <summary>
		/// Only the three composite panels are re-packed, matched by their Tag, which
		/// CreateShowView sets to the stage's ViewDataKey. The strings must equal the data keys in
		/// the config exactly, and panels not built yet are not in the dictionary.
		/// </summary>
		public void UpdateViews()
		{
			foreach (var pnl in _mainViewPnls.Values)
			{
				if (((string) pnl.Tag) == "InAfcMixerViewData_AecViewData_InAnsMixerViewData")
				{
					var p = pnl;
					SetPanelWidth(p);
				}

				if (((string) pnl.Tag) == "AutoMixerViewData_AncViewData_DuckerViewData")
				{
					var p = pnl;
					SetPanelWidth(p);
				}

				if (((string) pnl.Tag) == "MatrixMixerViewData")
				{
					var p = pnl;
					SetPanelWidth(p);
				}
			}
		}
		/// <summary>
		/// Packs the visible child views from x = 0 with no gaps and makes the panel as wide as
		/// their sum; hidden children keep their old location. Example: children 300, 200 and 250
		/// wide with the middle one hidden end up at x 0 and 300, and the panel is 550 wide.
		/// </summary>
		private void SetPanelWidth(Panel p)
		{
			if (p != null)
			{
				var loc = 0;
				var totalWidth = 0;
				foreach (Control c in p.Controls)
				{
					// Each child is cast to BaseView, so a stage panel must hold only BaseViews.
					if (IsVisiable(((BaseView) c).ViewDataString))
					{
						c.Location = new Point(loc, 0);
						c.Height = c.Height;
						loc += c.Width;
						totalWidth += c.Width;
						// Removing the handler before adding it keeps one subscription per child
						// however often this runs.
						c.SizeChanged -= C_SizeChanged;
						c.SizeChanged += C_SizeChanged;
					}

					c.Visible = IsVisiable(((BaseView) c).ViewDataString);
				}

				p.Width = totalWidth;
			}
		}

		/// <summary>
		/// Sums the widths of visible Panels in pnlFlow plus a 2 px gap each, skipping label1
		/// because it is not a Panel. The result is never less than this control's width.
		/// </summary>
		public int GetFlowWidth()
		{
			var w = 2;
			var tw = 0;
			foreach (var c in pnlFlow.Controls)
			{
				var p = c as Panel;
				if (p != null)
				{
					if (p.Visible)
					{
						tw += p.Width + w;
					}
				}
			}
			return Math.Max(tw, Width);
		}
		/// <summary>
		/// When a child view resizes, its panel is re-packed and AutoLayout3 reflows all panels
		/// without touching the scroll position.
		/// </summary>
		private void C_SizeChanged(object sender, EventArgs e)
		{
			var c = sender as Control;
			if (c != null)
			{
				var pnl = c.Parent as Panel;
				if (pnl != null)
				{
					SetPanelWidth(pnl);
					AutoLayout3();
				}
			}
		}

		/// <summary>
		/// Keeps the i-th '/' part of text when IsVisiable accepts the i-th '_' key of vtext, then
		/// rejoins the kept parts with '/'. Example: "A/B/C" with
		/// "InAfcMixerViewData_AecViewData_InAnsMixerViewData" on a device that has only AEC gives
		/// "B"; with none of the three it gives "". vtext needs at least as many keys as text has
		/// parts.
		/// </summary>
		private string UpdateText(string text, string vtext)
		{
			var texts = text.Split(new[] {'/'}, StringSplitOptions.RemoveEmptyEntries);
			var showkeys = vtext.Split(new[] {'_'}, StringSplitOptions.RemoveEmptyEntries);
			var temp = texts.Where((t, i) => IsVisiable(showkeys[i])).Aggregate("", (current, t) => current + (t + "/"));
			if (temp.Length > 0) temp = temp.Substring(0, temp.Length - 1);

			return temp;
		}

		/// <summary>
		/// Stage i gets a button whose Tag is the string i and whose Name is its Key. Every stage
		/// after the first is preceded by a hidden arrow UPanel whose Tag is the int i. Handlers
		/// and layout use the Tag's type to tell stage buttons from arrows.
		/// </summary>
		private void CreateBtns()
		{
			pnlFlow.MouseWheel += panel_MouseWheel;
			for (var i = 0; i < _mViewData.FlowViewDatas.Count; i++)
			{
				if (i != 0)
				{
					var upl = new UPanel
					{
						SelectedSetting = true,
						BackgroundImage = arrw,
						Visible = false,
						Anchor = AnchorStyles.None
					};
					upl.Size = new Size(1, upl.BackgroundImage.Height);
					upl.Tag = i;
					// For a composite stage with none of its modules present, the arrow is not
					// added and the button below is hidden.
					if (_mViewData.FlowViewDatas[i].ViewName.Contains("_"))
					{
						if (IsUPanlVisiable(_mViewData.FlowViewDatas[i].ViewName))
						{
							btnPanel.Controls.Add(upl);
							_arrUPanel.Add(i.ToString(), upl);
						}
					}
					else
					{
						btnPanel.Controls.Add(upl);
						_arrUPanel.Add(i.ToString(), upl);
					}
				}

				var upanel = new UPanel(GetText(_mViewData.FlowViewDatas[i].ViewTextKey), Color.Black,
					_mViewData.FlowViewDatas[i].ViewColor, 1)
				{
					Name = _mViewData.FlowViewDatas[i].Key,
					Size = new Size(btnPnlH - 4, btnPnlH - 2),
					SelectedSetting = true,
					Tag = i.ToString(),
					Anchor = AnchorStyles.None,
					InOrOut = _mViewData.FlowViewDatas[i].ViewType,
					CloseImage = Resources.功能流程图_底图,
					OpenImage = Resources.功能流程图_底图2,
					SelectImage = Resources.功能流程图_底图3
				};
				if (_mViewData.FlowViewDatas[i].ViewName.Contains("_"))
					upanel.Visible = IsUPanlVisiable(_mViewData.FlowViewDatas[i].ViewName);
				upanel.Click += pnlSmallFlow_Click;
				upanel.EnabledChanged += Enabled__Changed;
				upanel.DoubleClick += pnlSmallFlow_DoubleClick;

				_flowUPanels.Add(upanel);
				btnPanel.Controls.Add(upanel);
			}
			// Counts the visible buttons at creation time.
			_visiableNum = _flowUPanels.FindAll(d => d.Visible).Count;
			FormCommons.ChangeFontSize(btnPanel.Controls, 1.0F);
			FlowBtnLayOut();
		}

		/// <summary>
		/// Builds a stage's panel at most once, guarded by IsCreate. A composite stage splits
		/// ViewName and ViewDataKey on '_' into arrays paired by index. Each view is placed at the
		/// running width, and only visible views advance it. The panel takes the height of the last
		/// view and starts hidden. Name is the Key, so it pairs with the button of the same Name;
		/// Tag is the data key that UpdateViews matches.
		/// </summary>
		private void CreateShowView(FlowViewData flowViewData)
		{
			if (flowViewData.IsCreate)
			{
				return;
			}
			var pnl = new Panel
			{
				Width = 0
			};

			string[] viewNames;
			string[] viewStDatas;
			if (flowViewData.ViewName.Contains("_"))
			{
				viewNames = flowViewData.ViewName.Split(new[] {'_'}, StringSplitOptions.RemoveEmptyEntries);
				viewStDatas = flowViewData.ViewDataKey.Split(new[] {'_'}, StringSplitOptions.RemoveEmptyEntries);
			}
			else
			{
				viewNames = new[]
				{
					flowViewData.ViewName
				};
				viewStDatas = new[]
				{
					flowViewData.ViewDataKey
				};
			}

			var width = 0;
			for (var i = 0; i < viewNames.Length; i++)
			{
				var view = CreateBaseView(viewNames[i], viewStDatas[i]);
				view.Location = new Point(width, 0);
				pnl.Height = view.Height;
				if (IsVisiable(viewStDatas[i])) width += view.Width;
				view.Visible = IsVisiable(viewStDatas[i]);

				pnl.Controls.Add(view);

				view.ChangeLanguage();
				view.SetView(flowViewData.ViewType);
				pnl.Width = width;

				ViewCollection.AddBaseMainView(viewStDatas[i], view);
			}
			// Rebinds every registered main view, not only this stage's, to the "Details"
			// selection group.
			SelectedBinding.Binding("Details", ViewCollection.BaseMainViewDic.Values.ToArray());
			pnl.Tag = flowViewData.ViewDataKey;
			pnl.Name = flowViewData.Key;

			pnl.Visible = false;
			pnl.VisibleChanged += Pnl_VisibleChanged;
			pnl.SizeChanged += Pnl_SizeChanged;
			pnl.MouseWheel += panel_MouseWheel;
			pnlFlow.Controls.Add(pnl);

			// Dictionary.Add throws if two config entries share a Key.
			_mainViewPnls.Add(pnl.Name, pnl);

			flowViewData.IsCreate = true;
			// Runs the full resize path so the new panel gets sized and positioned at once.
			MainView_Resize(null, null);
		}

		/// <summary>
		/// Creates the USB and telephone panels, hidden, outside _mainViewPnls; they are shown and
		/// hidden by OpenView, CloseViews and SetUsbTelViews. The flag at the end keeps
		/// UpdateAllViewData from creating them twice.
		/// </summary>
		private void CreateView()
		{
			for (var i = 0; i < _usbView.Length; i++)
			{
				var pnl = new Panel
				{
					Width = 0
				};

				var view = CreateBaseView(_usbView[i], _usbViewDtStgs[i]);
				view.Location = new Point(0, 0);
				pnl.Height = view.Height;
				pnl.Width = view.Width;
				pnl.Controls.Add(view);
				pnl.Name = _usbViewDtStgs[i];
				pnl.Visible = false;
				pnlFlow.Controls.Add(pnl);
				_usbPanels.Add(pnl);
				SelectedBinding.Binding("Details", view);
			}
			for (var i = 0; i < _telView.Length; i++)
			{
				var pnl = new Panel
				{
					Width = 0
				};

				var view = CreateBaseView(_telView[i], _telViewDtStgs[i]);
				view.Location = new Point(0, 0);
				pnl.Height = view.Height;
				pnl.Width = view.Width;
				pnl.Controls.Add(view);
				pnl.Name = _telViewDtStgs[i];
				pnl.Visible = false;
				pnlFlow.Controls.Add(pnl);
				_telPanels.Add(pnl);
				SelectedBinding.Binding("Details", view);
			}

			_isUsbTelCreate = true;
		}

		private void Pnl_SizeChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keeps the stage button with the panel's Name in step: the open sign follows visibility,
		/// and the button counts as selected only while the panel is visible and any of its views
		/// is selected.
		/// </summary>
		private void Pnl_VisibleChanged(object sender, EventArgs e)
		{
			var p = sender as Panel;

			if (btnPanel.Controls.ContainsKey(p.Name))
			{
				((UPanel) btnPanel.Controls[p.Name]).IsOpenSign = p.Visible;
				var select = p.Controls.Cast<object>().Any(c => ((BaseView) c).IsSelected);
				((UPanel) btnPanel.Controls[p.Name]).Selected = p.Visible & select;
			}
		}

		/// <summary>
		/// Subscribed to every stage button's EnabledChanged in CreateBtns.
		/// </summary>
		private void Enabled__Changed(object sender, EventArgs e)
		{
			var upanel = sender as UPanel;
			// A change of the button's own Enabled (SetBtnPanel), enabling or disabling, closes that
			// stage's panel; one that comes from its window (Mono disables the windows behind a dialog) does not.
			if (_settingBtnPanel)
				CloseForm(upanel.Name);
		}
		/// <summary>
		/// "Input" covers the Input, MixerMatrix and Delay button types, "Output" covers Output
		/// only, and "All" covers every type except GroupMatrix and VolumeMatrix; any other string
		/// changes nothing. The flag is set for the duration, so each button whose Enabled value
		/// changes closes its stage panel.
		/// </summary>
		public void SetBtnPanel(string type, bool isEnabled)
		{
			_settingBtnPanel = true;
			switch (type)
			{
				case "Input":
				{
					foreach (
						var upanel in
							_flowUPanels.Where(
								t => t.InOrOut == EViewType.Input || t.InOrOut == EViewType.MixerMatrix || t.InOrOut == EViewType.Delay))
					{
						upanel.Enabled = isEnabled;
					}
					break;
				}
				case "Output":
				{
					foreach (var upanel in _flowUPanels.Where(t => t.InOrOut == EViewType.Output))
					{
						upanel.Enabled = isEnabled;
					}
					break;
				}
				case "All":
				{
					foreach (var upanel in _flowUPanels.Where(t => t.InOrOut != EViewType.GroupMatrix && t.InOrOut != EViewType.VolumeMatrix))
					{
						upanel.Enabled = isEnabled;
					}
					break;
				}
			}
			_settingBtnPanel = false;
		}
		/// <summary>
		/// Instantiates the view class by name from the view namespace and wires drag, wheel, close
		/// and selection handlers. Name and ViewDataString are set before UpdateViewData because
		/// that method finds the data class from ViewDataString. Copying is allowed only for Input
		/// and Output views.
		/// </summary>
		private BaseView CreateBaseView(string viewName, string viewStData)
		{
			var view = ViewCollection.GetBaseView(viewName, _mViewData.ViewNameSpace);
			view.SelectedChanged += Baseview_SelectedChanged;
			view.MouseDown += Panel_MouseDown;
			view.MouseDown += BaseView_MouseDown;
			view.MouseMove += Panel_MouseMove;
			view.MouseUp += Panel_MouseUp;
			view.MouseWheel += panel_MouseWheel;
			view.CanCopy = (view.InOrOut == EViewType.Input) || (view.InOrOut == EViewType.Output);
			view.Name = viewStData;
			view.ViewDataString = viewStData;
			UpdateViewData(view);
			return view;
		}

		/// <summary>
		/// 根据模块信息视图是否可见的标志位
		/// </summary>
		/// <param name="vString"></param>
		/// <returns></returns>
		private static bool IsVisiable(string vString)
		{
			// Ties six sub-view data keys to module flags; every other key always counts as
			// visible.
			switch (vString)
			{
				case "AutoMixerViewData":
					return ModuleConfig.ModuleInfo.IsHaveAutoMixer;
				case "AncViewData":
					return ModuleConfig.ModuleInfo.IsHaveSPL;
				case "DuckerViewData":
					return ModuleConfig.ModuleInfo.IsHaveDuck;
				case "InAfcMixerViewData":
					return ModuleConfig.ModuleInfo.IsHaveAFC;
				case "AecViewData":
					return ModuleConfig.ModuleInfo.IsHaveAEC;
				case "InAnsMixerViewData":
					return ModuleConfig.ModuleInfo.IsHaveANS;
				default:
					return true;
			}
		}
		/// <summary>
		/// 成对模块视图的是否需要显示
		/// </summary>
		/// <param name="vString"></param>
		/// <returns></returns>
		private static bool IsUPanlVisiable(string vString)
		{
			// A paired stage's button shows when any of its sub-modules is present; only the first
			// '_' part of the name is tested.
			var vStrings = vString.Split(new[] {'_'});
			if (vStrings.Length != 0)
			{
				if (vStrings[0].Contains("AutoMixerView")) return ModuleConfig.ModuleInfo.IsHaveAutoMixer || ModuleConfig.ModuleInfo.IsHaveSPL || ModuleConfig.ModuleInfo.IsHaveDuck;

				if (vStrings[0].Contains("AfcMixerView") || vStrings[0].Contains("AfcNewMixerView")) return ModuleConfig.ModuleInfo.IsHaveAFC || ModuleConfig.ModuleInfo.IsHaveAEC || ModuleConfig.ModuleInfo.IsHaveANS;
			}
			return true;
		}
		/// <summary>
		/// A left click closes the view's panel when it lands in the square close box of side
		/// TitleHeight at the top right while IsShowColseBox is set, or when it is a double click
		/// on the rest of the title bar. Example: Width 400 and TitleHeight 24 put the box at x
		/// 376–399, y 0–23, and the double-click zone at x 0–375.
		/// </summary>
		private void BaseView_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left) return;

			var view = sender as BaseView;

			var rect = new Rectangle(view.Width - view.TitleHeight, 0, view.TitleHeight, view.TitleHeight);
			if (rect.Contains(e.Location) && view.IsShowColseBox || e.Clicks == 2 && new Rectangle(0, 0, view.Width - view.TitleHeight, view.TitleHeight).Contains(e.Location))
			{
				if (view.Parent != null)
					view.Parent.Visible = false;

				if (_mainViewPnls.ContainsKey(view.Parent.Name))
					_mainViewPnls[view.Parent.Name].Visible = false;
				if (btnPanel.Controls.ContainsKey(view.Parent.Name))
					((UPanel) btnPanel.Controls[view.Parent.Name]).IsOpenSign = false;
				view.IsSelected = false;

				AutoLayout();
			}
		}

		/// <summary>
		/// Every child of btnPanel is cast to UPanel, so only UPanels may be added there.
		/// </summary>
		private void Baseview_SelectedChanged(object sender, SelectedChangedEventArgs e)
		{
			var view = sender as BaseView;
			var pnl = (Panel) view.Parent;
			foreach (UPanel control in btnPanel.Controls)
				if (pnl != null)
					if (pnl.Name == control.Name)
					{
						control.Selected = pnl.Visible && view.IsSelected;
						break;
					}
		}

		#region Panel

		/// <summary>
		/// Starts a drag of pnlFlow unless the press is a non-left button or hits the close box,
		/// tested in screen coordinates. Focusing pnlFlow lets it receive wheel input.
		/// </summary>
		public void Panel_MouseDown(object sender, MouseEventArgs e)
		{
			var view = sender as BaseView;

			if (e.Button != MouseButtons.Left || view != null && view.RectangleToScreen(new Rectangle(view.Width - view.TitleHeight, 0, view.TitleHeight, view.TitleHeight)).Contains(Cursor.Position)) return;

			pnlFlow.Focus();
			_panelIsMouseDown = true;
			_startPoint = Cursor.Position;
		}

		private void Panel_MouseMove(object sender, MouseEventArgs e)
		{
			// Accepts a move only after at least 10 ms; masking TickCount with Int32.MaxValue
			// keeps the stored time non-negative after the counter wraps.
			if ((Environment.TickCount & Int32.MaxValue) - _tickCount < 10) return;
			_tickCount = Environment.TickCount & Int32.MaxValue;

			if (_panelIsMouseDown)
			{
				_endPoint = Cursor.Position;
				// Applies the cursor's horizontal delta, then clamps X to Width - pnlFlow.Width
				// through 0. Example: Width 1458 and pnlFlow 2000 wide allow X from -542 to 0.
				// _startPoint is reset below, so each step adds only the new delta.
				var x = pnlFlow.Location.X + (_endPoint.X - _startPoint.X);
				if (x < Width - pnlFlow.Width)
					x = Width - pnlFlow.Width;
				else if (x > 0)
					x = 0;
				pnlFlow.Location = new Point(x, pnlFlow.Location.Y);

				_startPoint = Cursor.Position;
			}
		}

		/// <summary>
		/// Raised on every wheel event, with null sender and arguments, before any scrolling.
		/// </summary>
		public static event EventHandler ResEvent;

		private void panel_MouseWheel(object sender, MouseEventArgs e)
		{
			if (ResEvent != null)
				ResEvent(null, null);
			// Accumulates half of each wheel delta and scrolls once the total passes 40 px. One
			// 120-unit notch adds 60 and moves at once by 60; wheeling up moves the content right.
			_totalMove += e.Delta*5/10;
			if (Math.Abs(_totalMove) > 40)
			{
				var x = pnlFlow.Location.X + _totalMove;
				if (x < Width - pnlFlow.Width)
					x = Width - pnlFlow.Width;
				else if (x > 0)
					x = 0;
				pnlFlow.Location = new Point(x, pnlFlow.Location.Y);
				_totalMove = 0;
			}
		}

		/// <summary>
		/// Ends the drag: clears both drag flags and the snapshot, makes sure pnlFlow is visible
		/// and gives it focus again.
		/// </summary>
		private void Panel_MouseUp(object sender, MouseEventArgs e)
		{
			if (_panelIsMouseMove)
			{
				pnlFlow.Location = new Point(-_panelX, pnlFlow.Location.Y);
			}

			pnlFlow.Visible = true;
			_panelIsMouseDown = false;
			_panelIsMouseMove = false;
			_panelSnapShot = null;
			GC.Collect();
			pnlFlow.Focus();
		}

		/// <summary>
		/// Paints normally while pnlFlow is visible; otherwise draws the part of _panelSnapShot
		/// that starts at _panelX, if one exists.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			if (pnlFlow.Visible)
			{
				base.OnPaint(e);
			}
			else if (_panelSnapShot != null)
				e.Graphics.DrawImage(_panelSnapShot, new Rectangle(0, 0, Width, Height), new Rectangle(_panelX, 0, Width, Height),
					GraphicsUnit.Pixel);
		}

		#endregion

		#region Layout

		/// <summary>
		/// Sizes and places panels in three passes: USB panels, telephone panels, then stage panels
		/// in config order. Views are made pnlFlow.Height - 4 tall and Ratio times that wide; for
		/// example, height 608 gives 604, and Ratio 0.5 gives 302. Hidden panels are still sized
		/// but do not advance the x position tw; visible ones add a 2 px gap.
		/// </summary>
		public void AutoLayout()
		{
			var w = 2;
			var tw = 0;
			bool isEmpty = true;
			foreach (var pnl in _usbPanels)
			{
				if (pnl.Controls.Count > 0)
				{
					int totalWidth = 0;
					foreach (Control c in pnl.Controls)
					{
						if (c is BaseView)
						{
							c.Height = pnlFlow.Height - 4;
							c.Width = (int)(((BaseView)c).Ratio * c.Height);
							totalWidth += c.Width;
							c.Invalidate();
						}
					}
					pnl.Width = totalWidth;
				}
				pnl.Height = pnlFlow.Height - 4;
				pnl.Location = new Point(tw, (pnlFlow.Height - pnl.Height) / 2);
				if (pnl.Visible)
				{
					isEmpty = false;
					tw += pnl.Width + w;
				}
			}

			foreach (var pnl in _telPanels)
			{
				if (pnl.Controls.Count > 0)
				{
					int totalWidth = 0;
					foreach (Control c in pnl.Controls)
					{
						if (c is BaseView)
						{
							c.Height = pnlFlow.Height - 4;
							c.Width = (int)(((BaseView)c).Ratio * c.Height);
							totalWidth += c.Width;
							c.Invalidate();
						}
					}
					pnl.Width = totalWidth;
				}
				pnl.Height = pnlFlow.Height - 4;
				pnl.Location = new Point(tw, (pnlFlow.Height - pnl.Height) / 2);
				if (pnl.Visible)
				{
					isEmpty = false;
					tw += pnl.Width + w;
				}
			}

			for (var i = 0; i < _mViewData.FlowViewDatas.Count; i++)
			{
				if (_mainViewPnls.ContainsKey(_mViewData.FlowViewDatas[i].Key))
				{
					var pnl = _mainViewPnls[_mViewData.FlowViewDatas[i].Key];
					if (pnl.Controls.Count > 0)
					{
						var isEx = false;
						int totalWidth = 0;
						foreach (var contrl in pnl.Controls)
						{
							var c = contrl as BaseView;
							if (c != null)
							{
								c.SuspendLayout();
								isEx = false;
								// Delay, VolumeMatrix and DelayPresetMatrix views keep their own
								// width and only take the new height; Delay views also reload
								// their ViewData.
								if ((c.InOrOut == EViewType.Delay) || (c.InOrOut == EViewType.VolumeMatrix) || c.InOrOut == EViewType.DelayPresetMatrix)
								{
									isEx = true;
								}
								if (!isEx)
								{
									c.Size = new System.Drawing.Size((int)(c.Ratio * (pnlFlow.Height - 4)), pnlFlow.Height - 4);
									totalWidth += c.Width;
									c.Invalidate();
								}
								else
								{
									c.Height = pnlFlow.Height - 4;
									if ((c.InOrOut != EViewType.VolumeMatrix) && (c.InOrOut != EViewType.DelayPresetMatrix))
									{
										var viewClassName = _mViewData.ViewNameSpace + "." + c.ViewDataString;
										var viewDataType = Assembly.GetExecutingAssembly().GetType(viewClassName, true);
										c.ViewData = ViewDataService.GetViewData(viewDataType);
										isEx = false;
									}
									if (c.Visible) totalWidth += c.Width;
								}
								c.ResumeLayout(false);
							}
						}

						// isEx holds the result for the last child only, so the panel width is
						// replaced only when that child was sized by ratio or was a Delay view.
						if (!isEx)
						{
							pnl.Width = totalWidth;
						}
					}
					pnl.Height = pnlFlow.Height - 4;
					pnl.Location = new Point(tw, 2);
					if (pnl.Visible)
					{
						isEmpty = false;
						tw += pnl.Width + w;
					}
				}
			}

			// The empty-state label appears only when no panel at all is visible.
			label1.Visible = isEmpty;
			pnlFlow.Width = Math.Max(tw, Width);
			// If the content's right edge has come inside the view, the flow is reset to 0 when
			// everything fits; otherwise it is aligned right.
			if (pnlFlow.Location.X + pnlFlow.Width < Width)
			{
				pnlFlow.Location = Width - pnlFlow.Width > 0 ? new Point(0, 0) : new Point(Width - pnlFlow.Width, 0);
			}
			UpdateVslPos();
			Console.WriteLine("autolayout=======================");
		}

		/// <summary>
		/// Same sizing as AutoLayout, without the scroll correction and UpdateVslPos, so reacting
		/// to a child resize never scrolls.
		/// </summary>
		public void AutoLayout3()
		{
			var w = 2;
			var tw = 0;
			var isEmpty = true;
			foreach (var pnl in _usbPanels)
			{
				if (pnl.Controls.Count > 0)
				{
					var totalWidth = 0;
					foreach (Control c in pnl.Controls)
					{
						if (c is BaseView)
						{
							c.Height = pnlFlow.Height - 4;
							c.Width = (int) (((BaseView) c).Ratio*c.Height);
							totalWidth += c.Width;
							c.Invalidate();
						}
					}
					pnl.Width = totalWidth;
				}
				pnl.Height = pnlFlow.Height - 4;
				pnl.Location = new Point(tw, (pnlFlow.Height - pnl.Height)/2);
				if (pnl.Visible)
				{
					isEmpty = false;
					tw += pnl.Width + w;
				}
			}

			foreach (var pnl in _telPanels)
			{
				if (pnl.Controls.Count > 0)
				{
					var totalWidth = 0;
					foreach (Control c in pnl.Controls)
					{
						if (c is BaseView)
						{
							c.Height = pnlFlow.Height - 4;
							c.Width = (int) (((BaseView) c).Ratio*c.Height);
							totalWidth += c.Width;
							c.Invalidate();
						}
					}
					pnl.Width = totalWidth;
				}
				pnl.Height = pnlFlow.Height - 4;
				pnl.Location = new Point(tw, (pnlFlow.Height - pnl.Height)/2);
				if (pnl.Visible)
				{
					isEmpty = false;
					tw += pnl.Width + w;
				}
			}

			for (var i = 0; i < _mViewData.FlowViewDatas.Count; i++)
			{
				if (_mainViewPnls.ContainsKey(_mViewData.FlowViewDatas[i].Key))
				{
					var pnl = _mainViewPnls[_mViewData.FlowViewDatas[i].Key];
					if (pnl.Controls.Count > 0)
					{
						var isEx = false;
						var totalWidth = 0;
						foreach (var contrl in pnl.Controls)
						{
							var c = contrl as BaseView;
							if (c != null)
							{
								c.SuspendLayout();
								isEx = false;
								if ((c.InOrOut == EViewType.Delay) || (c.InOrOut == EViewType.VolumeMatrix) || c.InOrOut == EViewType.DelayPresetMatrix)
								{
									isEx = true;
								}
								if (!isEx)
								{
									c.Size = new Size((int)(c.Ratio*(pnlFlow.Height - 4)), pnlFlow.Height - 4);
									totalWidth += c.Width;
									c.Invalidate();
								}
								else
								{
									c.Height = pnlFlow.Height - 4;
									if ((c.InOrOut != EViewType.VolumeMatrix) && (c.InOrOut != EViewType.DelayPresetMatrix))
									{
										var viewClassName = _mViewData.ViewNameSpace + "." + c.ViewDataString;
										var viewDataType = Assembly.GetExecutingAssembly().GetType(viewClassName, true);
										c.ViewData = ViewDataService.GetViewData(viewDataType);
										isEx = false;
									}
									if (c.Visible) totalWidth += c.Width;
								}
								c.ResumeLayout(false);
							}
						}

						if (!isEx)
						{
							pnl.Width = totalWidth;
						}
					}
					pnl.Height = pnlFlow.Height - 4;
					pnl.Location = new Point(tw, 2);
					if (pnl.Visible)
					{
						isEmpty = false;
						tw += pnl.Width + w;
					}
				}
			}

			label1.Visible = isEmpty;
			pnlFlow.Width = Math.Max(tw, Width);
		}

		/// <summary>
		/// Brings the first visible stage panel whose first view is selected fully into view: cut
		/// off on the left, it is aligned to x 0; cut off on the right, it is aligned to the right
		/// with a 4 px margin. Example: Width 1458, panel at 1600 and 300 wide, flow at 0 gives a
		/// flow X of 1458 - 1600 - 300 - 4 = -446.
		/// </summary>
		private void UpdateVslPos()
		{
			foreach (var pnl in _mainViewPnls.Values)
			{
				if (pnl.Visible)
				{
					if (pnl.Controls.Count > 0)
					{
						var baseView = (BaseView) pnl.Controls[0];
						if (baseView.IsSelected)
						{
							if (pnl.Location.X + pnlFlow.Location.X < 0)
								pnlFlow.Location = new Point(-pnl.Location.X, pnlFlow.Location.Y);
							else if (pnl.Location.X + pnlFlow.Location.X + pnl.Width > Width)
								pnlFlow.Location = new Point(Width - pnl.Location.X - pnl.Width - 4, pnlFlow.Location.Y);
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Acts only when the panel exists, and then expects a button with the same Name in
		/// btnPanel.
		/// </summary>
		private void ViewCtrl(string vName, bool isShow)
		{
			var key = vName;
			if (_mainViewPnls.ContainsKey(key))
			{
				_mainViewPnls[key].Visible = isShow;
				((UPanel) btnPanel.Controls[key]).IsOpenSign = isShow;
			}
			AutoLayout();
		}

		#endregion

		#region Events

		/// <summary>
		/// Creates the stage panel if needed, then toggles it. Opening selects its first view and
		/// closing deselects it, then the panel is scrolled into view and everything is laid out
		/// again.
		/// </summary>
		private void pnlSmallFlow_DoubleClick(object sender, EventArgs e)
		{
			var upanel = sender as UPanel;
			if (upanel.Tag.GetType() == typeof (string))
			{
				var index = Convert.ToInt32(upanel.Tag);
				CreateShowView(_mViewData.FlowViewDatas[index]);
			}

			var isOpen = !(_mainViewPnls[upanel.Name].Visible);

			ViewCtrl(upanel.Name, isOpen);
			if (_mainViewPnls[upanel.Name].Controls.Count > 0)
				((BaseView) _mainViewPnls[upanel.Name].Controls[0]).IsSelected = isOpen;
			UpdateVslPos();
			MainView_Resize(null, null);
		}

		/// <summary>
		/// Scrolls an already open panel into view the same way UpdateVslPos does, and selects its
		/// first view; closed or never-built stages are ignored.
		/// </summary>
		private void pnlSmallFlow_Click(object sender, EventArgs e)
		{
			var upanel = sender as UPanel;
			var oevent = e as MouseEventArgs;

			foreach (Control c in pnlFlow.Controls)
			{
				if (!(c is Panel && ((Panel) c).Name == upanel.Name)) continue;
				if (((Panel) c).Visible)
				{
					if (c.Location.X + pnlFlow.Location.X < 0)
						pnlFlow.Location = new Point(-c.Location.X, pnlFlow.Location.Y);
					else if (c.Location.X + pnlFlow.Location.X + c.Width > Width)
						pnlFlow.Location = new Point(Width - c.Location.X - c.Width - 4, pnlFlow.Location.Y);
					if (((Panel) c).Controls.Count > 0)
						((BaseView) ((Panel) c).Controls[0]).IsSelected = true;
				}
				break;
			}
		}

		#endregion

		#region FlowBtnLayOut

		private void UpdatePanel(Panel pnl)
		{
			pnl.Controls.Clear();
		}

		/// <summary>
		/// Stage buttons get MaxWidth times (btnPanel.Width - 1) divided by the sum of visible
		/// stage buttons' MaxWidth. Example: a 1458 px strip with a sum of 2000 gives about 0.728,
		/// so a 100 px button becomes 72. Visible controls are packed from x 1 with no gaps, arrows
		/// keep their width, and buttons wider than 80 px get the wide background images.
		/// </summary>
		private void FlowBtnLayOut()
		{
			btnPanel.SuspendLayout();
			var count = 0;
			var mwidth = btnPanel.Width;
			foreach (var upanel in _flowUPanels)
				if (upanel.Visible)
					count += upanel.MaxWidth;
			float ratio = (mwidth - 1f - (_visiableNum - 0)*0)/count;
			var isright = count + (_visiableNum - 0)*0 > mwidth;

			count = 1;
			foreach (UPanel upanel in btnPanel.Controls)
				if (upanel.Visible)
				{
					upanel.Location = new Point(count, 3);
					if (upanel.Tag.GetType() == typeof (string))
					{
						var rw = (int) (upanel.MaxWidth*ratio);
						if (isright)
							rw = upanel.MaxWidth > rw ? rw : upanel.MaxWidth;
						upanel.Width = rw;
					}
					if (upanel.Width > 80)
					{
						upanel.CloseImage = Resources.功能流程图_底图4;
						upanel.OpenImage = Resources.功能流程图_底图4_1;
						upanel.SelectImage = Resources.功能流程图_底图4_2;
					}
					else
					{
						upanel.CloseImage = Resources.功能流程图_底图;
						upanel.OpenImage = Resources.功能流程图_底图2;
						upanel.SelectImage = Resources.功能流程图_底图3;
					}
					count += upanel.Width;
				}
			btnPanel.ResumeLayout(false);
		}

		/// <summary>
		/// Places visible buttons on a fixed 13-slot grid of 74 px slots. Example: Width 1458 gives
		/// spacing (1458 - 4 - 962) / 12 = 41, so slot k starts at x 2 + 115k, centred vertically.
		/// </summary>
		private void FlowBtnLayOut2()
		{
			var row = 13; // 设备最长视图个数
			spacing = (Width - padwidth*2 - row*pw)/(row - 1);
			var startxof = 0;
			var count = 0;
			foreach (var upanel in _flowUPanels)
				if (upanel.Visible)
					count += upanel.MaxWidth;
			var ratio = (btnPanel.Width - 1f - (_visiableNum - 1))/count;
			var isright = count + (_visiableNum - 1) - 5 > btnPanel.Width;

			count = 3;
			foreach (UPanel upanel in btnPanel.Controls)
				if (upanel.Visible)
				{
					if (upanel.Tag.GetType() == typeof (string))
					{
						var rw = (int) (upanel.MaxWidth*ratio);
						if (isright)
							rw = upanel.MaxWidth > rw ? rw : upanel.MaxWidth;
						upanel.Width = rw;
					}
					upanel.Location = new Point(padwidth + startxof, (btnPanel.Height - upanel.Height)/2);
					startxof += spacing + pw;
					count += upanel.Width;
				}
		}
		#endregion

		#region ViewData

		/// <summary>
		/// Views whose InOrOut, cast to uint, equals 255 are skipped. The data class is namespace +
		/// "." + ViewDataString, and GetType with true throws if it is missing. Input and Output
		/// data is fetched for the current channel only when that channel number is under 16 or the
		/// module has digital channels of that kind; otherwise the existing ViewData, like that of
		/// unlisted types, stays.
		/// </summary>
		private void UpdateViewData(BaseView baseview)
		{
			if ((uint)baseview.InOrOut != 255)
			{
				var viewClassName = _mViewData.ViewNameSpace + "." + baseview.ViewDataString;
				var viewDataType = Assembly.GetExecutingAssembly().GetType(viewClassName, true);
				switch (baseview.InOrOut)
				{
					case EViewType.Input:
						if (CurrentIoView.CurrentInNumber < 16 || ModuleInfo.InDigitChnNum != 0)
						baseview.ViewData = ViewDataService.GetViewData(viewDataType, CurrentIoView.CurrentInNumber,
							EViewType.Input, 0);
						break;
					case EViewType.Output:
						if (CurrentIoView.CurrentOutNumber < 16 || ModuleInfo.OutDigitChnNum != 0)
							baseview.ViewData = ViewDataService.GetViewData(viewDataType, CurrentIoView.CurrentOutNumber,
							EViewType.Output, 0);
						break;
					case EViewType.RoutingMatrix:
					case EViewType.Delay:
					case EViewType.DuckerView:
					case EViewType.DelayPresetMatrix:
						baseview.ViewData = ViewDataService.GetViewData(viewDataType);
						break;
					case EViewType.VolumeMatrix:
						baseview.ViewData = ViewDataService.GetViewData(viewDataType, AllMixerViewControl.CurMatrixParm,
							AllMixerViewControl.CurViList);
						break;
				}
			}
		}

		/// <summary>
		/// VolumeMatrix views are refreshed before the other views of the same panel.
		/// </summary>
		private void UpdatePanelData(Panel p)
		{
			foreach (var baseview in p.Controls.OfType<BaseView>())
				if (baseview.InOrOut == EViewType.VolumeMatrix)
					UpdateViewData(baseview);
			foreach (var baseview in p.Controls.OfType<BaseView>())
				if (baseview.InOrOut != EViewType.VolumeMatrix)
					UpdateViewData(baseview);
		}

		#endregion

		#region AfterPreView

		/// <summary>
		/// "play" and "rec" index the USB panels directly, so CreateView must have run; "tel" is
		/// guarded by a count check. Any other name only re-runs the layout.
		/// </summary>
		public void OpenView(string name)
		{
			switch (name)
			{
				case "play":
					_usbPanels[0].Visible = true;
					break;
				case "rec":
					_usbPanels[1].Visible = true;
					break;
				case "tel":
					if (_telPanels.Count > 0) _telPanels[0].Visible = true;
					break;
			}
			AutoLayout();
		}

		/// <summary>
		/// name is a stage Key; the panel's VisibleChanged handler then clears the button's open
		/// and selected state.
		/// </summary>
		public void CloseForm(string name)
		{
			if (_mainViewPnls.ContainsKey(name)) _mainViewPnls[name].Visible = false;
			AutoLayout();
		}

		/// <summary>
		/// Hides whichever USB and telephone panels are shown, and re-lays out only when one of
		/// them was visible.
		/// </summary>
		public void CloseViews()
		{
			if (_telPanels.Count > 0)
			{
				if (_usbPanels[1].Visible ||
					_usbPanels[0].Visible ||
					_telPanels[0].Visible)
				{
					_usbPanels[1].Visible = false;
					_usbPanels[0].Visible = false;
					_telPanels[0].Visible = false;
					AutoLayout();
				}
			}
			else
			{
				if (_usbPanels[1].Visible ||
					_usbPanels[0].Visible)
				{
					_usbPanels[1].Visible = false;
					_usbPanels[0].Visible = false;
					AutoLayout();
				}
			}
		}

		/// <summary>
		/// Only hides: panels for modules the device lacks are closed, and shown ones are never
		/// opened here.
		/// </summary>
		public void SetUsbTelViews()
		{
			if (!ModuleInfo.IsHaveUSB)
			{
				_usbPanels[1].Visible = false;
				_usbPanels[0].Visible = false;
			}
			if (!ModuleInfo.IsHaveTEL)
				if (_telPanels.Count > 0)
					_telPanels[0].Visible = false;
			AutoLayout();
		}

		/// <summary>
		/// Makes sure the mix-stage panels and the USB/TEL panels exist, then refreshes data for
		/// every built stage panel and for the first view of each USB panel, and finally re-packs
		/// the composite panels.
		/// </summary>
		public void UpdateAllViewData()
		{
			CreateMixView();
			if (!_isUsbTelCreate)
				CreateView();

			foreach (var upanel in _flowUPanels.ToArray().Where(upanel => _mainViewPnls.ContainsKey(upanel.Name)))
			{
				UpdatePanelData(_mainViewPnls[upanel.Name]);
			}

			if (_usbPanels.Count > 0)
			{
				if (_usbPanels[0].Controls.Count > 0)
					UpdateViewData((BaseView)_usbPanels[0].Controls[0]);
			}

			if (_usbPanels.Count > 1)
			{
				if (_usbPanels[1].Controls.Count > 0)
					UpdateViewData((BaseView)_usbPanels[1].Controls[0]);
			}

			UpdateViews();
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();
		}

		/// <summary>
		/// Builds every stage except Input and Output types; those are built on demand.
		/// </summary>
		private void CreateMixView()
		{
				for (var i = 0; i < _mViewData.FlowViewDatas.Count; i++)
				{
					if (_mViewData.FlowViewDatas[i].ViewType != EViewType.Input && _mViewData.FlowViewDatas[i].ViewType != EViewType.Output)
						CreateShowView(_mViewData.FlowViewDatas[i]);
				}
		}

		private void CreateAllView()
		{
				for (var i = 0; i < _mViewData.FlowViewDatas.Count; i++)
				{
					CreateShowView(_mViewData.FlowViewDatas[i]);
				}
		}
		/// <summary>
		/// For each visible, enabled button, builds its panel if missing, shows it and refreshes
		/// its data, then runs one layout pass.
		/// </summary>
		public void OpenAllForm()
		{
			foreach (var upanel in _flowUPanels.ToArray())
			{
				if (upanel.Visible && upanel.Enabled)
				{
					if (!_mainViewPnls.ContainsKey(upanel.Name))
					{
						if (upanel.Tag.GetType() == typeof (string))
						{
							var i = Convert.ToInt32(upanel.Tag);
							CreateShowView(_mViewData.FlowViewDatas[i]);
						}
					}


					_mainViewPnls[upanel.Name].Visible = true;
					UpdatePanelData(_mainViewPnls[upanel.Name]);
				}
			}
			AutoLayout();
		}

		public void CloseAllForm()
		{
			foreach (Control c in btnPanel.Controls)
				if (_mainViewPnls.ContainsKey(c.Name))
					_mainViewPnls[c.Name].Visible = false;
			AutoLayout();
		}

		/// <summary>
		/// Builds panels for every visible, enabled stage, but shows and refreshes only those whose
		/// first view is an Input view.
		/// </summary>
		public void OpenInputForm()
		{
			foreach (var upanel in _flowUPanels.ToArray().Where(c => c.Visible && c.Enabled))
			{
				if (!_mainViewPnls.ContainsKey(upanel.Name))
				{
					if (upanel.Tag.GetType() == typeof(string))
					{
						var i = Convert.ToInt32(upanel.Tag);
						CreateShowView(_mViewData.FlowViewDatas[i]);
					}
				}

				if (((BaseView)_mainViewPnls[upanel.Name].Controls[0]).InOrOut == EViewType.Input)
				{
					_mainViewPnls[upanel.Name].Visible = true;
					UpdatePanelData(_mainViewPnls[upanel.Name]);
				}
			}
			AutoLayout();
		}

		/// <summary>
		/// Like OpenInputForm, this also builds missing panels for every visible, enabled stage
		/// before hiding the Input ones.
		/// </summary>
		public void CloseInputForm()
		{
			foreach (var upanel in _flowUPanels.ToArray().Where(c => c.Visible && c.Enabled))
			{
				if (!_mainViewPnls.ContainsKey(upanel.Name))
				{
					if (upanel.Tag.GetType() == typeof(string))
					{
						var i = Convert.ToInt32(upanel.Tag);
						CreateShowView(_mViewData.FlowViewDatas[i]);
					}
				}

				if (((BaseView)_mainViewPnls[upanel.Name].Controls[0]).InOrOut == EViewType.Input)
				{
					_mainViewPnls[upanel.Name].Visible = false;
				}
			}
			AutoLayout();
		}

		public void OpenOutputForm()
		{
			foreach (var upanel in _flowUPanels.ToArray().Where(c => c.Visible && c.Enabled))
			{
				if (!_mainViewPnls.ContainsKey(upanel.Name))
				{
					if (upanel.Tag.GetType() == typeof(string))
					{
						var i = Convert.ToInt32(upanel.Tag);
						CreateShowView(_mViewData.FlowViewDatas[i]);
					}
				}
				if (((BaseView)_mainViewPnls[upanel.Name].Controls[0]).InOrOut == EViewType.Output)
				{
					_mainViewPnls[upanel.Name].Visible = true;
					UpdatePanelData(_mainViewPnls[upanel.Name]);
				}
			}
			AutoLayout();
		}

		public void CloseOutputForm()
		{
			foreach (var upanel in _flowUPanels.ToArray().Where(c => c.Visible && c.Enabled))
			{
				if (!_mainViewPnls.ContainsKey(upanel.Name))
				{
					if (upanel.Tag.GetType() == typeof(string))
					{
						var i = Convert.ToInt32(upanel.Tag);
						CreateShowView(_mViewData.FlowViewDatas[i]);
					}
				}

				if (((BaseView)_mainViewPnls[upanel.Name].Controls[0]).InOrOut == EViewType.Output)
				{
					_mainViewPnls[upanel.Name].Visible = false;
				}
			}
			AutoLayout();
		}
		#endregion

		#region Extend

		/// <summary>
		/// True also when no stage panel has been built yet.
		/// </summary>
		internal bool IsClosedAll()
		{
			return _mainViewPnls.Values.All(p => !p.Visible);
		}


		/// <summary>
		/// Looks only at visible panels with children and judges each one by its first view's type.
		/// </summary>
		internal bool IsClosedOutput()
		{
			return _mainViewPnls.Values.Where(p => p.Visible).Where(p => p.Controls.Count > 0)
				.All(p => ((BaseView) p.Controls[0]).InOrOut != EViewType.Output);
		}

		internal bool IsClosedInput()
		{
			return _mainViewPnls.Values.Where(p => p.Visible).Where(p => p.Controls.Count > 0)
				.All(p => ((BaseView) p.Controls[0]).InOrOut != EViewType.Input);
		}

		public void UpdateAllData()
		{
			UpdateAllViewData();
		}
		#endregion

		#region UI Events

		/// <summary>
		/// pnlFlow takes the height minus 49; for the designer's 657 px that gives 608. The scroll
		/// buttons are centred in the area above btnPanel, and label1 spans the full width.
		/// UpdateViews runs again after AutoLayout so composite panels re-pack using the view
		/// widths AutoLayout just set.
		/// </summary>
		public void MainView_Resize(object sender, EventArgs e)
		{

			SuspendLayout();
			pnlFlow.Height = Height - 46 - 3;
			leftbutton.Location = new Point(0, (Height - btnPanel.Height - leftbutton.Height) / 2 + 0);
			rightbutton.Location = new Point(Width - leftbutton.Width, (Height - btnPanel.Height - leftbutton.Height) / 2 + 0);
			label1.Width = Width;
			label1.Location = new Point((Width - label1.Width) / 2, (Height - btnPanel.Height - label1.Height) / 2);
			FlowBtnLayOut();
			UpdateViews();
			AutoLayout();
			UpdateViews();
			ResumeLayout(false);
		}
		/// <summary>
		/// Each click moves the flow 40 px, left button towards the start and right button towards
		/// the end, clamped to the same range as dragging.
		/// </summary>
		private void Derictbutton_Click(object sender, EventArgs e)
		{
			var loc = pnlFlow.Location;
			if (sender.Equals(leftbutton))
				loc.X += 40;
			else if (sender.Equals(rightbutton))
				loc.X -= 40;
			if (loc.X > 0) { loc.X = 0; }
			else if (loc.X < Width - pnlFlow.Width) { loc.X = Width - pnlFlow.Width; }
			pnlFlow.Location = loc;
		}
		#endregion
		#region Ctor
		/// <summary>
		/// components owns procTimer and timerInit, so disposing it stops and releases both timers.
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
		/// Designer layout: 1458 x 657 overall, with pnlFlow at y 1 and 608 tall holding label1,
		/// and the 44 px btnPanel at y 612 anchored to the bottom.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.procTimer = new System.Windows.Forms.Timer(this.components);
			this.timerInit = new System.Windows.Forms.Timer(this.components);
			this.btnPanel = new System.Windows.Forms.Panel();
			this.leftbutton = new System.Windows.Forms.Control();
			this.rightbutton = new System.Windows.Forms.Control();
			this.pnlFlow = new Ixdenex.gui.UserControls.SmartPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlFlow.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnPanel
			// 
			this.btnPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(41)))));
			this.btnPanel.Location = new System.Drawing.Point(0, 612);
			this.btnPanel.Name = "btnPanel";
			this.btnPanel.Size = new System.Drawing.Size(1458, 44);
			this.btnPanel.TabIndex = 1;
			// 
			// leftbutton
			// 
			this.leftbutton.BackColor = System.Drawing.Color.Black;
			this.leftbutton.BackgroundImage = global::Ixdenex.app.Properties.Resources.main_left;
			this.leftbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.leftbutton.Location = new System.Drawing.Point(0, 0);
			this.leftbutton.Name = "leftbutton";
			this.leftbutton.Size = global::Ixdenex.app.Properties.Resources.main_left.Size;
			this.leftbutton.TabIndex = 2;
			this.leftbutton.Click += new System.EventHandler(this.Derictbutton_Click);
			// 
			// rightbutton
			// 
			this.rightbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.rightbutton.BackColor = System.Drawing.Color.Black;
			this.rightbutton.BackgroundImage = global::Ixdenex.app.Properties.Resources.main_right;
			this.rightbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.rightbutton.Location = new System.Drawing.Point(0, 0);
			this.rightbutton.Name = "rightbutton";
			this.rightbutton.Size = global::Ixdenex.app.Properties.Resources.main_right.Size;
			this.rightbutton.TabIndex = 3;
			this.rightbutton.Click += new System.EventHandler(this.Derictbutton_Click);
			// 
			// pnlFlow
			// 
			this.pnlFlow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlFlow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(24)))), ((int)(((byte)(39)))));
			this.pnlFlow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pnlFlow.BorderWidth = 1F;
			this.pnlFlow.Controls.Add(this.label1);
			this.pnlFlow.IsGetMemoryPaint = false;
			this.pnlFlow.Location = new System.Drawing.Point(0, 1);
			this.pnlFlow.Margin = new System.Windows.Forms.Padding(0);
			this.pnlFlow.Name = "pnlFlow";
			this.pnlFlow.ShowBorder = false;
			this.pnlFlow.Size = new System.Drawing.Size(1458, 608);
			this.pnlFlow.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(389, 54);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(630, 340);
			this.label1.TabIndex = 1;
			// 
			// MainView
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(24)))), ((int)(((byte)(39)))));
			this.BorderColor = System.Drawing.Color.Black;
			this.Controls.Add(this.btnPanel);
			this.Controls.Add(this.pnlFlow);
			this.Controls.Add(this.leftbutton);
			this.Controls.Add(this.rightbutton);
			this.Name = "MainView";
			this.Size = new System.Drawing.Size(1458, 657);
			this.Title = "信号流程图";
			this.Resize += new System.EventHandler(this.MainView_Resize);
			this.pnlFlow.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
