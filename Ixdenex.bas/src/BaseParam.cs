using System;
using System.Collections.Generic;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Core;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 参数的基类  每个参数都是继承于BaseParam
    /// </summary>
    [Serializable]
    public class BaseParam : NotifyData, ICloneable
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseParam()
        {
            // InitParam is virtual. It runs here before the derived constructor body, when only
            // the derived field initializers have run.
            this.InitParam();
        }

        /// <summary>
        /// Built on first access and then cached. A copy builds its own, over its own values.
        /// </summary>
        private List<NotifyValueInfo> compileFiledList;
        /// <summary>
        /// 参数的名称
        /// </summary>
        public string Name { get; set; }
       

        /// <summary>
        /// 该参数在全局变量中的位置
        /// </summary>
        public int CompileIndex { get; set; }


        /// <summary>
        /// 编译的类型
        /// </summary>
        public int CompileType { get; set; }

        /// <summary>
        /// 参数所在通道的位置
        /// 对于StructType的数据才有效，
        /// 通道交织 0,1,0,1  
        /// 参数交织 0.0,0.1,0.2,0.3,1.0,1.1,1.2,1.3
        /// </summary>
        public int ChnnIndex { get; set; }

        /// <summary>
        /// 需要编译到设备的参数的补充说明，
        /// PropertyInfo.SetValue  PropertyInfo.GetValue  PropertyInfo.PropertyType  类型信息
        /// 如果用PropertyInfo probertyInfo ，将多线程处理数据的时候，将对原始数据产生影响
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<NotifyValueInfo> CompileFiledList
        {
            // The list is built lazily on first read and reused after that.
            get
            {
                if (compileFiledList == null)
                    compileFiledList = GetAllCompileFiledInfo();
                return compileFiledList;
            }
        }

        /// <summary>
        /// 参数初始化函数
        /// </summary>
        public virtual void InitParam()
        {

        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="param"></param>
        protected BaseParam(BaseParam param)
        {

            // This constructor does not call InitParam. Each derived copy constructor calls it
            // itself before copying values.
            this.Name = param.Name;
            this.Path = param.Path;
            this.CompileIndex = param.CompileIndex;
            this.CompileType = param.CompileType;
            this.ChnnIndex = param.ChnnIndex;
            this.BytesData = param.BytesData;
        }
        /// <summary>
        /// 克隆函数
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            return new BaseParam(this);
        }

        /// <summary>
        /// 生成设备使用的audio struct  用于编译到设备中 声明在audiochip.cs中的
        /// </summary>
        /// <returns></returns>
        public override object FillAudioStruct()
        {
            // The base class has no device struct and returns a boxed 0. Subclasses return their
            // own struct type.
            return 0;
        }

        /// <summary>
        /// 从流中填充公共参数
        /// </summary>
        /// <param name="Aud_struct"></param>
        public override void FillParams(object Aud_struct)
        {

        }

        /// <summary>
        /// 设置参数的值
        /// </summary>
        /// <param name="param"></param>
        public virtual void SetParamValue(BaseParam param)
        {
           

        }

        /// <summary>
        /// 获取所有编译时候需要的信息
        /// </summary>
        /// <returns></returns>
        protected virtual List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            // Each field info is tied to this instance through Param.
            var list = this.InitCompileDic(new List<int>(), CompileFiledType.Simple);
            list.ForEach((info) => info.Param = this);
            return list;
        }


    }

}
