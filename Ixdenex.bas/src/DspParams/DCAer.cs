/*
 * Holds one DCA group, with a gain, a group type and one flag per channel, and converts them to
 * and from DCAer_t. The loops in SetParamValue, FillAudioStruct and FillParams all index by
 * ChanValueList's length, so both sides must match. DCAName lives only here: it is copied between
 * instances but never written to or read from the struct.
 */
using System;
using System.Linq;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// DCA 编组: ChanValueList[ch] puts channel ch under this DCA. With ChanType 0 or 1 the DCA scales
    /// its channels by Gain percent; with 2 (inputs) or 3 (outputs) it adds Gain (×100 dB) to them.
    /// </summary>
    [RelaType(typeof(DCAer_t))]
    public class DCAer : BaseParam
    {
        /// <summary>
        /// DCA 名称
        /// </summary>
        public NotifyValue<string> DCAName = new NotifyValue<string>("");

        /// <summary>
        /// 增益
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<int> Gain = new NotifyValue<int>();

        /// <summary>
        /// 编组类型
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<byte> ChanType = new NotifyValue<byte>();

        /// <summary>
        /// 所控制的通道
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<bool>[] ChanValueList =
            Enumerable.Range(0, DCAer_t.MaxChannels).Select(i => new NotifyValue<bool>()).ToArray();

        public DCAer()
        {
        }

        public override void InitParam()
        {
            Gain.Max = 1200;
            Gain.Min = -7200;
            // Gain defaults to 100: with ChanType 0 or 1 that is 100 percent, with 2 or 3 it adds
            // 1.00 dB. ChanType gets a range but no default here.
            Gain.Value = 100;
            ChanType.Max = 3;
            ChanType.Min = 0;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public DCAer(DCAer param) :
            base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            DCAer _param = param as DCAer;
            DCAName.Value = _param.DCAName.Value;
            Gain.Value = _param.Gain.Value;
            ChanType.Value = _param.ChanType.Value;
            // Walks this list's length and reads the same index from the source; both lists start
            // with DCAer_t.MaxChannels entries.
            for (int i = 0; i < ChanValueList.Length; i++)
                ChanValueList[i].Value = _param.ChanValueList[i].Value;
        }

        public override object Clone()
        {
            return new DCAer(this);
        }

        public override object FillAudioStruct()
        {
            // The loop below writes into the struct's ChanValueList, so the DCAer_t(0)
            // construction must provide that array; each flag becomes 1 or 0.
            DCAer_t _Aud_struct = new DCAer_t(0) { Gain = Gain.Value, ChanType = ChanType.Value };
            for (int i = 0; i < ChanValueList.Length; i++)
                _Aud_struct.ChanValueList[i] = Convert.ToByte(ChanValueList[i].Value);
            return _Aud_struct;
        }

        public override void FillParams(object Aud_struct)
        {
            DCAer_t _Aud_struct = (DCAer_t)Aud_struct;
            Gain.Value = _Aud_struct.Gain;
            ChanType.Value = _Aud_struct.ChanType;
            // Any nonzero byte reads back as true, so a stored 2 selects a channel just as 1 does.
            for (int i = 0; i < ChanValueList.Length; i++)
                ChanValueList[i].Value = Convert.ToBoolean(_Aud_struct.ChanValueList[i]);
        }
    }
}
