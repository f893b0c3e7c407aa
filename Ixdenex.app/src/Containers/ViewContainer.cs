using System;
using System.Windows.Forms;
using Ixdenex.app.View.SimpleView;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.Containers
{
    /// <summary>
    /// Shows one view in a sliding panel: the view fills the panel's height and is as wide as the
    /// panel or as its own content, whichever is wider, so the panel slides over the rest.
    /// </summary>
    public class ViewContainer
    {
        private readonly SmartPanel _panel;
        private BaseView _view;

        public ViewContainer(SmartPanel panel)
        {
            _panel = panel;
            _panel.Resize += Panel_Resize;
        }

        public void ShowView(BaseView view)
        {
            _panel.Controls.Clear();
            _view = view;
            _panel.Controls.Add(view);
            _panel.SlideMoveDistance(0, 0);
            Panel_Resize(_panel, EventArgs.Empty);
        }

        private void Panel_Resize(object sender, EventArgs e)
        {
            if (_view == null)
                return;
            _view.Height = _panel.Height;
            _view.Width = Math.Max(_panel.Width, _view.PreferredSize.Width);
        }
    }
}
