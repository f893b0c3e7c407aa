/*
 * Holds the live values behind the mixer views. The grid holds cross points and gains indexed
 * [row][column]; matrix pages add two-dimensional arrays, the visible index lists, USB routes and
 * names. The empty subclasses exist so that CanPaste, which tests for the exact type T, keeps
 * pages of different kinds apart. They also let Reset fetch the backup built for that type.
 */
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// A mixer grid: cross points and gains [row][column], the processing-block rows and their
    /// bypasses, and the channel names.
    /// </summary>
    public abstract class MixerGridViewData<T> : ViewData<T> where T : MixerGridViewData<T>, new()
    {
        /// <summary>
        /// Four slots that stay null until filled. Paste skips a null slot and Clone copies it as
        /// null.
        /// </summary>
        public NotifyValue<bool>[] ExtBypass = new NotifyValue<bool>[4];
        public NotifyValue<bool>[][] MixerValues;
        public NotifyValue<bool>[][] ExtMixer;
        public NotifyValue<short>[][] Gain;
        public NotifyValue<string>[] InputChanName;
        public NotifyValue<string>[] OutputChanName;
    }

    public class AllMixerViewData : MixerGridViewData<AllMixerViewData>
    {
    }

    /// <summary>
    /// A page of 16 inputs by 16 outputs of the whole mixer, with the whole mixer behind it.
    /// </summary>
    public abstract class MatrixPageViewData<T> : MixerGridViewData<T> where T : MatrixPageViewData<T>, new()
    {
        public NotifyValue<int> AfcIndex = new NotifyValue<int>();
        public NotifyValue<int> AnsIndex = new NotifyValue<int>();
        public NotifyValue<int> AecIndex = new NotifyValue<int>();
        public NotifyValue<int> AmIndex = new NotifyValue<int>();
        public NotifyValue<int> InputNum = new NotifyValue<int>();
        public NotifyValue<int> OutputNum = new NotifyValue<int>();
        /// <summary>
        /// Clone copies this array element by element through a flat index. In a [16,16] array,
        /// flat index 37 maps to [37 / 16 = 2, 37 % 16 = 5]. Paste walks both arrays in row order
        /// and stops at the shorter one.
        /// </summary>
        public NotifyValue<bool>[,] MixMatrixValues;
        public NotifyValue<short>[,] MixMatrixGain;
        public NotifyValue<int>[] VisiInIndexs;
        public NotifyValue<int>[] VisiOutIndexs;
        public NotifyValue<bool>[] UsbInValues;
        public NotifyValue<bool>[] UsbOutValues;
        public NotifyValue<short>[] UsbInGain;
        public NotifyValue<short>[] UsbOutGain;
        public NotifyValue<string>[] DanteInChanName;
        public NotifyValue<string>[] DanteOutChanName;
        public NotifyValue<string>[] InputName;
        public NotifyValue<string>[] OutputName;
    }

    public class MatrixViewData : MatrixPageViewData<MatrixViewData>
    {
        public NotifyValue<int> AlgIndex = new NotifyValue<int>();
    }

    public class MatrixMixerViewData : MatrixPageViewData<MatrixMixerViewData>
    {
    }

    public class AnsViewData : ViewData<AnsViewData>
    {
        public Mixer MixParam = new Mixer();
        public NotifyValue<string>[] InputChanName;
    }

    public class MeterViewData : ViewData<MeterViewData>
    {
        public NotifyValue<bool> ShowInText;
        public NotifyValue<bool> ShowOutText;
    }
}
