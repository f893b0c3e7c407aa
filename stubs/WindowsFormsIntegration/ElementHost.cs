// Runtime stand-in for WindowsFormsIntegration (the WPF host control), which Mono does not have. The app
// compiles against the real reference assembly; under Mono this unsigned assembly of the same name and version
// loads in its place, so the main window, whose designer creates an ElementHost, can be built.
namespace System.Windows.Forms.Integration
{
    /// <summary>A plain control that keeps the WPF element it is given; nothing draws it.</summary>
    public class ElementHost : Control
    {
        public UIElement Child { get; set; }
    }
}
