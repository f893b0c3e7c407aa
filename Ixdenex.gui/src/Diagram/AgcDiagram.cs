using System;
using Ixdenex.bas.DspParams;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// AGC curve: below Threshold the signal passes unchanged; from Threshold up the output is
    /// drawn towards TargetLevel, the distance from it divided by Ratio. A bypassed AGC draws the
    /// unity line.
    /// </summary>
    public class AgcDiagram : LevelDiagramBase
    {
        private AGC _agcParam;

        public AGC AgcParam
        {
            get => _agcParam;
            set
            {
                _agcParam = value;
                if (value == null) Watch();
                else Watch(value.Bypass, value.Threshold, value.Ratio, value.TargetLevel);
            }
        }

        protected override double GetOutput(double input)
        {
            if (_agcParam == null) return double.NaN;
            if (_agcParam.Bypass.Value) return input;
            var target = Real(_agcParam.TargetLevel);
            return input < Real(_agcParam.Threshold) ? input : target + (input - target) / Math.Max(1, Real(_agcParam.Ratio));
        }
    }
}
