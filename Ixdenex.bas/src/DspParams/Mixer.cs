using System;
using System.ComponentModel;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 矩阵混音器: MixMatrix[in, out] switches input in onto output out, with gain InputGain[in, out].
    /// Setting InNum or OutNum rebuilds both matrices at the new size (all off, 0 dB).
    /// </summary>
    [RelaType(typeof(Mixer_t))]
    public class Mixer : BaseParam
    {
        /// <summary>
        /// 输入通道数
        /// </summary>
        public NotifyValue<uint> InNum = new NotifyValue<uint>();

        /// <summary>
        /// 输出通道数
        /// </summary>
        public NotifyValue<uint> OutNum = new NotifyValue<uint>();

        /// <summary>
        /// 输入通道数 (the same value as InNum)
        /// </summary>
        public NotifyValue<uint> InputNum { get { return InNum; } }

        /// <summary>
        /// 输出通道数 (the same value as OutNum)
        /// </summary>
        public NotifyValue<uint> OutputNum { get { return OutNum; } }

        /// <summary>
        /// 算法返回通道在本混音器中的输入位置 ([0] the first algorithm input, AFC, ANS, AEC, AM follow it)
        /// </summary>
        public int[] AlgIndexValue = new int[2];

        /// <summary>
        /// 混音开关 [in, out]
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool>[,] MixMatrix = new NotifyValue<bool>[0, 0];

        /// <summary>
        /// 混音增益 [in, out]
        /// </summary>
        [Compile(StructFieldIndex = 2, DisplayDecimalOffset = 2)]
        public NotifyValue<short>[,] InputGain = new NotifyValue<short>[0, 0];

        public Mixer()
        {
        }

        public override void InitParam()
        {
            InitMatrix();
            InNum.PropertyChanged += Size_PropertyChanged;
            OutNum.PropertyChanged += Size_PropertyChanged;
        }

        private void Size_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            InitMatrix();
        }

        /// <summary>
        /// Replaces both matrices with InNum x OutNum new values.
        /// </summary>
        private void InitMatrix()
        {
            int inNum = (int)InNum.Value, outNum = (int)OutNum.Value;
            MixMatrix = new NotifyValue<bool>[inNum, outNum];
            InputGain = new NotifyValue<short>[inNum, outNum];
            for (int i = 0; i < inNum; i++)
                for (int j = 0; j < outNum; j++)
                {
                    MixMatrix[i, j] = new NotifyValue<bool>();
                    InputGain[i, j] = new NotifyValue<short>(-7200, 1200);
                }
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public Mixer(Mixer param) :
            base(param)
        {
            InitParam();
            InNum.Value = param.InNum.Value;
            OutNum.Value = param.OutNum.Value;
            SetParamValue(param);
        }

        /// <summary>
        /// Copies the cross-points. The source must be at least as large as this mixer.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            Mixer _param = param as Mixer;
            AlgIndexValue = (int[])_param.AlgIndexValue.Clone();
            for (int i = 0; i < MixMatrix.GetLength(0); i++)
                for (int j = 0; j < MixMatrix.GetLength(1); j++)
                {
                    MixMatrix[i, j].Value = _param.MixMatrix[i, j].Value;
                    InputGain[i, j].Value = _param.InputGain[i, j].Value;
                }
        }

        public override object Clone()
        {
            return new Mixer(this);
        }

        public override object FillAudioStruct()
        {
            int inNum = MixMatrix.GetLength(0), outNum = MixMatrix.GetLength(1);
            Mixer_t _Aud_struct = new Mixer_t
            {
                MixMatrix = new byte[inNum * outNum],
                InputGain = new short[inNum * outNum]
            };
            for (int i = 0; i < inNum; i++)
                for (int j = 0; j < outNum; j++)
                {
                    _Aud_struct.MixMatrix[i * outNum + j] = Convert.ToByte(MixMatrix[i, j].Value);
                    _Aud_struct.InputGain[i * outNum + j] = InputGain[i, j].Value;
                }
            return _Aud_struct;
        }

        public override void FillParams(object Aud_struct)
        {
            Mixer_t _Aud_struct = (Mixer_t)Aud_struct;
            int inNum = MixMatrix.GetLength(0), outNum = MixMatrix.GetLength(1);
            for (int i = 0; i < inNum; i++)
                for (int j = 0; j < outNum && i * outNum + j < _Aud_struct.MixMatrix.Length; j++)
                {
                    MixMatrix[i, j].Value = Convert.ToBoolean(_Aud_struct.MixMatrix[i * outNum + j]);
                    InputGain[i, j].Value = _Aud_struct.InputGain[i * outNum + j];
                }
        }
    }
}
