namespace Ixdenex.gui.UserControls
{
    /// <summary>The non-generic face of a DorpDownPair, which ComboFormBox reads.</summary>
    internal interface IDorpDownPair
    {
        string PairName { get; }
        object PairValue { get; }
    }

    /// <summary>One entry of a ComboFormBox: the name shown and the value it selects.</summary>
    public class DorpDownPair<TName, TValue> : IDorpDownPair
    {
        public DorpDownPair(TName name, TValue value)
        {
            Name = name;
            Value = value;
        }

        public TName Name { get; set; }

        public TValue Value { get; set; }

        string IDorpDownPair.PairName => System.Convert.ToString(Name);

        object IDorpDownPair.PairValue => Value;

        public override string ToString()
        {
            return System.Convert.ToString(Name);
        }
    }
}
