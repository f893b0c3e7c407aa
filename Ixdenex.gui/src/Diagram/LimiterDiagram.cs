using System;
using Ixdenex.bas.DspParams;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Limiter curve: unity up to LThresHold, flat at LThresHold above it. A bypassed limiter
    /// draws the unity line.
    /// </summary>
    public class LimiterDiagram : LevelDiagramBase
    {
        private Limiter _limitParam;

        public Limiter LimitParam
        {
            get => _limitParam;
            set
            {
                _limitParam = value;
                if (value == null) Watch();
                else Watch(value.Bypass, value.LThresHold);
            }
        }

        protected override double GetOutput(double input)
        {
            if (_limitParam == null) return double.NaN;
            if (_limitParam.Bypass.Value) return input;
            return Math.Min(input, Real(_limitParam.LThresHold));
        }
    }
}
