namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Side of a meter or fader on which its scale marks are drawn.
    /// </summary>
    public enum MarkAlign
    {
        Left,
        Right,
        Both,
        Up
    }
}
