/*
 * Holds one output channel's settings, converts them to and from Outputter_t, and carries the
 * device's USB recorder and player state. The settings with struct field indices 1 to 7 travel in
 * the struct, with RecordEnabled packed into one 32-bit mask by BoolArrayToUInt and read back bit
 * by bit with UintGetBitValue. InitParam only sets ranges; the copy constructor and Clone copy
 * settings through SetParamValue. FillParams leaves Alias, the readings and the recorder state
 * alone, except ShowTip, which it clears.
 */
using System;
using System.Linq;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.Extensions;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 输出通道 (the USB output also carries the recorder and player state)
    /// </summary>
    [RelaType(typeof(Outputter_t))]
    public class Outputter : BaseParam
    {
        /// <summary>
        /// 录音通道数
        /// </summary>
        private const int RecordChanCount = 32;

        /// <summary>
        /// 通道名称
        /// </summary>
        public NotifyValue<string> Alias = new NotifyValue<string>("");

        /// <summary>
        /// 静音
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        /// <summary>
        /// 通道增益
        /// </summary>
        [Compile(StructFieldIndex = 2, DisplayDecimalOffset = 2)]
        public NotifyValue<short> ChanGain = new NotifyValue<short>();

        /// <summary>
        /// 反相
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<bool> Invert = new NotifyValue<bool>();

        /// <summary>
        /// 灵敏度
        /// </summary>
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<byte> Sensitivity = new NotifyValue<byte>();

        /// <summary>
        /// 电平表 前/后
        /// </summary>
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<bool> IsPre = new NotifyValue<bool>();

        /// <summary>
        /// 电话输出
        /// </summary>
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<bool> Tel = new NotifyValue<bool>();

        /// <summary>
        /// 录音使能 (one per recorded channel)
        /// </summary>
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<bool>[] RecordEnabled = NewFlags();

        /// <summary>
        /// 有效增益 (the gain after the DCAs, computed by the views)
        /// </summary>
        public NotifyValue<int> ValidChanGain = new NotifyValue<int>();

        /// <summary>
        /// 提示灯 (a reading)
        /// </summary>
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>();

        // USB recorder and player state, read from the device. The recorder's and the player's
        // buttons are compiled beyond the struct (128 up, as ANC's triggers): a press goes to the device.
        public NotifyValue<bool>[] UsbMountstatus = NewFlags();
        /// <summary>
        /// These readings have no Compile attribute, so InitCompileDic lists none of them, and none
        /// is copied or written into the struct.
        /// </summary>
        public NotifyValue<bool> RecordValued = new NotifyValue<bool>();
        public NotifyValue<string> RecFilename = new NotifyValue<string>("");
        public NotifyValue<int> toltime = new NotifyValue<int>();
        public NotifyValue<int> RecordTime = new NotifyValue<int>();
        public NotifyValue<byte> RecStatus = new NotifyValue<byte>();
        /// <summary>
        /// FillAudioStruct and FillParams do not include these buttons; they reach the device only
        /// as single compiled values, for example through VertexCollection.SendValueToDevice.
        /// </summary>
        [Compile(StructFieldIndex = 128)]
        public NotifyValue<bool> recstop = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 129)]
        public NotifyValue<bool> IsRecStart = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 130)]
        public NotifyValue<bool> recstartpau = new NotifyValue<bool>();
        /// <summary>
        /// Starts true through its constructor argument.
        /// </summary>
        public NotifyValue<bool> IsPlayListEmpty = new NotifyValue<bool>(true);
        [Compile(StructFieldIndex = 131)]
        public NotifyValue<bool> playpu = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 132)]
        public NotifyValue<bool> pre = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 133)]
        public NotifyValue<bool> next = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 134)]
        public NotifyValue<bool> stop = new NotifyValue<bool>();

        public Outputter()
        {
        }

        /// <summary>
        /// Static because instance field initializers may not call instance methods. Select creates
        /// a separate NotifyValue for each of the 32 positions, so each flag raises its own
        /// notifications. InitCompileDic lists an array field element by element, giving
        /// RecordEnabled 32 entries with StructFieldIndex 7 and ListIndex 0 to 31.
        /// </summary>
        private static NotifyValue<bool>[] NewFlags()
        {
            return Enumerable.Range(0, RecordChanCount).Select(i => new NotifyValue<bool>()).ToArray();
        }

        /// <summary>
        /// Only ranges are set here, with no defaults and no handlers.
        /// </summary>
        public override void InitParam()
        {
            ChanGain.Max = 1200;
            ChanGain.Min = -7200;
            Sensitivity.Max = 3;
            Sensitivity.Min = 0;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public Outputter(Outputter param) :
            base(param)
        {
            // InitParam first, so the copied ChanGain and Sensitivity land in values that already
            // have their ranges.
            InitParam();
            SetParamValue(param);
        }

        /// <summary>
        /// Copies the settings. The recorder and player state is the device's and is not copied.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            // param must be an Outputter; with another type the cast yields null and the next line
            // throws.
            Outputter _param = param as Outputter;
            Alias.Value = _param.Alias.Value;
            Mute.Value = _param.Mute.Value;
            ChanGain.Value = _param.ChanGain.Value;
            Invert.Value = _param.Invert.Value;
            Sensitivity.Value = _param.Sensitivity.Value;
            IsPre.Value = _param.IsPre.Value;
            Tel.Value = _param.Tel.Value;
            // Both arrays come from NewFlags and hold 32 flags each, so indexing the source by
            // this array's length stays in range.
            for (int i = 0; i < RecordEnabled.Length; i++)
                RecordEnabled[i].Value = _param.RecordEnabled[i].Value;
        }

        public override object Clone()
        {
            return new Outputter(this);
        }

        public override object FillAudioStruct()
        {
            // Bool settings become bytes 1 or 0. For RecordEnabled, flag i becomes bit i: flags 0
            // and 2 on give 1 + 4 = 5.
            return new Outputter_t
            {
                Mute = Convert.ToByte(Mute.Value),
                ChanGain = ChanGain.Value,
                Invert = Convert.ToByte(Invert.Value),
                Sensitivity = Sensitivity.Value,
                IsPre = Convert.ToByte(IsPre.Value),
                Tel = Convert.ToByte(Tel.Value),
                RecordEnabled = RecordEnabled.Select(r => r.Value).ToArray().BoolArrayToUInt()
            };
        }

        public override void FillParams(object Aud_struct)
        {
            Outputter_t _Aud_struct = (Outputter_t)Aud_struct;
            Mute.Value = Convert.ToBoolean(_Aud_struct.Mute);
            ChanGain.Value = _Aud_struct.ChanGain;
            Invert.Value = Convert.ToBoolean(_Aud_struct.Invert);
            Sensitivity.Value = _Aud_struct.Sensitivity;
            IsPre.Value = Convert.ToBoolean(_Aud_struct.IsPre);
            Tel.Value = Convert.ToBoolean(_Aud_struct.Tel);
            // The reverse of the mask packing: a RecordEnabled of 5 turns on flags 0 and 2 and
            // turns off the other 30.
            for (int i = 0; i < RecordEnabled.Length; i++)
                RecordEnabled[i].Value = _Aud_struct.RecordEnabled.UintGetBitValue(i);
            ShowTip.Value = false;
        }
    }
}
