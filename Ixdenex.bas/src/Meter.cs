/*
 * Holds a level meter: a comma-separated list of integers builds one float level per entry, each
 * ranging from -78 to 36. Only InputNum and ShowValue are sent to the device through Meter_t.
 * FillParams resets every level to its minimum, and Clone copies each level value with its own
 * Clone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 聚焦SUM()
    /// </summary>
    [RelaType(typeof(Meter_t))]
    public class Meter : BaseParam
    {
        /// <summary>
        /// Filled only by the LevelInNumStr setter or by the copy constructor. The copy constructor
        /// calls ToArray on the source's array, so the source must have had its list set.
        /// </summary>
        public int[] LevelInNum;

        /// <summary>
        /// Mixer 的输入通道数
        /// </summary>
        public NotifyValue<uint> InputNum = new NotifyValue<uint>();

        /// <summary>
        /// Marked as not sent to the device; these are displayed levels only.
        /// </summary>
        [Compile(NotSendToDevice = true)]
        public List<NotifyValue<float>> LevelValue = new List<NotifyValue<float>>();

        [Compile(StructFieldIndex = 2, DisplayDecimalOffset = 0)]
        public NotifyValue<Boolean> ShowValue = new NotifyValue<bool>();

        public NotifyValue<MeterType> Type = new NotifyValue<MeterType>();

        public Meter()
        {
        }

        /// <summary>
        /// A write-only property. Example: "3,5,,7" skips the empty entry, gives LevelInNum
        /// [3,5,7], and builds three levels, each starting at -78. An entry that is not a number
        /// makes Convert.ToInt32 throw a FormatException.
        /// </summary>
        public string LevelInNumStr
        {
            set
            {
                string[] str = value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                LevelInNum = str.Select(i => Convert.ToInt32(i)).ToArray();
                // Earlier levels are discarded, so the count of levels always matches the latest
                // list.
                LevelValue.Clear();
                for (int i = 0; i < LevelInNum.Length; i++)
                {
                    NotifyValue<float> notifyFloat = new NotifyValue<float>() { max = 36, min = -78, Value = -78};
                    LevelValue.Add(notifyFloat);
                }
            }
        }

        /// <summary>
        /// Nothing to prepare, because the levels come from the LevelInNumStr setter.
        /// </summary>
        public override void InitParam()
        {

        }

        /// <summary>
        /// Protected, so copies are made through Clone.
        /// </summary>
        protected Meter(Meter param) :
            base(param)
        {
            this.Type.Value = param.Type.Value;
            this.InputNum.Value = param.InputNum.Value;
            this.ShowValue.Value = param.ShowValue.Value;
            this.LevelInNum = param.LevelInNum.ToArray();

            foreach (NotifyValue<float> info in param.LevelValue)
                this.LevelValue.Add(info.Clone() as NotifyValue<float>);
        }

        public override object Clone()
        {
            return new Meter(this);
        }

        public override object FillAudioStruct()
        {
            // Convert.ToByte throws an OverflowException when InputNum is above 255. ShowValue is
            // sent as 1 or 0.
            return new Meter_t()
            {
                InputNum = Convert.ToByte(InputNum.Value)
            ,
                HoldEnable=Convert.ToByte(ShowValue.Value)
            };
        }

        public override void FillParams(object Aud_struct)
        {
            Meter_t _Aud_struct = (Meter_t)Aud_struct;
            InputNum.Value = Convert.ToUInt32(_Aud_struct.InputNum);
            // Each level goes back to its minimum, -78 for the levels the setter builds, because
            // the structure carries no level readings.
            for (int i = 0; i < LevelValue.Count; i++)
                LevelValue[i].Value = LevelValue[i].min;
            ShowValue.Value = Convert.ToBoolean(_Aud_struct.HoldEnable);
        }
    }
}
