namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The page of the mixer matrix a view shows: page indexes (16 channels a page) and the
    /// mixer's input and output counts.
    /// </summary>
    public struct MatrixParm
    {
        public int CurInIndex { get; set; }
        public int CurOutIndex { get; set; }
        public int TotalInNum { get; set; }
        public int TotalOutnum { get; set; }
    }
}
