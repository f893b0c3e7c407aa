/*
 * Holds string constants only, and each value is spelled exactly like its field name, so a lookup
 * by key and a label built from the field name give the same text.
 */
namespace Ixdenex.bas.Configuration
{
    /// <summary>
    /// The module keys of DspParamDic, and the labels of the algorithm inputs.
    /// </summary>
    public static class ConstSignal
    {
        public const string InputSource = "InputSource";
        public const string Output = "Output";
        public const string AllMixer = "AllMixer";
        public const string D1616AllMixer = "D1616AllMixer";
        public const string INAFCMixer = "INAFCMixer";
        public const string AutoMixer = "AutoMixer";
        public const string InRouter = "InRouter";

        /// <summary>
        /// This second group holds the algorithm input labels, apart from the module keys above.
        /// </summary>
        public const string AFC = "AFC";
        public const string ANS = "ANS";
        public const string AEC = "AEC";
        public const string AM = "AM";
        public const string SPL = "SPL";
    }
}
