namespace Ixdenex.app.View.SimpleView
{
    public partial class AfcNewMixerView : BaseView
    {
    }
}
