/*
 * Holds a router's choice of input for each output and converts it to and from a Router_t. OutNum
 * sets the size of the array of choices. InitParam builds the array and hooks OutNum, so every
 * later change of size builds a fresh array. The copy constructor relies on that rebuild before it
 * copies the values.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;
using Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 路由器: RouterOuterArray[out] is the input that output out takes (255: none).
    /// Setting OutNum rebuilds RouterOuterArray at the new size.
    /// </summary>
    [RelaType(typeof(Router_t))]
    public class Router : BaseParam
    {
        /// <summary>
        /// 输出数
        /// </summary>
        public NotifyValue<uint> OutNum = new NotifyValue<uint>();

        /// <summary>
        /// 每个输出所选的输入
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<int>[] RouterOuterArray = new NotifyValue<int>[0];

        public Router()
        {
        }

        public override void InitParam()
        {
            InitArray();
            OutNum.PropertyChanged += OutNum_PropertyChanged;
        }

        private void OutNum_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            InitArray();
        }

        private void InitArray()
        {
            // Creates one new value per output, each limited to 0..255. A rebuild therefore drops
            // every earlier choice, and an OutNum of 0 gives an empty array.
            RouterOuterArray = Enumerable.Range(0, (int)OutNum.Value)
                .Select(i => new NotifyValue<int>(0, 255)).ToArray();
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public Router(Router param) :
            base(param)
        {
            InitParam();
            // OutNum is set after InitParam has hooked the handler, so the array is rebuilt at the
            // source's size before SetParamValue copies into it.
            OutNum.Value = param.OutNum.Value;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Router _param = param as Router;
            // Walks this router's array, so the source needs at least as many outputs.
            for (int i = 0; i < RouterOuterArray.Length; i++)
                RouterOuterArray[i].Value = _param.RouterOuterArray[i].Value;
        }

        public override object Clone()
        {
            return new Router(this);
        }

        public override object FillAudioStruct()
        {
            return new Router_t { RouterOuterArray = RouterOuterArray.Select(r => r.Value).ToArray() };
        }

        public override void FillParams(object Aud_struct)
        {
            Router_t _Aud_struct = (Router_t)Aud_struct;
            // Stops at the shorter array: with 4 outputs and a struct of 2 entries, outputs 2 and
            // 3 keep their values.
            for (int i = 0; i < RouterOuterArray.Length && i < _Aud_struct.RouterOuterArray.Length; i++)
                RouterOuterArray[i].Value = _Aud_struct.RouterOuterArray[i];
        }
    }
}
