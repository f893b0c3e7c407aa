using System;
using Ixdenex.bas.DspParams;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Compressor curve: unity up to CThresHold, 1/CRatio above it, raised by CGain. A bypassed
    /// compressor draws the unity line.
    /// </summary>
    public class CompDiagram : LevelDiagramBase
    {
        private Compress _compParam;

        public Compress CompParam
        {
            get => _compParam;
            set
            {
                _compParam = value;
                if (value == null) Watch();
                else Watch(value.Bypass, value.CThresHold, value.CRatio, value.CGain);
            }
        }

        protected override double GetOutput(double input)
        {
            if (_compParam == null) return double.NaN;
            if (_compParam.Bypass.Value) return input;
            var threshold = Real(_compParam.CThresHold);
            var output = input <= threshold ? input : threshold + (input - threshold) / Math.Max(1, Real(_compParam.CRatio));
            return output + Real(_compParam.CGain);
        }
    }
}
