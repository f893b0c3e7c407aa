using System;
using Ixdenex.bas.DspParams;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Downward expander curve: unity above EThresHold; below it every dB under the threshold
    /// gives ERatio dB under it at the output. A bypassed expander draws the unity line.
    /// </summary>
    public class ExpanderDiagram : LevelDiagramBase
    {
        private Expander _expParam;

        public Expander ExpParam
        {
            get => _expParam;
            set
            {
                _expParam = value;
                if (value == null) Watch();
                else Watch(value.Bypass, value.EThresHold, value.ERatio);
            }
        }

        protected override double GetOutput(double input)
        {
            if (_expParam == null) return double.NaN;
            if (_expParam.Bypass.Value) return input;
            var threshold = Real(_expParam.EThresHold);
            return input >= threshold ? input : threshold + (input - threshold) * Math.Max(1, Real(_expParam.ERatio));
        }
    }
}
