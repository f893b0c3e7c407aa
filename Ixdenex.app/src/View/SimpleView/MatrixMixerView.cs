using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.app.UserControls.Component;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The mixer stage of the main view: the mixer grid (AllMixerViewControl) under this view's
    /// title, showing the page of the matrix AllMixerViewControl.CurMatrixParm names. On a Dante
    /// 16x16 model it also shows the Dante source of a chosen Dante input.
    /// </summary>
    [ToolboxItem(false)]
    public class MatrixMixerView : BaseView
    {
        private readonly AllMixerViewControl _grid;
        private readonly DanteSourceControl _danteSource = new DanteSourceControl();
        private readonly NotifyValue<short> _danteIn = new NotifyValue<short>(1, BasicConfig.MaxDanteChannelCount) { Value = 1 };
        private readonly MyUpdownControl _danteInBox = new MyUpdownControl { Size = new Size(60, 16), IsNumberText = true, DecimalOffset = 0 };
        private MatrixMixerViewData _viewData;

        public MatrixMixerView()
            : this(nameof(AllMixerViewControl))
        {
        }

        /// <summary>gridKey: the ViewCollection key of this view's grid, one grid per host.</summary>
        protected MatrixMixerView(string gridKey)
            : base(EViewType.VolumeMatrix, true)
        {
            IsShowTitle = true;
            BackColor = Color.FromArgb(9, 23, 38);
            _grid = ViewCollection.GetView<AllMixerViewControl>(gridKey);
            _grid.IsShowTitle = false;
            _grid.IsShowColseBox = false;
            _grid.Location = new Point(0, TitleHeight);
            Size = new Size(_grid.Width, _grid.Height + TitleHeight);
            Controls.Add(_grid);
            bool dante = BasicConfig.ModuleInfo.IsDante1616;
            _danteInBox.Visible = _danteSource.Visible = dante;
            Controls.Add(_danteInBox);
            Controls.Add(_danteSource);
            _danteInBox.Value = _danteIn;
            _danteIn.PropertyChanged += (s, e) => _danteSource.SetRxIndex(_danteIn.Value - 1);
            // The main view scrolls and closes its stages through their mouse events.
            _grid.MouseDown += (s, e) => OnMouseDown(InHost(e));
            _grid.MouseMove += (s, e) => OnMouseMove(InHost(e));
            _grid.MouseUp += (s, e) => OnMouseUp(InHost(e));
            _grid.MouseWheel += (s, e) => OnMouseWheel(InHost(e));
            _grid.SizeChanged += (s, e) => FitGrid();
        }

        private MouseEventArgs InHost(MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + _grid.Left, e.Y + _grid.Top, e.Delta);
        }

        /// <summary>The grid fills the view below the title; the Dante source stands right of it.</summary>
        private void FitGrid()
        {
            if (_grid == null)
                return;
            _grid.Location = new Point(0, TitleHeight);
            if (_grid.Height != Height - TitleHeight)
                _grid.Height = Height - TitleHeight;
            if (_danteSource.Visible)
            {
                _danteInBox.Location = new Point(_grid.Right + 4, TitleHeight + 4);
                _danteSource.Location = new Point(_grid.Right + 4, TitleHeight + 24);
                if (Width < _danteSource.Right + 4)
                    Width = _danteSource.Right + 4;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            FitGrid();
        }

        public override void ChangeLanguage()
        {
            Title = Resources.AllMixerView_Text;
            _grid.ChangeLanguage();
        }

        /// <summary>
        /// Takes the stage's data and gives the grid the same page of the mixer.
        /// </summary>
        public override IViewData ViewData
        {
            get => _viewData;
            set
            {
                _viewData = value as MatrixMixerViewData;
                var grid = ViewDataService.GetViewData(typeof(MatrixViewData), AllMixerViewControl.CurMatrixParm, AllMixerViewControl.CurViList);
                if (grid != null)
                    _grid.ViewData = grid;
            }
        }

        public void AddDanteDev(string devName, Protocal.DanteDevice device) => _danteSource.AddDanteDev(devName, device);
        public void AddDanteDevname(string devName) => _danteSource.AddDanteDevname(devName);
        public void AddDanteChn(string devName, string label, string canonicalName, int id) => _danteSource.AddDanteChn(devName, label, canonicalName, id);
        public void AddDanteLable(string devName, string label, string canonicalName, int id) => _danteSource.AddDanteLable(devName, label, canonicalName, id);
        public void RemoveDanteChn(string devName, string label, string canonicalName, int id) => _danteSource.RemoveDanteChn(devName, label, canonicalName, id);
        public void RemoveDanteDev(string devName) => _danteSource.RemoveDanteDev(devName);

        /// <summary>Receive channel rxIndex has a new route: shown if it is the chosen one.</summary>
        public void ShowSelChnName(int rxIndex) => _danteSource.ShowSelChnName(rxIndex);
    }

    /// <summary>
    /// The mixer MainForm shows over its whole window: a mixer stage with a grid of its own.
    /// </summary>
    [ToolboxItem(false)]
    public class MixerViewControl : MatrixMixerView
    {
        public MixerViewControl()
            : base(nameof(MixerViewControl) + "." + nameof(AllMixerViewControl))
        {
        }
    }
}
