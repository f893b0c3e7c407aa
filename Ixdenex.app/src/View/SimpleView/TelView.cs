using System.ComponentModel;
using System.Drawing;
using Ixdenex.app.Properties;
using Ixdenex.bas.Manager;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The telephone page of the main view: the dialler and the contact list. A number dialled goes
    /// to the logged-in processor, is shown after the title and reported as a call through ViewChangedEvent.
    /// </summary>
    [ToolboxItem(false)]
    public class TelView : BaseView
    {
        public delegate void ViewChanged(bool isTalking, int i);

        public static event ViewChanged ViewChangedEvent;

        private readonly DialView _dialView = new DialView { Location = new Point(0, 17) };
        private readonly ContactView _contactView = new ContactView();

        public TelView()
        {
            // The phone page has no view data of its own.
            InOrOut = EViewType.None;
            CanCopy = false;
            IsShowTitle = true;
            Size = new Size(_dialView.Width * 2, _dialView.Height + 17);
            Ratio = (float)Width / Height;
            _contactView.Location = new Point(_dialView.Width, 17);
            _contactView.Size = _dialView.Size;
            Controls.Add(_dialView);
            Controls.Add(_contactView);
            DialView.TelDialEvent += DialView_TelDialEvent;
            Resize += (s, e) =>
            {
                _dialView.Size = _contactView.Size = new Size(Width / 2, Height - 17);
                _contactView.Left = Width / 2;
            };
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            Title = Resources.TEL_Title;
        }

        private void DialView_TelDialEvent(string num)
        {
            DevManager.TelDial(num);
            SubTitle = num;
            ViewChangedEvent?.Invoke(true, 1);
        }
    }
}
