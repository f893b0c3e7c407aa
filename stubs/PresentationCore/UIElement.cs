// Runtime stand-in for PresentationCore (WPF), which Mono does not have. The app compiles against the real
// reference assembly; under Mono this unsigned assembly of the same name and version loads in its place, so
// the types that name UIElement (ElementHost.Child, DanteUi.UserControl1) can load.
namespace System.Windows
{
    public class UIElement
    {
    }
}
