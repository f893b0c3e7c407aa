/*
 * Builds the view models behind the DSP pages by reading parameter objects from a dictionary that
 * maps module keys, such as "InputSource", "Output" and the mixer names, to lists of BaseParam. A
 * static table is filled once in the static constructor and maps each view-model type to one
 * builder delegate. The public GetViewData overloads look the type up, cast the delegate to the
 * Func shape that matches their own arguments, and call it with
 * DevManager.CurrentVertex.DspParamDic. The GetBackUpViewData overloads do the same against
 * ParamResetService.DspParamBackupDic. Most builders pick the main mixer by
 * BasicConfig.ModuleConfig.ModuleInfo.IsDante1616, and that flag or a count of 34 moves fixed
 * positions such as the USB output pair, which sits at 16 or at 32. Index errors from short lists
 * reach the caller as exceptions, except where a builder checks counts first or catches them.
 */
using System;
using System.Collections.Generic;
using Ixdenex.app.Properties;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;

namespace Ixdenex.app.Service
{
    /// <summary>
    /// ViewData 服务
    /// </summary>
    public class ViewDataService
    {
        /// <summary>
        /// 各个参数类的处理程序 
        /// </summary>
        private static readonly Dictionary<Type, Delegate> ViewDataFuncDic;

        //初始化 
        static ViewDataService()
        {
            // The runtime runs this once, before the first access to any static member, so the
            // table is complete before any lookup. Nothing in this class adds to or removes from
            // it afterwards, so later calls only read it.
            ViewDataFuncDic = new Dictionary<Type, Delegate>();
            // Each entry pairs a view-data type with the builder that fills it. The delegate
            // signature decides which GetViewData overload can reach it, because every overload
            // casts to one fixed Func shape.
            ViewDataFuncDic.Add(typeof(InputViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetInputViewData));
            // Types registered with the (dictionary, int) shape are reached through
            // GetViewData(Type, int) and GetBackUpViewData<T>(int). Example:
            // GetViewData(typeof(OutputViewData), 5) calls GetOutputViewData with channel 5.
            ViewDataFuncDic.Add(typeof(OutputViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetOutputViewData));
            // The (dictionary, int, EViewType) shape is reached through the four-argument
            // GetViewData overload and through GetBackUpViewData<T>(int, EViewType).
            ViewDataFuncDic.Add(typeof (InputSourceViewData),
                new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetInputSourceViewData));
            ViewDataFuncDic.Add(typeof(EqView2Data), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetEqViewData));
            ViewDataFuncDic.Add(typeof(ExpanderViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetExpanderViewData));
            ViewDataFuncDic.Add(typeof(CompressViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetCompressViewData));
            ViewDataFuncDic.Add(typeof(AgcViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetAgcViewData));

            // MatrixMixerViewData is served by the Dante 16x16 builder. That builder returns an
            // empty model when the device is not Dante1616.
            ViewDataFuncDic.Add(typeof(MatrixMixerViewData), new Func<Dictionary<string, List<BaseParam>>, MatrixParm, List<int>, IViewData>(GetD1616MatrixMixerViewData));
            // Both matrix types use the (dictionary, MatrixParm, List<int>) shape, so only the
            // GetViewData overload that takes a MatrixParm can build them.
            ViewDataFuncDic.Add(typeof(MatrixViewData), new Func<Dictionary<string, List<BaseParam>>, MatrixParm, List<int>, IViewData>(GetMatrixViewData));

            // These per-channel processing pages share one shape. Their builders check the channel
            // against both lists before reading, so an out-of-range channel yields an empty model
            // rather than an exception.
            ViewDataFuncDic.Add(typeof(XoverViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetXoverViewData));
            ViewDataFuncDic.Add(typeof(DelayViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetDelayViewData));
            ViewDataFuncDic.Add(typeof(LimiterViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetLimiterViewData));
            ViewDataFuncDic.Add(typeof(OutputSensitivityViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetOutputSensitivityViewData));
            ViewDataFuncDic.Add(typeof(GeqViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetGeqViewData));
            // Types with the one-argument shape describe whole-device pages that take no channel.
            // GetViewData(Type) and GetBackUpViewData<T>() reach them.
            ViewDataFuncDic.Add(typeof(AncViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAncViewData));
            ViewDataFuncDic.Add(typeof(DuckerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetDuckerViewData));
            ViewDataFuncDic.Add(typeof(AutoMixerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAutoMixerViewData));
            ViewDataFuncDic.Add(typeof(AnsViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAnsViewData));
            ViewDataFuncDic.Add(typeof(InAfcMixerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetInAfcMixerViewData));
            ViewDataFuncDic.Add(typeof(InAnsMixerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetInAnsMixerViewData));
            ViewDataFuncDic.Add(typeof(AecViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAecViewData));
            ViewDataFuncDic.Add(typeof(AllMixerViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetAllMixerViewData));
            ViewDataFuncDic.Add(typeof(DanteChnViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetDanteChnViewData));
            ViewDataFuncDic.Add(typeof(UsbViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetUsbViewData));
            ViewDataFuncDic.Add(typeof(PlayViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetPlayViewData));
            ViewDataFuncDic.Add(typeof(MeterViewData), new Func<Dictionary<string, List<BaseParam>>, IViewData>(GetMeterViewData));
            // The USB record and play-list builders take a channel and a view type to fit this
            // shape, and build the same model for any values passed.
            ViewDataFuncDic.Add(typeof(UsbRecViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetUsbRecViewData));
            ViewDataFuncDic.Add(typeof(PlayListViewData), new Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>(GetPlayListViewData));
            // DanteOut, TEL/QIC and DCA take a channel but no view type, so they sit under the
            // (dictionary, int) shape with the main input and output strips.
            ViewDataFuncDic.Add(typeof (DanteOutViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetDanteOutViewData));
            ViewDataFuncDic.Add(typeof (TelQicViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetTelQicViewData));
            ViewDataFuncDic.Add(typeof(DcaViewData), new Func<Dictionary<string, List<BaseParam>>, int, IViewData>(GetDcaViewData));
        }

        /// <summary>
        /// Fills the Dante channel page with 16 input names, 16 output names and their meter
        /// levels. All of them come from the second block of 16 in each list.
        /// </summary>
        private static DanteChnViewData GetDanteChnViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            DanteChnViewData m = new DanteChnViewData();
            // Each meter key holds a single Meter whose LevelValue array covers every channel, so
            // element [0] of the list is the only one used.
            Meter inMeter = dspParamDic["InMeter"][0] as Meter;
            Meter outMeter = dspParamDic["OutMeter3"][0] as Meter;

            // The arrays are MaxDanteChannelCount long but the loop fills 16 slots, so
            // MaxDanteChannelCount must be at least 16. Any slots past 16 stay null.
            m.DanteInChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            m.DanteOutChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            m.InMeterValues = new NotifyValue<float>[BasicConfig.MaxDanteChannelCount];
            m.OutMeterValues = new NotifyValue<float>[BasicConfig.MaxDanteChannelCount];
            // Dante channel k sits at index k + 16 in every list. Example: k = 0 reads
            // InputSource[16], Output[16] and LevelValue[16] of both meters, so InputSource and
            // Output need at least 32 entries.
            for (int i = 0; i < 16; i++)
            {
                m.DanteInChanName[i] = (dspParamDic["InputSource"][i + 16] as Inputter).Alias;
                m.DanteOutChanName[i] = (dspParamDic["Output"][i + 16] as Outputter).Alias;

                m.InMeterValues[i] = inMeter.LevelValue[i + 16];
                m.OutMeterValues[i] = outMeter.LevelValue[i + 16];
            }
            return m;
        }

        /// <summary>
        /// Builds one 16 x 16 page of the main mixer for the matrix view. Rows are outputs and
        /// columns are inputs, and every row carries five more columns for the processing returns.
        /// The page is chosen by the current input and output page numbers in matrixParm.
        /// </summary>
        private static MatrixMixerViewData GetMatrixMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic, MatrixParm matrixParm,
            List<int> visiLists)
        {
            // CurInIndex and CurOutIndex are page numbers. Page p covers channels 16p to 16p + 15
            // before the end-of-range shift below.
            int inIndex = matrixParm.CurInIndex;
            int outIndex = matrixParm.CurOutIndex;
            MatrixMixerViewData m = new MatrixMixerViewData();

            // 扬声器通道增加到了32，这里从设备读取
            Mixer mixSmall;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                mixSmall= (Mixer)dspParamDic[ConstSignal.D1616AllMixer][0];
            }
            else
            {
                mixSmall = (Mixer)dspParamDic[ConstSignal.AllMixer][0];
            }
          
           
            Mixer mixExt = (Mixer)dspParamDic[ConstSignal.INAFCMixer][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic[ConstSignal.AutoMixer][0];
            // The view receives the channel counts and the whole mixer matrix and gain table as
            // well as the paged copies, so it can address cells beyond the current page.
            m.InputNum.Value = (int)mixSmall.InNum.Value;
            m.OutputNum.Value = (int)mixSmall.OutNum.Value;
            m.MixMatrixValues = mixSmall.MixMatrix;
            m.MixMatrixGain = mixSmall.InputGain;
            // MatrixMixerViewData must provide an ExtBypass array of at least four slots. The
            // first three get fresh false values, and the fourth is the auto-mixer's own bypass
            // value.
            m.ExtBypass[0] = new NotifyValue<bool>(false);
            m.ExtBypass[1] = new NotifyValue<bool>(false);
            m.ExtBypass[2] = new NotifyValue<bool>(false);
            m.ExtBypass[3] = autoMixer.ByPass;

            // Only the outer arrays are sized here. Each of the 16 rows is allocated inside the
            // output loop with 21 columns: 16 paged inputs plus the five processing inputs.
            m.MixerValues = new NotifyValue<bool>[16][];
            m.Gain = new NotifyValue<short>[16][];
            m.VisiInIndexs = new NotifyValue<int>[16];
            m.VisiOutIndexs = new NotifyValue<int>[16];
            m.ExtMixer = new NotifyValue<bool>[4][];
            // Four external columns of 34 slots each. The first three are filled from the external
            // mixer's columns 0 to 2, and the fourth from the auto-mixer channel flags.
            m.ExtMixer[0] = new NotifyValue<bool>[34];
            m.ExtMixer[1] = new NotifyValue<bool>[34];
            m.ExtMixer[2] = new NotifyValue<bool>[34];
            m.ExtMixer[3] = new NotifyValue<bool>[34];
            m.InputChanName = new NotifyValue<string>[16];
            m.OutputChanName = new NotifyValue<string>[16];
            m.DanteInChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            m.DanteOutChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            // Dante names are filled only when the list has at least 34 entries, and Dante slot k
            // reads entry k + 18. Example: slot 0 reads InputSource[18]. With a shorter list every
            // Dante name stays null.
            if (dspParamDic["InputSource"].Count >= 34)
            {
                for (int i = 0; i < 16; i++)
                    m.DanteInChanName[i] = (dspParamDic["InputSource"][i + 18] as Inputter).Alias;
            }
            if (dspParamDic["Output"].Count >= 34)
            {
                for (int i = 0; i < 16; i++)
                    m.DanteOutChanName[i] = (dspParamDic["Output"][i + 18] as Outputter).Alias;
            }
            // Each pass fills visible row i % 16. Worked example of the shift: with OutNum 20 and
            // outIndex 1, (20 - 1) / 16 is 1, so the shift is 16 - 4 = 12, and i from 16 to 31
            // gives realOut 4 to 19, the last 16 outputs. With outIndex 0 no shift applies and
            // realOut equals i.
            for (int i = 16 * outIndex; i < 16 * (outIndex + 1); i++)
            {
                //如果索引超过可选的输出通道数，或超过混音器输出通道数，则取低的索引
                int realOut = outIndex >= ((int)mixSmall.OutNum.Value - 1) / 16
                   ? (i - (16 - (int)mixSmall.OutNum.Value % 16))
                   : (i);

                // The name comes from the Output list at the shifted index, so Output must hold at
                // least as many entries as the highest realOut on the page.
                m.OutputChanName[i % 16] = (dspParamDic["Output"][realOut] as Outputter).Alias;
                // Visible labels are 1-based. Example: realOut 4 is shown as output 5.
                m.VisiOutIndexs[i % 16] = new NotifyValue<int>(realOut + 1);
                m.MixerValues[i % 16] = new NotifyValue<bool>[21];
                m.Gain[i % 16] = new NotifyValue<short>[21];
                // The inner loop uses the same shift rule for inputs, based on InNum. VisiInIndexs
                // is rewritten with the same values on every output row.
                for (int j = 16 * inIndex; j < 16 * (inIndex + 1); j++)
                {
                    //如果索引超过可选的输入通道数，或超过混音器输入通道数，则取低的索引
                    int realIn = inIndex >= ((int)mixSmall.InNum.Value - 1) / 16
                       ? (j - (16 - (int)mixSmall.InNum.Value % 16))
                       : j;

                    // Example: with InNum 21 on input page 1 the shift is 16 - 5 = 11, so j from
                    // 16 to 31 gives realIn 5 to 20, labelled 6 to 21.
                    m.VisiInIndexs[j % 16] = new NotifyValue<int>(realIn + 1);
                    // Names depend on where realIn falls. Below 16 it is a physical input read
                    // from InputSource at the same index. From 16 to 20 it is one of the five
                    // fixed processing labels. Above that it is read from InputSource five entries
                    // lower.
                    if (realIn < 16)
                    {
                        m.InputChanName[j % 16] = (dspParamDic["InputSource"][realIn] as Inputter).Alias;
                    }
                    else if (realIn >= 16 && realIn < 21)
                    {
                        switch (realIn)
                        {
                            case 16: m.InputChanName[j % 16] = new NotifyValue<string>(ConstSignal.AFC); break;
                            case 17: m.InputChanName[j % 16] = new NotifyValue<string>(ConstSignal.ANS); break;
                            case 18: m.InputChanName[j % 16] = new NotifyValue<string>(ConstSignal.AEC); break;
                            case 19: m.InputChanName[j % 16] = new NotifyValue<string>(ConstSignal.AM); break;
                            case 20: m.InputChanName[j % 16] = new NotifyValue<string>(ConstSignal.SPL); break;
                        }
                    }
                    else
                    {
                        // Matrix inputs 16..20 are processing returns (AFC, ANS, AEC, AM, SPL) and
                        // have no InputSource entry. Higher matrix inputs therefore sit five
                        // places lower in InputSource. Example: realIn 21 reads InputSource[16].
                        Inputter input = dspParamDic["InputSource"][realIn - 5] as Inputter;
                        // The `as` cast can yield null here, and then the name slot is left unset.
                        if (input != null) m.InputChanName[j % 16] = input.Alias;
                    }

                    // In either branch the cell is read at [realIn, realOut], because MixMatrix
                    // and InputGain are indexed input first. The view stores it the other way
                    // round, as [output row][input column].
                    if (realIn < 16)
                    {
                        m.MixerValues[i % 16][j % 16] = mixSmall.MixMatrix[realIn, realOut];
                        m.Gain[i % 16][j % 16] = mixSmall.InputGain[realIn, realOut];
                    }
                    else
                    {
                        m.MixerValues[i % 16][j % 16] = mixSmall.MixMatrix[realIn, realOut];
                        m.Gain[i % 16][j % 16] = mixSmall.InputGain[realIn, realOut];
                    }
                }
                // Slots 16..20 of every row hold the five processing inputs. They are read at
                // column outIndex, the page number, not at realOut.
                for (int j = 16; j < 21; j++)
                {
                    m.MixerValues[i % 16][j] = mixSmall.MixMatrix[j, outIndex];
                    m.Gain[i % 16][j] = mixSmall.InputGain[j, outIndex];
                }
            }
            // Only the first InputNum entries of the three external mixer columns are copied. The
            // ExtMixer arrays are 34 long, so InputNum must not exceed 34.
            for (int j = 0; j < mixExt.InputNum.Value; j++)
            {
                m.ExtMixer[0][j] = mixExt.MixMatrix[j, 0];
                m.ExtMixer[1][j] = mixExt.MixMatrix[j, 1];
                m.ExtMixer[2][j] = mixExt.MixMatrix[j, 2];
            }
            // Auto-mix flags are copied for every auto-mixer channel, so ChanList may hold at most
            // 34 entries.
            for (int i = 0; i < autoMixer.ChanList.Count; i++)
                m.ExtMixer[3][i] = autoMixer.ChanList[i].AutoMix;

            // Inputs 16 and 17 of the external mixer are written again after the loop. If InputNum
            // is below 18 they would otherwise stay empty.
            m.ExtMixer[0][16] = mixExt.MixMatrix[16, 0];
            m.ExtMixer[1][16] = mixExt.MixMatrix[16, 1];
            m.ExtMixer[2][16] = mixExt.MixMatrix[16, 2];
            m.ExtMixer[0][17] = mixExt.MixMatrix[17, 0];
            m.ExtMixer[1][17] = mixExt.MixMatrix[17, 1];
            m.ExtMixer[2][17] = mixExt.MixMatrix[17, 2];

            return m;
        }

        #region APIs

        #region 获取ViewData

        /// <summary>
        /// 获取所有的ViewData数据
        /// </summary>
        /// <param name="t">ViewData的具体类型</param>
        /// <returns></returns>
        public static IViewData GetViewData(Type t)
        {
            // A null type or an unregistered type returns null without touching the device
            // dictionary.
            if (t != null && ViewDataFuncDic.ContainsKey(t))
            {
                // Only types registered with the one-argument signature may use this overload. For
                // any other type the `as` cast gives null and so does the call.
                var func = (ViewDataFuncDic[t]) as Func<Dictionary<string, List<BaseParam>>, IViewData>;
                // DevManager.CurrentVertex is read at each call, so the model is built from
                // whichever device is current at that moment. A builder can still throw if that
                // dictionary lacks a key or index it reads.
                return func?.Invoke(DevManager.CurrentVertex.DspParamDic);
            }
            return null;
        }
        
        /// <summary>
        /// 遍历获取ViewData数据
        /// </summary>
        /// <param name="t">ViewData的具体类型</param>
        /// <param name="ch">通道号</param>
        /// <returns></returns>
        public static IViewData GetViewData(Type t, int ch)
        {
            // Same lookup as the one-argument overload, but ch is passed to the builder as its
            // channel number.
            if (t != null && ViewDataFuncDic.ContainsKey(t))
            {
                // Example: typeof(InputViewData) with ch 3 reaches GetInputViewData with channel
                // 3. A type registered with the view-type or matrix shape fails this cast and the
                // method returns null.
                var func = (ViewDataFuncDic[t]) as Func<Dictionary<string, List<BaseParam>>, int, IViewData>;
                if (func != null) return func.Invoke(DevManager.CurrentVertex.DspParamDic, ch);
            }
            return null;
        }
        
        /// <summary>
        /// 遍历获取ViewData数据
        /// </summary>
        /// <param name="t">ViewData的具体类型</param>
        /// <param name="ch">通道号</param>
        /// <param name="inOrOut">输入或输入，只针对should可以同时用于输入和输出切换的模块：如PEQ等</param>
        /// <returns></returns>
        public static IViewData GetViewData(Type t, int ch, EViewType inOrOut, int rerver)
        {
            // inOrOut reaches builders such as the PEQ and GEQ ones. There it decides whether the
            // channel name comes from InputSource or Output, and which of those two lists must be
            // long enough.
            if (t != null && ViewDataFuncDic.ContainsKey(t))
            {
                // A type registered with another signature gives null. The last parameter is not
                // used.
                var func = (ViewDataFuncDic[t]) as Func<Dictionary<string, List<BaseParam>>, int, EViewType, IViewData>;
                return func?.Invoke(DevManager.CurrentVertex.DspParamDic, ch, inOrOut);
            }
            return null;
        }

        /// <summary>
        /// 获取矩阵模块的ViewData
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static IViewData GetViewData(Type t, MatrixParm matrixParm, List<int> vInts)
        {
            // matrixParm carries the current input and output page numbers, and vInts is passed to
            // the builder unchanged.
            if (t != null && ViewDataFuncDic.ContainsKey(t))
            {
                var func = (ViewDataFuncDic[t]) as Func<Dictionary<string, List<BaseParam>>, MatrixParm, List<int>, IViewData>;
                if (func != null) return func.Invoke(DevManager.CurrentVertex.DspParamDic, matrixParm, vInts);
            }
            return null;
        }
        
        /// <summary>
        /// 获取恢复默认值的参数的ViewData，遍历模式
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T GetBackUpViewData<T>() where T : class ,IViewData,new()
        {
            // Builds the model from the parameter backup instead of the current device. T must be
            // registered with the one-argument shape, and any other registration yields null.
            return GetViewData<T>(ParamResetService.DspParamBackupDic);
        } 
        
        /// <summary>
        /// 获取恢复默认值的参数的ViewData
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T GetBackUpViewData<T>(int chanNumber) where T : class, IViewData, new()
        {
            // T must be registered with the (dictionary, int) shape. Example:
            // GetBackUpViewData<OutputViewData>(2) builds output 2 from the backup parameters.
            return GetViewData<T>(ParamResetService.DspParamBackupDic,chanNumber);
        }

        /// <summary>
        /// 获取恢复默认值的参数的ViewData
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T GetBackUpViewData<T>(int chanNumber,EViewType inOrOut) where T : class ,IViewData,new()
        {
            // The trailing 0 only fills the last parameter of the private overload, which does not
            // pass it on to the builder.
            return GetViewData<T>(ParamResetService.DspParamBackupDic, chanNumber, inOrOut,0);
        }

        /// <summary>
        /// 遍历获取参数的ViewData
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        private static T GetViewData<T> (Dictionary<string, List<BaseParam>> dspParamDic) where T:class ,IViewData,new()
        {
            // typeof(T) is never null, so unlike the public overloads no null check is needed
            // before the lookup.
            Type t=typeof (T);
            if (ViewDataFuncDic.ContainsKey(t))
            {
                var func = (ViewDataFuncDic[t]) as Func<Dictionary<string, List<BaseParam>>, IViewData>;
                // The builder's result is cast with as T. A builder that returns some other
                // IViewData type, or a delegate of another shape, yields null.
                return func?.Invoke(dspParamDic) as T;
            }
            // Because T is constrained to class, default(T) is null, so an unregistered type gives
            // the same result as a shape mismatch.
            return default(T);
        }
        
        /// <summary>
        /// 获取参数的ViewData
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        private static T GetViewData<T> (Dictionary<string, List<BaseParam>> dspParamDic,int chanNumber) where T :class ,IViewData,new()
        {
            // Same lookup as the parameterless generic version, but chanNumber is forwarded to a
            // (dictionary, int) builder.
            Type t=typeof (T);
            if (ViewDataFuncDic.ContainsKey(t))
            {
                var func = (ViewDataFuncDic[t]) as Func<Dictionary<string, List<BaseParam>>,int, IViewData>;
                return func?.Invoke(dspParamDic,chanNumber) as T;
            }
            return default(T);
        }

        /// <summary>
        /// 获取参数的ViewData
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        private static T GetViewData<T> (Dictionary<string, List<BaseParam>> dspParamDic,int chanNumber,EViewType inOrOut,int rer) where T :class ,IViewData,new()
        {
            // Forwards chanNumber and inOrOut to a (dictionary, int, EViewType) builder. rer is
            // accepted but not forwarded.
            Type t=typeof (T);
            if (ViewDataFuncDic.ContainsKey(t))
            {
                var func = (ViewDataFuncDic[t]) as Func<Dictionary<string, List<BaseParam>>,int,EViewType, IViewData>;
                return func?.Invoke(dspParamDic, chanNumber, inOrOut) as T;
            }
            return default(T);
        }

        /// <summary>
        /// 遍历获取数据模型
        /// </summary>
        /// <param name="t"></param>
        /// <param name="ch">输入通道</param>
        /// <param name="och">输出通道</param>
        /// <returns></returns>
        public static IViewData GetViewData(Type t, int ch, int och)
        {
            // Looks for a delegate taking both an input and an output channel. A type registered
            // with any other shape yields null.
            if (t != null && ViewDataFuncDic.ContainsKey(t))
            {
                var func = (ViewDataFuncDic[t]) as Func<Dictionary<string, List<BaseParam>>, int,int, IViewData>;
                if (func != null) return func.Invoke(DevManager.CurrentVertex.DspParamDic, ch, och);
            }
            return null;
        }

        #endregion

        #region 从dspParamDic中抓取数据

        /// <summary>
        /// 获取MAIN输入界面上的某输入通道的数据
        /// </summary>
        /// <param name="chanNumber">通道索引</param>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static InputViewData GetInputViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // No range check is made here, so chanNumber must be a valid index into InputSource,
            // Expander, INPEQ5, OUTPEQ31, AGC and Compress. Otherwise the List indexer throws
            // ArgumentOutOfRangeException.
            Inputter input = dspParamDic["InputSource"][chanNumber] as Inputter;
            // The single input meter holds levels for every channel, and the strip binds to the
            // element at chanNumber.
            Meter inMeter = dspParamDic["InMeter"][0] as Meter;
            Mixer mix;

            // 扬声器通道增加到了32，这里从设备读取
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                // The cast is direct, so an entry that is not a Mixer throws InvalidCastException,
                // while the per-module lookups below use as and give null instead.
                mix = (Mixer) dspParamDic[ConstSignal.D1616AllMixer][0];
            }
            else
            {
                mix = (Mixer)dspParamDic[ConstSignal.AllMixer][0];
            }
            

            Expander exp = dspParamDic["Expander"][chanNumber] as Expander;
            Equalizer_P peq = dspParamDic["INPEQ5"][chanNumber] as Equalizer_P;
            // The GEQ for this strip is read from the OUTPEQ31 list at the same channel index as
            // the input, next to the five-band PEQ from INPEQ5.
            Equalizer_G geq = dspParamDic["OUTPEQ31"][chanNumber] as Equalizer_G;
            AGC agc = dspParamDic["AGC"][chanNumber] as AGC;
            Compress com = dspParamDic["Compress"][chanNumber] as Compress;
            bool isGeq = false;
            

            // The mixer's compile index is compared with the GEQ's. If the GEQ comes before the
            // mixer in the processing order, the input strip shows the GEQ bypass; otherwise it
            // shows the PEQ bypass.
            isGeq = geq.CompileIndex < mix.CompileIndex;

            // Every field except ChanNumber is taken from the parameter objects read above. A null
            // from any of the as casts throws NullReferenceException here.
            InputViewData m = new InputViewData()
            {
                MeterValue = inMeter.LevelValue[chanNumber], //电平表
                ChanName = input.Alias,  //通道名称
                ChanGain = input.ChanGain, //通道增益
                Sensitivity = input.Sensitivity,  //灵敏度
                DisSensitivity = input.DisSensitivity, //开关灵敏度
                IsPreMeter = input.IsPre,    //电平表
                ChanNumber = chanNumber,     //通道数
                Mute = input.Mute,           //静音
                ShowTip = input.ShowTip,     //提示灯
                ExpanderBypass = exp.Bypass,
                EqualizerBypass = isGeq ? geq.ByPassAll : peq.ByPassAll,
                AgcBypass = agc.Bypass,
                CommpressBypass = com.Bypass,
                Phant = input.Phant,
            };

            // The array has 24 slots but only 0..22 are filled from the mixer. Slot 23 stays null.
            m.Mix = new NotifyValue<bool>[24];
            // This reads the row of the chosen input: mixer input chanNumber to outputs 0..22.
            for (int i = 0; i < m.Mix.Length - 1; i++)
                m.Mix[i] = mix.MixMatrix[chanNumber, i];
            // The model holds the mixer's own entries, so the strip's mix buttons refer to the
            // same NotifyValue objects as the mixer page.
            return m;
        }

        /// <summary>
        /// 获取MAIN输出界面上的某输出通道的数据
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <returns></returns>
        private static OutputViewData GetOutputViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // As on the input strip there is no range check, and chanNumber must index Output,
            // Delay, INPEQ5, OUTPEQ31, XOVER and Limiter.
            Outputter output = dspParamDic["Output"][chanNumber] as Outputter;
            // OutMeter3 is the meter used for output levels. Its LevelValue array is read at
            // chanNumber.
            Meter outMeter = dspParamDic["OutMeter3"][0] as Meter;
            Mixer mix;

            // 扬声器通道增加到了32，这里从设备读取
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                mix = (Mixer) dspParamDic[ConstSignal.D1616AllMixer][0];
            }
            else
            {
                mix = (Mixer)dspParamDic[ConstSignal.AllMixer][0];
            }
           
            // The processing modules for this output are read at the same index as the output in
            // their lists.
            Delay dly = dspParamDic["Delay"][chanNumber] as Delay;
            Equalizer_P peq = dspParamDic["INPEQ5"][chanNumber] as Equalizer_P;
            Equalizer_G geq = dspParamDic["OUTPEQ31"][chanNumber] as Equalizer_G;
            XOVER xover = dspParamDic["XOVER"][chanNumber] as XOVER;
            Limiter limiter = dspParamDic["Limiter"][chanNumber] as Limiter;
            bool isGeq = false;
            // For outputs the test is on the PEQ. When the PEQ is compiled after the mixer, its
            // bypass is shown; otherwise the GEQ bypass is shown.
            isGeq = peq.CompileIndex > mix.CompileIndex;

            // ValidChanGain and Invert are output-only fields, and the Invert value is shown
            // through Invert_disable.
            OutputViewData m = new OutputViewData()
            {
                MeterValue = outMeter.LevelValue[chanNumber],   //电平表
                ChanName = output.Alias,                        //通道名称
                ChanGain = output.ChanGain,                     //通道增益
                Sensitivity = output.Sensitivity,               //灵敏度
                IsPreMeter = output.IsPre,                      //电平表
                ChanNumber = chanNumber,                        //通道数             
                ValidChanGain = output.ValidChanGain,
                Mute = output.Mute,                             //静音
                ShowTip = output.ShowTip,                       //提示灯
                Delay_bypass = dly.ByPass,
                Equalizer_bypass = isGeq ? peq.ByPassAll : geq.ByPassAll,
                Xover_bypass = xover.ByPass,
                Invert_disable = output.Invert,
                Limit_bypass = limiter.Bypass

            };
            // Exactly 32 record flags are copied, so both arrays must hold at least 32 entries.
            for (int i = 0; i < 32; i++)
            {
                // OutputViewData must create RecordEnabled itself, because this method only writes
                // into it.
                m.RecordEnabled[i] = output.RecordEnabled[i];
            }
            // RecordValued is handed over as one value, unlike the per-slot RecordEnabled copy
            // above.
            m.RecordValued = output.RecordValued;
            // Slot 23 stays null, as on the input strip, because the loop stops one short of the
            // length.
            m.Mix = new NotifyValue<bool>[24];
            // This reads the column of the chosen output: mixer inputs 0..22 to output chanNumber.
            for (int i = 0; i < m.Mix.Length - 1; i++)
                m.Mix[i] = mix.MixMatrix[i, chanNumber];

            return m;
        }

        /// <summary>
        /// 获取输入源界面的数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <param name="inOrOut"></param>
        /// <returns></returns>
        private static InputSourceViewData GetInputSourceViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            // The direct cast throws if the entry is not an Inputter. No range check is made, so
            // chanNumber must be within InputSource.
            Inputter input = (Inputter)dspParamDic["InputSource"][chanNumber];
            GEN gen;

            // Signal generators exist only for the first 16 inputs. Higher channels get a fresh
            // GEN, so the generator controls bind to values that are not in the parameter set.
            if (chanNumber > 15)
                gen = new GEN();
            else
                gen = (GEN)dspParamDic["GEN"][chanNumber];

            // A single router object serves all inputs, and its RouterOuterArray is indexed by
            // channel as described below.
            Router router = (Router) dspParamDic[ConstSignal.InRouter][0];
            // Both start as fresh values, and every branch below reassigns them, so neither stays
            // unassigned.
            NotifyValue<int> meterRefInRouterValue=new NotifyValue<int>();
            NotifyValue<int> outputRefInRouterValue=new NotifyValue<int>();

            // 扬声器通道增加到了32，这里从设备读取
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                // On Dante1616 only the first 16 inputs have router slots. Channels from 16 up get
                // unbound placeholder values.
                if (chanNumber<16)
                {
                    meterRefInRouterValue = router.RouterOuterArray[chanNumber];
                    // The router array holds two blocks. The first MaxChannelCount entries route
                    // meters, and the same channel plus MaxChannelCount routes the output.
                    outputRefInRouterValue = router.RouterOuterArray[chanNumber + BasicConfig.MaxChannelCount];
                }
                else
                {
                    meterRefInRouterValue=new NotifyValue<int>();
                    outputRefInRouterValue = new NotifyValue<int>();
                }
                

            }
            else
            {
                // Without Dante1616 every channel is looked up with no upper guard. With a
                // MaxChannelCount of 16, channel 3 reads slot 3 for the meter and slot 19 for the
                // output, so the array needs 2 * MaxChannelCount slots.
                meterRefInRouterValue = router.RouterOuterArray[chanNumber];
                outputRefInRouterValue = router.RouterOuterArray[chanNumber + BasicConfig.MaxChannelCount];
            }


            // The generator fields come from the GEN chosen above. For channels from 16 up they
            // come from the fresh GEN, not the device.
            return
                new InputSourceViewData()
                {
                    Invert = input.Invert,
                    Phant = input.Phant,
                    Mute = input.Mute,
                    Sensitivity = input.Sensitivity,
                    DisSensitivity=input.DisSensitivity,
                    GLevel = gen.SignalGenAttr.Level,
                    GFreq = gen.SignalGenAttr.Freq,
                    GAvail =gen.Avail,
                    GType = gen.SignalGenType,
                    MeterRefInRouterValue = meterRefInRouterValue,
                    OutputRefInRouterValue = outputRefInRouterValue,
                    ChanNumber = chanNumber,
                    ChannelName = input.Alias
                };
        }

        /// <summary>
        /// 获取PEQ界面的数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <param name="inOrOut"></param>
        /// <returns></returns>
        private static EqView2Data GetEqViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            // The request must be in range both for the PEQ list and for the input or output list
            // picked by inOrOut. Otherwise an empty model is returned instead of throwing. The
            // same guard pattern is used by the GEQ, expander, compressor, AGC, delay, crossover
            // and limiter builders.
            if (dspParamDic["INPEQ5"].Count > chanNumber &&
                ((inOrOut == EViewType.EVIEW_INPUT && dspParamDic["InputSource"].Count > chanNumber)||
                (inOrOut == EViewType.EVIEW_OUTPUT && dspParamDic["Output"].Count > chanNumber)))
            {
                // The same INPEQ5 list serves both input and output pages. inOrOut only decides
                // where the name comes from, so input and output channel n share one PEQ object.
                Equalizer_P egr = (Equalizer_P)dspParamDic["INPEQ5"][chanNumber];
                // EqParam is the whole Equalizer_P, so the page reads bands and settings from it
                // directly rather than from copied fields.
                EqView2Data maxQEqViewData = new EqView2Data()
                {
                    EqParam = egr,
                    ChanNumber = chanNumber,
                    ChannelName = inOrOut == EViewType.EVIEW_INPUT ? ((Inputter)dspParamDic["InputSource"][chanNumber]).Alias : ((Outputter)dspParamDic["Output"][chanNumber]).Alias,
                };
                return maxQEqViewData;
            }
            // The empty model carries only what the EqView2Data constructor sets, and ChanNumber
            // keeps its default.
            return new EqView2Data();
        }

        /// <summary>
        /// 获取GEQ界面的数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <param name="inOrOut"></param>
        /// <returns></returns>
        private static GeqViewData GetGeqViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            if (dspParamDic["OUTPEQ31"].Count > chanNumber &&
                ((inOrOut == EViewType.EVIEW_INPUT && dspParamDic["InputSource"].Count > chanNumber )||
                (inOrOut == EViewType.EVIEW_OUTPUT && dspParamDic["Output"].Count > chanNumber)))
            {
                // As on the PEQ page, one OUTPEQ31 list serves inputs and outputs alike, and the
                // guard above checks both it and the list named by inOrOut.
                Equalizer_G egr = (Equalizer_G)dspParamDic["OUTPEQ31"][chanNumber];
                GeqViewData maxQEqViewData = new GeqViewData()
                {
                    GEqParam = egr,
                    ChanNumber = chanNumber,
                    ChannelName = inOrOut == EViewType.EVIEW_INPUT ? ((Inputter)dspParamDic["InputSource"][chanNumber]).Alias : ((Outputter)dspParamDic["Output"][chanNumber]).Alias,
                };
                // The crossover is read at the same index without its own count check, so the
                // XOVER list must be at least as long as OUTPEQ31.
                maxQEqViewData.XoverParam = (XOVER) dspParamDic["XOVER"][chanNumber];
                // One view filter is built per GEQ band. All bands share the single Bandwidth
                // value as Q and are forced out of bypass, so the curve always draws every band.
                for (int i = 0; i < egr.GEQGain.Count; i++)
                {
                    // Example: with 31 entries in GEQGain, 31 filters are appended with gain
                    // entries 0 to 30, each tagged with this channel and the shared Bandwidth.
                    Filter filter = new Filter()
                    {
                        ChnnIndex = chanNumber,
                        Gain = egr.GEQGain[i],
                        QValue = egr.Bandwidth
                    };
                    filter.ByPass.Value = false;
                    // Each call creates a new GeqViewData, so GeqFilter starts from whatever its
                    // constructor leaves and receives one filter per band from this call.
                    maxQEqViewData.GeqFilter.Add(filter);
                }
                return maxQEqViewData;
            }
            // An out-of-range channel or a mismatched view type gives an empty model with no GEQ,
            // crossover or filters.
            return new GeqViewData();
        }

        /// <summary>
        /// 获取扩展器界面数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <param name="inOrOut"></param>
        /// <returns></returns>
        private static ExpanderViewData GetExpanderViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            // The guard needs the Expander list and the list chosen by inOrOut to both exceed
            // chanNumber. Example: channel 20 with only 20 expanders falls through to the empty
            // model.
            if (dspParamDic["Expander"].Count > chanNumber &&
                ((inOrOut == EViewType.EVIEW_INPUT && dspParamDic["InputSource"].Count > chanNumber )||
                (inOrOut == EViewType.EVIEW_OUTPUT && dspParamDic["Output"].Count > chanNumber)))
            {
                // The expander is passed whole, so the page edits the parameter object itself
                // through its values.
                Expander exp = (Expander)dspParamDic["Expander"][chanNumber];
                ExpanderViewData expViewData = new ExpanderViewData()
                {
                    ExpParam = exp,
                    ChanNumber = chanNumber,
                    ChannelName = inOrOut == EViewType.EVIEW_INPUT ? ((Inputter)dspParamDic["InputSource"][chanNumber]).Alias : ((Outputter)dspParamDic["Output"][chanNumber]).Alias,
                };
                return expViewData;
            }
            // The empty model's ChanNumber and ChannelName are left at their defaults.
            return new ExpanderViewData();
        }

        /// <summary>
        /// 获取压缩器界面数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <param name="inOrOut"></param>
        /// <returns></returns>
        private static CompressViewData GetCompressViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            // Same two-list guard as the expander, with the Compress list as the module list.
            if (dspParamDic["Compress"].Count > chanNumber &&
                ((inOrOut == EViewType.EVIEW_INPUT && dspParamDic["InputSource"].Count > chanNumber )||
                (inOrOut == EViewType.EVIEW_OUTPUT && dspParamDic["Output"].Count > chanNumber)))
            {
                // The direct cast throws InvalidCastException if the entry is not a Compress, even
                // when the guard passes.
                Compress com = (Compress)dspParamDic["Compress"][chanNumber];
                CompressViewData comViewData = new CompressViewData()
                {
                    ComParam = com,
                    ChanNumber = chanNumber,
                    ChannelName = inOrOut == EViewType.EVIEW_INPUT ? ((Inputter)dspParamDic["InputSource"][chanNumber]).Alias : ((Outputter)dspParamDic["Output"][chanNumber]).Alias,
                };
                return comViewData;
            }
            // The empty fallback lets a page ask for a channel with no compressor without an
            // exception.
            return new CompressViewData();
        }

        /// <summary>
        /// 获取AGC界面数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <param name="inOrOut"></param>
        /// <returns></returns>
        private static AgcViewData GetAgcViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber, EViewType inOrOut)
        {
            // Same two-list guard, with the AGC list as the module list.
            if (dspParamDic["AGC"].Count > chanNumber &&
                ((inOrOut == EViewType.EVIEW_INPUT && dspParamDic["InputSource"].Count > chanNumber )||
                (inOrOut == EViewType.EVIEW_OUTPUT && dspParamDic["Output"].Count > chanNumber)))
            {
                // The AGC object is shared whole with the page, as with the other per-channel
                // modules.
                AGC agc = (AGC)dspParamDic["AGC"][chanNumber];
                AgcViewData agcViewData = new AgcViewData()
                {
                    AgcParam = agc,
                    ChanNumber = chanNumber,
                    ChannelName = inOrOut == EViewType.EVIEW_INPUT ? ((Inputter)dspParamDic["InputSource"][chanNumber]).Alias : ((Outputter)dspParamDic["Output"][chanNumber]).Alias,
                };
                return agcViewData;
            }
            // The empty fallback has no AGC parameter, so the page must cope with a missing
            // AgcParam.
            return new AgcViewData();
        }

        /// <summary>
        /// 获取总混界面的数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static AllMixerViewData GetAllMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // Builds the fixed, non-paged overview of the main mixer: a 22 x 26 grid plus the
            // external and auto-mixer columns. Mixer inputs up to 28 and outputs up to 23 are
            // read, so the main mixer must be at least that large.
            AllMixerViewData m = new AllMixerViewData();
            Mixer mixSmall;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                mixSmall = (Mixer)dspParamDic[ConstSignal.D1616AllMixer][0];
            }
            else
            {
                mixSmall =(Mixer) dspParamDic[ConstSignal.AllMixer][0];
            }
           
            // The AFC mixer supplies the three external columns, and the auto-mixer supplies the
            // fourth column and its bypass.
            Mixer mixExt = (Mixer)dspParamDic[ConstSignal.INAFCMixer][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic[ConstSignal.AutoMixer][0];
            // AllMixerViewData must provide an ExtBypass array with at least four slots. Only slot
            // 3 is tied to a device value.
            m.ExtBypass[0] = new NotifyValue<bool>(false);
            m.ExtBypass[1] = new NotifyValue<bool>(false);
            m.ExtBypass[2] = new NotifyValue<bool>(false);
            m.ExtBypass[3] = autoMixer.ByPass;

            // The AllMixer grid has 22 output rows and 26 input columns. Rows 0..15 are outputs
            // 0..15, rows 16 and 17 are the two USB outputs, and rows 18..21 are mixer outputs
            // 20..23.
            m.MixerValues = new NotifyValue<bool>[22][];
            m.Gain = new NotifyValue<short>[22][];
            m.ExtMixer = new NotifyValue<bool>[4][];
            // The three external columns hold 18 entries: inputs 0 to 15 from the row loop and
            // inputs 16 and 17 at the end. The auto-mix column holds 16.
            m.ExtMixer[0] = new NotifyValue<bool>[18];
            m.ExtMixer[1] = new NotifyValue<bool>[18];
            m.ExtMixer[2] = new NotifyValue<bool>[18];
            m.ExtMixer[3] = new NotifyValue<bool>[16];
            // There are 20 names. Slots 0..MaxChannelCount-1 come from the same index, and slots
            // 16..19 come from entries 20..23.
            m.InputChanName=new NotifyValue<string>[20];
            m.OutputChanName=new NotifyValue<string>[20];
            // MaxChannelCount must not exceed 20 or the name arrays overflow. Slots 16 to 19 are
            // set again by the next loop in any case.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                m.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
                m.OutputChanName[i] = (dspParamDic["Output"][i] as Outputter).Alias;
            }
            // Name slots 16..19 skip four entries. Example: slot 16 reads InputSource[20] and
            // Output[20].
            for (int i = 16; i < 20; i++)
            {
                m.InputChanName[i] = (dspParamDic["InputSource"][i + 4] as Inputter).Alias;
                m.OutputChanName[i] = (dspParamDic["Output"][i + 4] as Outputter).Alias;
            }
            // Rows 0 to 15 are main-mixer outputs 0 to 15, and each row is allocated 26 columns.
            for (int i = 0; i < 16; i++)
            {
                m.MixerValues[i] = new NotifyValue<bool>[26];
                m.Gain[i] = new NotifyValue<short>[26];
                // Grid columns 0..19 take mixer inputs 0..19 unchanged.
                for (int j = 0; j < 20; j++)
                {
                    // The mixer is read [input, output] and stored [output row][input column].
                    // Example: MixerValues[3][7] is MixMatrix[7, 3].
                    m.MixerValues[i][j] = mixSmall.MixMatrix[j, i];
                    m.Gain[i][j] = mixSmall.InputGain[j, i];
                }
                // Grid columns 22..25 take mixer inputs 25..28, an offset of three.
                for (int j = 22; j < 26; j++)
                {
                    m.MixerValues[i][j] = mixSmall.MixMatrix[j + 3, i];
                    m.Gain[i][j] = mixSmall.InputGain[j + 3, i];
                }
                // Column 21 takes mixer input 23 and column 20 takes mixer input 21. Mixer inputs
                // 22 and 24 have no column in this view.
                m.MixerValues[i][21] = mixSmall.MixMatrix[23, i];
                m.Gain[i][21] = mixSmall.InputGain[23, i];
                m.MixerValues[i][20] = mixSmall.MixMatrix[21, i];
                m.Gain[i][20] = mixSmall.InputGain[21, i];

                // Row i also fills slot i of each external column. The AFC mixer's columns 0 to 2
                // are read at input i, so these slots follow the same 0 to 15 numbering.
                m.ExtMixer[0][i] = mixExt.MixMatrix[i, 0];
                m.ExtMixer[1][i] = mixExt.MixMatrix[i, 1];
                m.ExtMixer[2][i] = mixExt.MixMatrix[i, 2];
                // The auto-mixer channel list must hold at least 16 entries, or this indexer
                // throws.
                m.ExtMixer[3][i] = autoMixer.ChanList[i].AutoMix;
            }
            // Rows 16 and 17 are allocated separately because they read fixed mixer outputs rather
            // than following the row index.
            m.MixerValues[16] = new NotifyValue<bool>[26];
            m.Gain[16] = new NotifyValue<short>[26];
            //最后两列和usb通道相同
            int out_index_1 = 16;
            m.MixerValues[17] = new NotifyValue<bool>[26];
            m.Gain[17] = new NotifyValue<short>[26];
            // Row 17 reads mixer output 18, not 17, while row 16 reads output 16.
            int out_index_2 = 18;
            // The USB rows use the same column layout as rows 0..15: inputs 0..19 direct, column
            // 20 from input 21, column 21 from input 23, and columns 22..25 from inputs 25..28.
            for (int i = 0; i < 20; i++)
            {
                m.MixerValues[16][i] = mixSmall.MixMatrix[i, out_index_1];
                m.Gain[16][i] = mixSmall.InputGain[i, out_index_1];
                m.MixerValues[17][i] = mixSmall.MixMatrix[i, out_index_2];
                m.Gain[17][i] = mixSmall.InputGain[i, out_index_2];
            }
            // Each statement writes a distinct cell, so their order does not affect the result.
            m.MixerValues[16][21] = mixSmall.MixMatrix[23, out_index_1];
            m.Gain[16][21] = mixSmall.InputGain[23, out_index_1];

            m.MixerValues[17][21] = mixSmall.MixMatrix[23, out_index_2];
            m.Gain[17][21] = mixSmall.InputGain[23, out_index_2];


            m.MixerValues[17][20] = mixSmall.MixMatrix[21, out_index_2];
            m.Gain[17][20] = mixSmall.InputGain[21, out_index_2];

            m.MixerValues[16][20] = mixSmall.MixMatrix[21, out_index_1];
            m.Gain[16][20] = mixSmall.InputGain[21, out_index_1];

            // Example: column 22 of both USB rows reads mixer input 25, and column 25 reads input
            // 28.
            for (int i = 22; i < 26; i++)
            {
                m.MixerValues[16][i] = mixSmall.MixMatrix[i + 3, out_index_1];
                m.Gain[16][i] = mixSmall.InputGain[i + 3, out_index_1];

                m.MixerValues[17][i] = mixSmall.MixMatrix[i + 3, out_index_2];
                m.Gain[17][i] = mixSmall.InputGain[i + 3, out_index_2];

            }

            // Grid rows 18..21 read mixer outputs 20..23, so i + 2 is the output index. Example:
            // row 18 reads output 20.
            for (int i = 18; i < 22; i++)
            {
                // These rows are allocated in the same loop that fills them, like rows 0 to 15.
                m.MixerValues[i] = new NotifyValue<bool>[26];
                m.Gain[i] = new NotifyValue<short>[26];
                for (int j = 0; j < 20; j++)
                {
                    m.MixerValues[i][j] = mixSmall.MixMatrix[j, i + 2];
                    m.Gain[i][j] = mixSmall.InputGain[j, i + 2];
                }
                for (int j = 22; j < 26; j++)
                {
                    m.MixerValues[i][j] = mixSmall.MixMatrix[j + 3, i + 2];
                    m.Gain[i][j] = mixSmall.InputGain[j + 3, i + 2];
                }
                // The same column 20 and column 21 mapping as the other rows: input 21 and input
                // 23.
                m.MixerValues[i][21] = mixSmall.MixMatrix[23, i + 2];
                m.Gain[i][21] = mixSmall.InputGain[23, i + 2];
                m.MixerValues[i][20] = mixSmall.MixMatrix[21, i + 2];
                m.Gain[i][20] = mixSmall.InputGain[21, i + 2];
            }

            // External mixer inputs 16 and 17 fill the last two of the 18 slots in each external
            // column.
            m.ExtMixer[0][16] = mixExt.MixMatrix[16, 0];
            m.ExtMixer[1][16] = mixExt.MixMatrix[16, 1];
            m.ExtMixer[2][16] = mixExt.MixMatrix[16, 2];

            m.ExtMixer[0][17] = mixExt.MixMatrix[17, 0];
            m.ExtMixer[1][17] = mixExt.MixMatrix[17, 1];
            m.ExtMixer[2][17] = mixExt.MixMatrix[17, 2];
            // Cells of columns 20 and 21 on rows 0 to 15 come from inputs 21 and 23, so mixer
            // inputs 20, 22 and 24 do not appear in this grid.
            return m;
        }

        /// <summary>
        /// 获取输出灵敏度界面数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <param name="inOrOut"></param>
        /// <returns></returns>
        private static OutputSensitivityViewData GetOutputSensitivityViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber,
            EViewType inOrOut)
        {
            // No range check is made here, and the direct cast throws if the entry is not an
            // Outputter.
            Outputter o = (Outputter)dspParamDic["Output"][chanNumber];
            // ChannelName reads the same Output entry again through as, so it matches o.Alias.
            OutputSensitivityViewData m = new OutputSensitivityViewData()
            {
                SensitivityValue = o.Sensitivity,
                MuteValue = o.Mute,
                TelValue = o.Tel,
                InvertValue = o.Invert,
                ChanNumber = chanNumber,
                ChannelName = (dspParamDic["Output"][chanNumber] as Outputter).Alias
            };
            // TelValues gives the page the Tel flag of all 16 outputs at once, alongside the
            // single TelValue of the chosen output.
            m.TelValues = new NotifyValue<bool>[16];
            // Sixteen Tel flags are always read, independent of chanNumber, so the Output list
            // needs at least 16 entries.
            for (int i = 0; i < 16; i++)
                m.TelValues[i] = (dspParamDic["Output"][i] as Outputter).Tel;
            return m;
        }

        /// <summary>
        /// 获取延时界面数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <param name="inOrOut"></param>
        /// <returns></returns>
        private static DelayViewData GetDelayViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber,
            EViewType inOrOut)
        {
            // Same two-list guard as the other processing pages. Without braces the if governs
            // only the return that follows it.
            if (dspParamDic["Delay"].Count > chanNumber &&
                ((inOrOut == EViewType.EVIEW_INPUT && dspParamDic["InputSource"].Count > chanNumber )||
                (inOrOut == EViewType.EVIEW_OUTPUT && dspParamDic["Output"].Count > chanNumber)))
                return new DelayViewData()
                {
                    DelayParam = (Delay)dspParamDic["Delay"][chanNumber],
                    ChanNumber = chanNumber,
                    ChannelName = inOrOut == EViewType.EVIEW_INPUT ? (dspParamDic["InputSource"][chanNumber] as Inputter).Alias : (dspParamDic["Output"][chanNumber] as Outputter).Alias,
                };
            // Any failed guard gives an empty DelayViewData.
            return new DelayViewData();
        }

        /// <summary>
        /// 获取分频界面数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <param name="inOrOut"></param>
        /// <returns></returns>
        private static XoverViewData GetXoverViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber,
            EViewType inOrOut)
        {
            // Same guard with the XOVER list. An output page for a channel past the XOVER count
            // gets the empty model.
            if (dspParamDic["XOVER"].Count > chanNumber &&
                ((inOrOut == EViewType.EVIEW_INPUT && dspParamDic["InputSource"].Count > chanNumber )||
                (inOrOut == EViewType.EVIEW_OUTPUT && dspParamDic["Output"].Count > chanNumber)))
                return new XoverViewData()
                {
                    XoverParam = (XOVER)dspParamDic["XOVER"][chanNumber],
                    ChanNumber = chanNumber,
                    ChannelName = inOrOut == EViewType.EVIEW_INPUT ? (dspParamDic["InputSource"][chanNumber] as Inputter).Alias : (dspParamDic["Output"][chanNumber] as Outputter).Alias,
                };
            // The empty model has no crossover parameter to bind to.
            return new XoverViewData();
        }

        /// <summary>
        /// 获取限幅器界面数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <param name="inOrOut"></param>
        /// <returns></returns>
        private static LimiterViewData GetLimiterViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber,
            EViewType inOrOut)
        {
            // Same guard with the Limiter list. The input and output counts are checked according
            // to inOrOut.
            if (dspParamDic["Limiter"].Count > chanNumber &&
                ((inOrOut == EViewType.EVIEW_INPUT && dspParamDic["InputSource"].Count > chanNumber )||
                (inOrOut == EViewType.EVIEW_OUTPUT && dspParamDic["Output"].Count > chanNumber)))
                return new LimiterViewData()
                {
                    LimParam = (Limiter)dspParamDic["Limiter"][chanNumber],
                    ChanNumber = chanNumber,
                    ChannelName = inOrOut == EViewType.EVIEW_INPUT ? (dspParamDic["InputSource"][chanNumber] as Inputter).Alias : (dspParamDic["Output"][chanNumber] as Outputter).Alias,
                };
            // The empty model is returned when either count check fails.
            return new LimiterViewData();
        }

        /// <summary>
        /// 获取AEC INA混音器界面数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <returns></returns>
        private static InAfcMixerViewData GetInAfcMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // Gathers every routing point of the AFC page. These are the inputs into column 0 of
            // the AFC mixer, the AFC return row of the main mixer across local, Dante and USB
            // outputs, the ducker and ANC routing, auto-mix flags and the AFC settings. A null
            // from the as cast throws when afc_module is first used.
            AFC afc_module = dspParamDic["AFC"][0] as AFC;
            Mixer inAFCMixer = (Mixer)dspParamDic[ConstSignal.INAFCMixer][0];
            Mixer allMixer;

            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic[ConstSignal.AllMixer][0];
            }

            InAfcMixerViewData m;
            m = new InAfcMixerViewData();
            // InputSource must hold at least MaxChannelCount entries for these names.
            m.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                m.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
            // The Dante arrays are allocated on every call even when the 34-channel checks below
            // leave them all null.
            m.MixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            m.DanteMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            m.DanteOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            m.LocalOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            // Column 0 of the AFC mixer is the AFC path. Input i here is local input i.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                m.MixerValues[i] = inAFCMixer.MixMatrix[i, 0];

            // When the mixer has at least 34 inputs, inputs 16..31 are the Dante inputs. Mixer
            // column 0 feeds AFC, so Dante slot k reads input k + 16.
            if (inAFCMixer.InputNum.Value >= 34)
            {
                for (int i = 16; i < 32; i++)
                    m.DanteMixerValues[i - 16] = inAFCMixer.MixMatrix[i, 0];
            }

            // With 34 or more outputs, outputs 16..31 are Dante outputs. The row used is the one
            // where the AFC result enters the main mixer.
            if (allMixer.OutputNum.Value >= 34)
            {
                for (int i = 16; i < 32; i++)
                    m.DanteOutMixerValues[i - 16] = allMixer.MixMatrix[(int)afc_module.InMixerIndex.Value, i];
            }

            // Example: if InMixerIndex holds 21, LocalOutMixerValues[i] is MixMatrix[21, i] for
            // every local output i.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                m.LocalOutMixerValues[i] = allMixer.MixMatrix[(int)afc_module.InMixerIndex.Value, i];

            // Input 17 of the external mixer is the SPL source. Column 0 is the AFC path.
            m.SplMixerValues = inAFCMixer.MixMatrix[17, 0];

            // The InAGC router carries the ducker and ANC routing slots, and the ducker mixer
            // carries the per-input ANC and ducker flags.
            Router routerInAgc = (Router)dspParamDic["InAGCRouter"][0];
            Mixer mix_duck = (Mixer)dspParamDic["INDuckerMixer"][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic[ConstSignal.AutoMixer][0];
            m.InAncMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            m.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            m.DanteInAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            m.InDuckerMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            // Ducker-mixer column 1 feeds ANC and column 0 feeds the ducker. The auto-mixer must
            // have at least MaxChannelCount channels here.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                m.InAncMixerValues[i] = mix_duck.MixMatrix[i, 1];
                m.InDuckerMixerValues[i] = mix_duck.MixMatrix[i, 0];
                m.InAutoMixerValues[i] = autoMixer.ChanList[i].AutoMix;
            }

            // The ducker and ANC router slots sit at different positions on each model: 0 and 1 on
            // Dante1616, 48 and 65 otherwise.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)//Q16
            {
                m.InDuckerrouter = routerInAgc.RouterOuterArray[0];
                m.InAnCrouter = routerInAgc.RouterOuterArray[1];
                // The ducker return enters the AFC mixer at input 32 on Dante1616 and at input 16
                // otherwise.
                m.DuckerMixerValues = inAFCMixer.MixMatrix[32, 0];
            }
            else
            {
                m.InDuckerrouter = routerInAgc.RouterOuterArray[48];
                m.InAnCrouter = routerInAgc.RouterOuterArray[65];
                m.DuckerMixerValues = inAFCMixer.MixMatrix[16, 0];
            }

            // The Dante auto-mix flags exist only when the auto-mixer has 32 channels. Dante slot
            // k reads channel k + 16.
            if (autoMixer.ChanList.Count >= 32)
            {
                for (int i = 0; i < 16; i++)
                    m.DanteInAutoMixerValues[i] = autoMixer.ChanList[i + 16].AutoMix;
            }

            // On a mixer with 34 or more outputs the two USB outputs are 32 and 33. Otherwise they
            // are 16 and 17.
            if (allMixer.OutputNum.Value >= 34)
            {
                m.UsbMixerValue = allMixer.MixMatrix[(int)afc_module.InMixerIndex.Value, 32];
                m.UsbMixerValue2 = allMixer.MixMatrix[(int)afc_module.InMixerIndex.Value, 33];
            }
            else
            {
                m.UsbMixerValue = allMixer.MixMatrix[(int)afc_module.InMixerIndex.Value, 16];
                m.UsbMixerValue2 = allMixer.MixMatrix[(int)afc_module.InMixerIndex.Value, 17];
            }

            // The AFC settings are passed as the module's own values, so changing them on the page
            // changes the AFC parameter object.
            m.ByPass = afc_module.ByPass;
            // The filter list is cleared first, so each call carries exactly EQNum filters.
            m.EQFilter.Clear();
            // Threshold, limiter, cleaning, type and detection time are taken from the AFC module
            // without change.
            m.Threshold = afc_module.Threshold;
            m.Limiter = afc_module.Limiter;
            m.AfcClean = afc_module.AFCClean;
            m.AfcType = afc_module.AFCType;
            m.DecTime = afc_module.DetectionTime;
            // Only the first EQNum filters are exposed. EQNum must not exceed the length of
            // EQFilter.
            for (int i = 0; i < afc_module.EQNum.Value; i++)
            {
                m.EQFilter.Add(afc_module.EQFilter[i]);
            }
            return m;
        }

        /// <summary>
        /// Gathers the routing of the ANS page in the same way as the AFC page, but reads column 1
        /// of the AFC mixer and the ANS module's InMixerIndex row of the main mixer.
        /// </summary>
        private static InAnsMixerViewData GetInAnsMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            Mixer inAFCMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            Mixer allMixer;

            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer) dspParamDic[ConstSignal.AllMixer][0];
            }

            // The ANS parameter comes from the InANS key. Its level and its InMixerIndex are the
            // only values read from it.
            ANS ans = (ANS)dspParamDic["InANS"][0];
            InAnsMixerViewData m;
            m = new InAnsMixerViewData();
            m.DanteMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            m.DanteOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            m.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            // The level is handed over as the module's own value.
            m.AnsLevel = ans.ANSLevel;
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                m.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
            m.MixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            // The ANS path is column 1 of the AFC mixer. The AFC page reads column 0.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                m.MixerValues[i] = inAFCMixer.MixMatrix[i, 1];
            m.LocalOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            // Example: with InMixerIndex 17, LocalOutMixerValues[i] is MixMatrix[17, i].
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                m.LocalOutMixerValues[i] = allMixer.MixMatrix[(int)ans.InMixerIndex.Value, i];

            // Dante input flags need an AFC mixer with at least 34 inputs, and otherwise stay
            // null.
            if (inAFCMixer.InputNum.Value >= 34)
            {
                for (int i = 16; i < 32; i++)
                    m.DanteMixerValues[i - 16] = inAFCMixer.MixMatrix[i, 1];
            }

            // Here the Dante outputs, the USB pair and the ducker input are all chosen by the main
            // mixer's output count.
            if (allMixer.OutputNum.Value >= 34)
            {
                for (int i = 16; i < 32; i++)
                    m.DanteOutMixerValues[i - 16] = allMixer.MixMatrix[(int)ans.InMixerIndex.Value, i];

                m.UsbMixerValue = allMixer.MixMatrix[(int)ans.InMixerIndex.Value, 32];
                m.UsbMixerValue2 = allMixer.MixMatrix[(int)ans.InMixerIndex.Value, 33];
                // On the larger mixer the ducker return is input 32 in the ANS column. Otherwise
                // it is input 16.
                m.DuckerMixerValues = inAFCMixer.MixMatrix[32, 1];
            }
            else
            {
                m.UsbMixerValue = allMixer.MixMatrix[(int)ans.InMixerIndex.Value, 16];
                m.UsbMixerValue2 = allMixer.MixMatrix[(int)ans.InMixerIndex.Value, 17];
                m.DuckerMixerValues = inAFCMixer.MixMatrix[16, 1];
            }

            // Input 17 in the ANS column is the SPL input, the counterpart of the AFC page's
            // column 0 cell.
            m.SplMixerValues = inAFCMixer.MixMatrix[17, 1];

            // These lookups use the literal "AutoMixer" key, while other builders look the
            // auto-mixer up through ConstSignal.AutoMixer.
            Router routerInAgc = (Router)dspParamDic["InAGCRouter"][0];
            Mixer mix_duck = (Mixer)dspParamDic["INDuckerMixer"][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            m.InAncMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            m.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            m.InDuckerMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            m.DanteInAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];

            // The same router slots as on the AFC page: 0 and 1 on Dante1616, 48 and 65 otherwise.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                m.InDuckerrouter = routerInAgc.RouterOuterArray[0];
                m.InAnCrouter = routerInAgc.RouterOuterArray[1];
            }
            else
            {
                m.InDuckerrouter = routerInAgc.RouterOuterArray[48];
                m.InAnCrouter = routerInAgc.RouterOuterArray[65];
            }

            // The auto-mixer must hold at least MaxChannelCount channels, or this indexer throws.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                m.InAncMixerValues[i] = mix_duck.MixMatrix[i, 1];
                m.InDuckerMixerValues[i] = mix_duck.MixMatrix[i, 0];
                m.InAutoMixerValues[i] = autoMixer.ChanList[i].AutoMix;
            }

            // Dante auto-mix flags need 32 auto-mixer channels, and otherwise stay null.
            if (autoMixer.ChanList.Count >= 32)
            {
                for (int i = 0; i < 16; i++)
                    m.DanteInAutoMixerValues[i] = autoMixer.ChanList[i + 16].AutoMix;
            }

            // The bypass shown on this page is the auto-mixer bypass, not one from the ANS module.
            m.ByPass = autoMixer.ByPass;
            return m;
        }

        /// <summary>
        /// Gathers the AEC page. The AFC mixer's column 2 is the local side and column 3 the remote
        /// side. The AEC module's InMixerIndex row of the main mixer gives the outputs, and the
        /// auto-mixer and ducker mixer give the extended rows.
        /// </summary>
        private static AecViewData GetAecViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            Mixer inAFCMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            Router routerInAgc = (Router)dspParamDic["InAGCRouter"][0];
            Mixer mix_duck = (Mixer)dspParamDic["INDuckerMixer"][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            Mixer allMixer;

            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer =(Mixer) dspParamDic[ConstSignal.AllMixer][0];
            }

            // The direct cast throws if the AEC entry has another type. The as lookup in the
            // initializer reads the same entry again.
            AEC aec = (AEC)dspParamDic["AEC"][0];
            // The three Dante arrays are allocated here. They are filled only when the 34-channel
            // checks below pass.
            AecViewData m = new AecViewData
            {
                aec = dspParamDic["AEC"][0] as AEC,
                AecLevel = aec.AECLevel,
                AecNsLevel = aec.AECNsLevel,
                DanteMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount],
                DanteOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount],
                DanteRemoteMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount],
                InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount],
            };

            // The same per-model router slots as the AFC and ANS pages.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                m.InDuckerrouter = routerInAgc.RouterOuterArray[0];
                m.InAnCrouter = routerInAgc.RouterOuterArray[1];
            }
            else
            {
                m.InDuckerrouter = routerInAgc.RouterOuterArray[48];
                m.InAnCrouter = routerInAgc.RouterOuterArray[65];
            }

            // LocalOutMixerValues holds one flag per local output, all from the AEC return row.
            m.LocalOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                m.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;

            if (inAFCMixer.InputNum.Value >= 34)
            {
                // AEC uses two AFC-mixer columns: column 2 is the local side and column 3 is the
                // remote side. Both read Dante inputs 16..31.
                for (int i = 16; i < 32; i++)
                    m.DanteMixerValues[i - 16] = inAFCMixer.MixMatrix[i, 2];
                for (int i = 16; i < 32; i++)
                    m.DanteRemoteMixerValues[i - 16] = inAFCMixer.MixMatrix[i, 3];
            }

            // Example: with InMixerIndex 18, local output i reads MixMatrix[18, i].
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                m.LocalOutMixerValues[i] = allMixer.MixMatrix[(int)aec.InMixerIndex.Value, i];

            // With 34 or more outputs the USB pair is 32 and 33 and the Dante outputs are 16 to
            // 31. Otherwise the USB pair is 16 and 17.
            if (allMixer.OutputNum.Value >= 34)
            {
                m.UsbMixerValue = allMixer.MixMatrix[(int)aec.InMixerIndex.Value, 32];
                m.UsbMixerValue2 = allMixer.MixMatrix[(int)aec.InMixerIndex.Value, 33];

                for (int i = 16; i < 32; i++)
                    m.DanteOutMixerValues[i - 16] = allMixer.MixMatrix[(int)aec.InMixerIndex.Value, i];

                // On the 34-output layout the ducker return is read from input 32 in the remote
                // column.
                m.DuckerMixerValues = inAFCMixer.MixMatrix[32, 3];
            }
            else
            {
                m.UsbMixerValue = allMixer.MixMatrix[(int)aec.InMixerIndex.Value, 16];
                m.UsbMixerValue2 = allMixer.MixMatrix[(int)aec.InMixerIndex.Value, 17];
                m.DuckerMixerValues = inAFCMixer.MixMatrix[16, 3];
            }
            // The local list holds MaxChannelCount inputs plus three extra slots. The remote list
            // holds one extra slot.
            m.LocalMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 3];
            m.RemoteMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 1];
            // AecViewData must already provide ExtMixerValues with at least three slots, while
            // ExtBypass is replaced here by a new three-slot array.
            m.ExtMixerValues[0] = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            m.ExtMixerValues[1] = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            m.ExtMixerValues[2] = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            m.ExtBypass = new NotifyValue<bool>[3];
            m.ExtBypass[1] = new NotifyValue<bool>(false);
            m.ExtBypass[2] = new NotifyValue<bool>(false);
            // Slot 0 lines up with the auto-mix row, so it takes the auto-mixer bypass. Slots 1
            // and 2 are the ducker-mixer rows and get fresh false values.
            m.ExtBypass[0] = autoMixer.ByPass;
            // The first MaxChannelCount local slots read the local column for the same input.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                m.LocalMixerValues[i] = inAFCMixer.MixMatrix[i, 2];
            // Slot 16 is input 16 on the local column. The two slots after MaxChannelCount read
            // inputs MaxChannelCount and MaxChannelCount + 1 on the remote column.
            m.LocalMixerValues[16] = inAFCMixer.MixMatrix[16, 2];
            // With MaxChannelCount 16, slot 17 reads MixMatrix[16, 3] and slot 18 reads
            // MixMatrix[17, 3].
            m.LocalMixerValues[BasicConfig.MaxChannelCount + 1] = inAFCMixer.MixMatrix[BasicConfig.MaxChannelCount, 3];
            m.LocalMixerValues[BasicConfig.MaxChannelCount + 2] = inAFCMixer.MixMatrix[BasicConfig.MaxChannelCount + 1, 3];
            m.InAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxChannelCount];
            m.DanteInAutoMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount];
            // The remote list and the auto-mix flags cover the same MaxChannelCount inputs, so
            // ChanList must be at least that long.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                m.RemoteMixerValues[i] = inAFCMixer.MixMatrix[i, 3];
                m.InAutoMixerValues[i] = autoMixer.ChanList[i].AutoMix;
            }
            // The single extra remote slot reads input MaxChannelCount + 2 on the remote column.
            m.RemoteMixerValues[BasicConfig.MaxChannelCount] = inAFCMixer.MixMatrix[BasicConfig.MaxChannelCount + 2, 3];
            // Extended rows in order are: auto-mix flags, ducker-mixer column 0, and ducker-mixer
            // column 1. ExtBypass lines up with the same order.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
            {
                m.ExtMixerValues[2][i] = mix_duck.MixMatrix[i, 1];
                m.ExtMixerValues[1][i] = mix_duck.MixMatrix[i, 0];
                m.ExtMixerValues[0][i] = autoMixer.ChanList[i].AutoMix;
            }
            // Input 17 on the local column is the SPL input for the AEC page.
            m.SplMixerValues = inAFCMixer.MixMatrix[17, 2];

            // With 32 auto-mixer channels, Dante slot k reads channel k + 16. Otherwise the Dante
            // auto-mix flags stay null.
            if (autoMixer.ChanList.Count >= 32)
            {
                for (int i = 0; i < 16; i++)
                    m.DanteInAutoMixerValues[i] = autoMixer.ChanList[i + 16].AutoMix;
            }
            return m;
        }

        /// <summary>
        /// Builds the ANC page. It reads the ducker mixer's ANC and ducker columns, the ANC return
        /// row of the main mixer across outputs, and the ANC router slot. Its sizes and row numbers
        /// are chosen by IsDante1616.
        /// </summary>
        private static AncViewData GetAncViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            ANC anc = (ANC)dspParamDic["InANC"][0];
            Router routerInAgc = (Router)dspParamDic["InAGCRouter"][0];
            Mixer mix_duck = (Mixer)dspParamDic["INDuckerMixer"][0];
            // The ducker's threshold is shown on the ANC page as DuckerThresHold.
            Ducker dck = (Ducker)dspParamDic["InDucker"][0];
            Mixer inAFCMixer = (Mixer)dspParamDic["INAFCMixer"][0];

            Mixer allMixer;

            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616 )
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic[ConstSignal.AllMixer][0];
            }



            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                // On Dante1616 all 32 local plus Dante inputs are shown. Ducker-mixer column 1
                // feeds ANC and column 0 feeds the ducker.
                NotifyValue<bool>[] mixers = new NotifyValue<bool>[32];
                NotifyValue<short>[] mixers_gain = new NotifyValue<short>[32];
                NotifyValue<bool>[] in_mixers = new NotifyValue<bool>[32];

                // InputSource and the ducker mixer must both cover 32 inputs on Dante1616.
                for (int i = 0; i < 32; i++)
                {
                    mixers[i] = mix_duck.MixMatrix[i, 1];
                    mixers_gain[i] = mix_duck.InputGain[i, 1];
                    in_mixers[i] = mix_duck.MixMatrix[i, 0];

                }

                NotifyValue<bool>[] out_mixers = new NotifyValue<bool>[34];
                // This reads row 38 of the Dante1616 main mixer, which carries the ANC return,
                // across outputs 0..31.
                for (int i = 0; i < 32; i++)
                    out_mixers[i] = allMixer.MixMatrix[38, i];
                // Slots 16 and 17 are overwritten with USB outputs 32 and 33 after the loop. The
                // loop's values for outputs 16 and 17 are replaced, and the Dante outputs are
                // exposed separately below.
                out_mixers[16] = allMixer.MixMatrix[38, 32];
                out_mixers[17] = allMixer.MixMatrix[38, 33];


                // Dante output k reads main-mixer output k + 16 on the ANC return row 38.
                NotifyValue<bool>[] out_mixers2 = new NotifyValue<bool>[16];
                for (int i = 0; i < 16; i++)
                    out_mixers2[i] = allMixer.MixMatrix[38, i + 16]; //dante Output通道



                // AfcValue and AnsValue read input 17 of the AFC mixer in columns 0 and 1, the
                // same cells the AFC and ANS pages show as SplMixerValues. The ANC router slot is
                // 1 on Dante1616.
                AncViewData anc_viewdata = new AncViewData
                {
                    InMixerValues = in_mixers,
                    AncParam = anc,
                    RouterValue = routerInAgc.RouterOuterArray[1],
                    AfcValue = inAFCMixer.MixMatrix[17, 0],
                    AnsValue = inAFCMixer.MixMatrix[17, 1],
                    DuckerThresHold = dck.ThresHold,
                    MixerValues = mixers,
                    MixerGains = mixers_gain,
                    OutputMixerValues = out_mixers,
                    DanteoutputMixerValues = out_mixers2,
                    AutoMixerSplRouter = (Router)dspParamDic["InDuckerRouter"][0],
                    InputChanName = new NotifyValue<string>[32],
                };

                // Names are read for 32 inputs, so InputSource needs at least 32 entries on
                // Dante1616.
                for (int i = 0; i < 32; i++)
                {
                    anc_viewdata.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
                }


                return anc_viewdata;
            }
            else
            {
                // Here the sizes follow the module's input channel count. In that case in_mixers
                // is sized by the ducker mixer's InputNum, so InputNum must be at least InChnnNum.
                NotifyValue<bool>[] mixers = new NotifyValue<bool>[(int)BasicConfig.ModuleInfo.InChnnNum];
                NotifyValue<short>[] mixers_gain = new NotifyValue<short>[(int)BasicConfig.ModuleInfo.InChnnNum];
                // in_mixers may be longer than InChnnNum, and the slots past InChnnNum stay null.
                NotifyValue<bool>[] in_mixers = new NotifyValue<bool>[(int)mix_duck.InputNum.Value];
                // mixers and mixers_gain read the ANC column (1), and in_mixers reads the ducker
                // column (0), as in the Dante branch.
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    mixers[i] = mix_duck.MixMatrix[i, 1];
                    mixers_gain[i] = mix_duck.InputGain[i, 1];
                    in_mixers[i] = mix_duck.MixMatrix[i, 0];
                }

                // Slots 16 and 17 are written by fixed index, so they are the two extra slots only
                // when MaxChannelCount is 16.
                NotifyValue<bool>[] out_mixers = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 2];
                // Without Dante the ANC return is row 20 of the main mixer. The USB slots read
                // outputs 16 and 18.
                for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                    out_mixers[i] = allMixer.MixMatrix[20, i];
                out_mixers[16] = allMixer.MixMatrix[20, 16];
                out_mixers[17] = allMixer.MixMatrix[20, 18];


                // The non-Dante ANC router slot is 65. No Dante outputs are set in this branch.
                AncViewData anc_viewdata = new AncViewData
                {
                    InMixerValues = in_mixers,
                    AncParam = anc,
                    RouterValue = routerInAgc.RouterOuterArray[65],
                    AfcValue = inAFCMixer.MixMatrix[17, 0],
                    AnsValue = inAFCMixer.MixMatrix[17, 1],
                    DuckerThresHold = dck.ThresHold,
                    MixerValues = mixers,
                    MixerGains = mixers_gain,
                    OutputMixerValues = out_mixers,
                    AutoMixerSplRouter = (Router)dspParamDic["InDuckerRouter"][0],
                    InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount],
                };

                // Names cover MaxChannelCount inputs, not InChnnNum.
                for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                {
                    anc_viewdata.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
                }

                return anc_viewdata;

            }


        }

        /// <summary>
        /// Builds the ducker page from the ducker mixer, the main-mixer return row, the ducker
        /// router slot and the ducker parameter. Its sizes and row numbers are chosen by
        /// IsDante1616, as on the ANC page.
        /// </summary>
        private static DuckerViewData GetDuckerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            Ducker dck = (Ducker)dspParamDic["InDucker"][0];
            Router routerInAgc = (Router)dspParamDic["InAGCRouter"][0];
            Mixer mix_duck = (Mixer)dspParamDic["INDuckerMixer"][0];
            Mixer inAFCMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            // This is allocated for 32 inputs in both branches. In the non-Dante branch the loop
            // runs to the ducker mixer's InputNum, which must therefore not exceed 32.
            NotifyValue<bool>[] in_mixers = new NotifyValue<bool>[32];

            Mixer allMixer;

            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic[ConstSignal.AllMixer][0];
            }


            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                // For the ducker the columns swap roles compared with ANC: column 0 is the
                // ducker's own input and column 1 is shown as InMixerValues.
                NotifyValue<bool>[] ducker_mixers = new NotifyValue<bool>[32];
                NotifyValue<short>[] mixers_gain = new NotifyValue<short>[32];

                // The ducker mixer and InputSource must cover 32 inputs on Dante1616.
                for (int i = 0; i < 32; i++)
                {
                    ducker_mixers[i] = mix_duck.MixMatrix[i, 0];
                    mixers_gain[i] = mix_duck.InputGain[i, 0];
                    in_mixers[i] = mix_duck.MixMatrix[i, 1];

                }

                NotifyValue<bool>[] out_mixers = new NotifyValue<bool>[34];
                // Only outputs 0..15 come from row 38 here. Slots 16 and 17 take USB outputs 32
                // and 33, and slots 18..33 stay null.
                for (int i = 0; i < 16; i++)
                    out_mixers[i] = allMixer.MixMatrix[38, i];
                out_mixers[16] = allMixer.MixMatrix[38, 32];
                out_mixers[17] = allMixer.MixMatrix[38, 33];


                // Dante output k reads output k + 16 on return row 38.
                NotifyValue<bool>[] out_mixers2 = new NotifyValue<bool>[16];
                for (int i = 0; i < 16; i++)
                    out_mixers2[i] = allMixer.MixMatrix[38, i + 16];


                // The ducker router slot is 0 on Dante1616. AfcValue and AnsValue read input 16 of
                // the AFC mixer, in columns 0 and 1.
                DuckerViewData ducker_viewdata = new DuckerViewData
                {
                    DuckerParam = dck,
                    RouterValue = routerInAgc.RouterOuterArray[0],
                    AfcValue = inAFCMixer.MixMatrix[16, 0],
                    AnsValue = inAFCMixer.MixMatrix[16, 1],
                    MixerGains = mixers_gain,
                    MixerValues = ducker_mixers,
                    OutputMixerValues = out_mixers,
                    DanteoutputMixerValues = out_mixers2,
                    InMixerValues = in_mixers,
                    AutoMixerDuckerRouter = (Router)dspParamDic["InDuckerRouter"][0],
                    InputChanName = new NotifyValue<string>[32],
                };

                // Names for all 32 inputs are read, so InputSource must reach index 31.
                for (int i = 0; i < 32; i++)
                    ducker_viewdata.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;


                return ducker_viewdata;

            }
            else
            {
                // Both arrays are sized by InputNum, so they match the loop that fills them.
                NotifyValue<bool>[] ducker_mixers = new NotifyValue<bool>[(int)mix_duck.InputNum.Value];
                NotifyValue<short>[] mixers_gain = new NotifyValue<short>[(int)mix_duck.InputNum.Value];
                for (int i = 0; i < mix_duck.InputNum.Value; i++)
                {
                    ducker_mixers[i] = mix_duck.MixMatrix[i, 0];
                    mixers_gain[i] = mix_duck.InputGain[i, 0];
                    in_mixers[i] = mix_duck.MixMatrix[i, 1];

                }

                // Slots 16 and 17 hold outputs 16 and 18 of return row 20, as on the ANC page.
                NotifyValue<bool>[] out_mixers = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 2];
                for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                    out_mixers[i] = allMixer.MixMatrix[20, i];
                out_mixers[16] = allMixer.MixMatrix[20, 16];
                out_mixers[17] = allMixer.MixMatrix[20, 18];

                // The non-Dante ducker router slot is 48, and there is no Dante output list in
                // this branch.
                DuckerViewData ducker_viewdata = new DuckerViewData
                {
                    DuckerParam = dck,
                    RouterValue = routerInAgc.RouterOuterArray[48],
                    AfcValue = inAFCMixer.MixMatrix[16, 0],
                    AnsValue = inAFCMixer.MixMatrix[16, 1],
                    MixerGains = mixers_gain,
                    MixerValues = ducker_mixers,
                    OutputMixerValues = out_mixers,
                    InMixerValues = in_mixers,
                    AutoMixerDuckerRouter = (Router)dspParamDic["InDuckerRouter"][0],
                    InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount],
                };

                // Names cover MaxChannelCount inputs, which may differ from the ducker mixer's
                // InputNum.
                for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                    ducker_viewdata.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;


                return ducker_viewdata;

            }

        }

        /// <summary>
        /// Builds the auto-mixer page: the auto-mixer's return row across outputs, its AFC and ANS
        /// inputs, the ducker router and the channel names. The three parameter lookups here sit
        /// before the try, so a missing key or wrong type there still throws to the caller.
        /// </summary>
        private static AutoMixerViewData GetAutoMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            AutoMixer autoMixer = (AutoMixer)dspParamDic["AutoMixer"][0];
            Mixer inAFCMixer = (Mixer)dspParamDic["INAFCMixer"][0];
            Mixer allMixer;

           if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                allMixer = (Mixer)dspParamDic[ConstSignal.D1616AllMixer][0];
            }
            else
            {
                allMixer = (Mixer)dspParamDic[ConstSignal.AllMixer][0];
            }

            // Any exception while building, such as a missing key or index, returns an empty model
            // instead of reaching the caller.
            try
            {
                // Row autoMixer.InMixerIndex is the auto-mixer return in the main mixer. It is read
                // across outputs 0..MaxChannelCount-1.
                NotifyValue<bool>[] out_mixers = new NotifyValue<bool>[BasicConfig.MaxChannelCount + 2];
                for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                    out_mixers[i] = allMixer.MixMatrix[(int)autoMixer.InMixerIndex.Value, i];


                // usbout_mixers2 is assigned in both branches below, so it is set before it is
                // used.
                NotifyValue<bool> usbout_mixers2;
                // The 34-output test chooses the USB positions in the same way as the AFC, ANS and
                // AEC pages.
                if (allMixer.OutputNum.Value >= 34)
                {
                    out_mixers[16] = allMixer.MixMatrix[(int)autoMixer.InMixerIndex.Value, 32];
                    // On the 34-output layout slots 16 and 17 are USB outputs 32 and 33; the
                    // second USB output 33 is also held on its own.
                    out_mixers[17] = allMixer.MixMatrix[(int)autoMixer.InMixerIndex.Value, 33];
                    usbout_mixers2 = allMixer.MixMatrix[(int)autoMixer.InMixerIndex.Value, 33];
                }
                else
                {
                    // On the smaller layout slots 16 and 17 are outputs 16 and 18.
                    out_mixers[16] = allMixer.MixMatrix[(int)autoMixer.InMixerIndex.Value, 16];
                    out_mixers[17] = allMixer.MixMatrix[(int)autoMixer.InMixerIndex.Value, 18];
                    // In this branch UsbMixerValue2 reads output 17, while slot 17 of
                    // OutputMixerValues reads output 18.
                    usbout_mixers2 = allMixer.MixMatrix[(int)autoMixer.InMixerIndex.Value, 17];
                }



                // AfcValue and AnsValue read input 16 of the AFC mixer in columns 0 and 1, the
                // same cells the ducker page uses.
                AutoMixerViewData autoMixerViewData = new AutoMixerViewData
                {
                    AutoMixerParam = autoMixer,
                    AfcValue = inAFCMixer.MixMatrix[16, 0],
                    AnsValue = inAFCMixer.MixMatrix[16, 1],
                    AutoMixerDuckerRouter = (Router)dspParamDic["InDuckerRouter"][0],
                    OutputMixerValues = out_mixers,
                    UsbMixerValue2 = usbout_mixers2,
                    DanteOutMixerValues = new NotifyValue<bool>[BasicConfig.MaxDanteChannelCount],


                    InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount],
                    DanteInputChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount],
                };

                // The Dante output flags follow the same 34-output test. Otherwise they stay null.
                if (allMixer.OutputNum.Value >= 34)
                {
                    for (int i = 16; i < 32; i++)
                        autoMixerViewData.DanteOutMixerValues[i - 16] = allMixer.MixMatrix[(int)autoMixer.InMixerIndex.Value, i];
                }



                // InputSource must hold MaxChannelCount entries, or the exception is caught and
                // the empty model is returned.
                for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                    autoMixerViewData.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;

                // The Dante input names exist only when InputSource has 34 entries. Dante slot k
                // reads InputSource[k + 16].
                if (dspParamDic["InputSource"].Count >= 34)
                {
                    for (int i = 0; i < 16; i++)
                        autoMixerViewData.DanteInputChanName[i] = (dspParamDic["InputSource"][i + 16] as Inputter).Alias;
                }

                return autoMixerViewData;
            }
            catch (Exception)
            {
                // The empty model replaces any partial one, so the page gets no channel names or
                // routing values after a failure.
                return new AutoMixerViewData();
            }

        }

        /// <summary>
        /// The ANS matrix page takes the main mixer whole, plus the local input names, and reads no
        /// ANS module values.
        /// </summary>
        private static AnsViewData GetAnsViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            Mixer mixParam;

            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                mixParam = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                mixParam = (Mixer)dspParamDic[ConstSignal.AllMixer][0];
            }


            // MixParam is the same mixer object the other builders read cell by cell.
            AnsViewData m = new AnsViewData { MixParam = mixParam };
            m.InputChanName = new NotifyValue<string>[BasicConfig.MaxChannelCount];
            // InputSource must hold at least MaxChannelCount entries.
            for (int i = 0; i < BasicConfig.MaxChannelCount; i++)
                m.InputChanName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;
            return m;
        }

        /// <summary>
        /// Only the two show-value flags are taken from the meters. The levels themselves are not
        /// part of this model.
        /// </summary>
        private static MeterViewData GetMeterViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            MeterViewData meterViewData = new MeterViewData();
            // A null from either as cast throws when its ShowValue is read.
            Meter inMeter = dspParamDic["InMeter"][0] as Meter;
            Meter outMeter = dspParamDic["OutMeter3"][0] as Meter;
            meterViewData.ShowInText = inMeter.ShowValue;
            meterViewData.ShowOutText = outMeter.ShowValue;
            return meterViewData;
        }

        private static UsbViewData GetUsbViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            // The USB output pair starts at output 16, or at 32 on Dante1616. The second USB
            // channel is the next output.
            int usb_index = 16;
            Mixer mixParam;

            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                mixParam = (Mixer)dspParamDic[ConstSignal.D1616AllMixer][0];
                usb_index = 32;
            }
            else
            {
                mixParam = (Mixer)dspParamDic[ConstSignal.AllMixer][0];
            }


            // The first USB output supplies all recording state, and the second supplies only
            // Chan2Gain.
            Outputter output = dspParamDic[ConstSignal.Output][usb_index] as Outputter;
            Outputter output_data_usb = dspParamDic[ConstSignal.Output][usb_index + 1] as Outputter;
            UsbViewData m = new UsbViewData();
            // UsbViewData must provide RecordEnabled and UsbMountstatus arrays of at least 32
            // slots, and both outputs' arrays must be that long too.
            for (int i = 0; i < 32; i++)
            {
                m.RecordEnabled[i] = output.RecordEnabled[i];
                m.UsbMountstatus[i] = output.UsbMountstatus[i];
            }
            m.Mix = new NotifyValue<bool>[24];
            // All 24 slots are filled from the USB output's mixer column (16, or 32 on
            // Dante1616), so the mixer must have at least 24 inputs.
            for (int i = 0; i < m.Mix.Length; i++)
            {
                m.Mix[i] = mixParam.MixMatrix[i, usb_index];
            }

            // The remaining recording fields all come from the first USB output and are handed
            // over as its own values.
            m.RecordValued = output.RecordValued;
            m.ChanGain = output.ChanGain;
            m.Chan2Gain = output_data_usb.ChanGain;
            m.RecordName = output.RecFilename;
            m.Toltime = output.toltime;
            m.Stop = output.recstop;
            m.IsRecStart = output.IsRecStart;
            m.Rec = output.recstartpau;
            m.RecStatus = output.RecStatus;
            m.RecordTime = output.RecordTime;
            m.IsPlayListEmpty = output.IsPlayListEmpty;

            return m;
        }

        /// <summary>
        /// usb_index picks the output whose record and transport state is shown. chan_index picks
        /// the two playback inputs whose gain and mute are shown.
        /// </summary>
        private static PlayViewData GetPlayViewData(Dictionary<string, List<BaseParam>> dspParamDic)
        {
            int usb_index = 16;
            // Playback uses the two inputs starting at 16, or at 32 on Dante1616.
            int chan_index = 16;
            Mixer mixParam;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                mixParam = (Mixer)dspParamDic[ConstSignal.D1616AllMixer][0];
                usb_index = 32;
                chan_index = 32;
            }
            else
            {
                mixParam = (Mixer)dspParamDic[ConstSignal.AllMixer][0];
            }

            // On Dante1616 this reads Output[32] and InputSource[32] and [33], so both lists need
            // at least 34 entries there.
            Outputter output = dspParamDic[ConstSignal.Output][usb_index] as Outputter;
            Inputter input = dspParamDic[ConstSignal.InputSource][chan_index] as Inputter;
            Inputter input2 = dspParamDic[ConstSignal.InputSource][chan_index + 1] as Inputter;
            // Gain and mute of both playback channels come from the two inputs, and RecordValued
            // comes from the USB output.
            PlayViewData m =
                new PlayViewData
                {
                    ChanGain = input.ChanGain,
                    Chan2Gain = input2.ChanGain,
                    Mute = input.Mute,
                    Mute2 = input2.Mute,
                    RecordValued = output.RecordValued,
                };
            // PlayViewData must provide 32-slot RecordEnabled and UsbMountstatus arrays.
            for (int i = 0; i < 32; i++)
            {
                m.RecordEnabled[i] = output.RecordEnabled[i];
                m.UsbMountstatus[i] = output.UsbMountstatus[i];
            }
            m.Mix = new NotifyValue<bool>[24];
            // Row 21 of the mixer (32 on Dante1616) is read across outputs 0..23 for the playback
            // routing.
            for (int i = 0; i < m.Mix.Length; i++)
            {
                // Row 21 is also the first PLAY row in the non-Dante 19 x 19 matrix grid, and row
                // 32 is the first PLAY row there on Dante1616, so both pages show the same cells.
                m.Mix[i] = mixParam.MixMatrix[chan_index == 32 ? 32 : 21, i];
            }

            // The transport buttons are bound to the USB output's values, so pressing them changes
            // that output's parameters.
            m.Playpau = output.playpu;
            m.Prebtn = output.pre;
            m.Nextbtn = output.next;
            m.Stopbtn = output.stop;
            m.IsPlayListEmpty = output.IsPlayListEmpty;

            return m;
        }

        /// <summary>
        /// 获取USB录音界面的数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <param name="inOrOut"></param>
        /// <returns></returns>
        private static UsbRecViewData GetUsbRecViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber,
            EViewType inOrOut)
        {
            int usb_index = 16;
            Mixer mixParam;

            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                mixParam = (Mixer) dspParamDic[ConstSignal.D1616AllMixer][0];
                usb_index = 32;
            }
            else
            {
                mixParam = (Mixer)dspParamDic[ConstSignal.AllMixer][0];
            }
           
            

            // Recording state is the only content of this model, and no mixer cell is read into
            // it.
            UsbRecViewData m = new UsbRecViewData();

            // Recording state is read from the first USB output only, at 16 or 32 depending on the
            // model.
            Outputter output = dspParamDic[ConstSignal.Output][usb_index] as Outputter;
            // UsbRecViewData must provide the two 32-slot arrays written here.
            for (int i = 0; i < 32; i++)
            {
                m.RecordEnabled[i] = output.RecordEnabled[i];
                m.UsbMountstatus[i] = output.UsbMountstatus[i];
            }
            // The remaining fields are the USB output's own values, in the same set as the USB
            // page.
            m.RecordValued = output.RecordValued;
            m.Toltime = output.toltime;
            m.RecordName = output.RecFilename;
            m.Stop = output.recstop;
            m.Rec = output.recstartpau;
            m.IsRecStart = output.IsRecStart;
            m.RecStatus = output.RecStatus;
            m.RecordTime = output.RecordTime;
            m.IsPlayListEmpty = output.IsPlayListEmpty;

            return m;
        }

        /// <summary>
        /// 获取USB播放列表的数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <param name="inOrOut"></param>
        /// <returns></returns>
        private static PlayListViewData GetPlayListViewData(Dictionary<string, List<BaseParam>> dspParamDic,
            int chanNumber, EViewType inOrOut)
        {
            // The play-list page uses the same output and input positions as the playback page: 16
            // or 32.
            int usb_index = 16;
            int chan_index = 16;
            Mixer mixParam;

            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                mixParam = (Mixer)dspParamDic[ConstSignal.D1616AllMixer][0];
                usb_index = 32;
                chan_index = 32;
            }
            else
            {
                mixParam = (Mixer)dspParamDic[ConstSignal.AllMixer][0];
            }


            // The model has no mix row, unlike the playback page, and holds only gain, mute,
            // record and transport state.
            PlayListViewData m = new PlayListViewData();
            Outputter output = dspParamDic[ConstSignal.Output][usb_index] as Outputter;
            Inputter input = dspParamDic[ConstSignal.InputSource][chan_index] as Inputter;
            Inputter input2 = dspParamDic[ConstSignal.InputSource][chan_index + 1] as Inputter;
            m.ChanGain = input.ChanGain;
            m.Chan2Gain = input2.ChanGain;
            m.Mute = input.Mute;
            m.Mute2 = input2.Mute;
            m.RecordValued = output.RecordValued;
            // PlayListViewData must provide the two 32-slot arrays written here.
            for (int i = 0; i < 32; i++)
            {
                m.RecordEnabled[i] = output.RecordEnabled[i];
                m.UsbMountstatus[i] = output.UsbMountstatus[i];
            }
            // The transport controls come from the same USB output as on the playback page.
            m.Playpau = output.playpu;
            m.Prebtn = output.pre;
            m.Nextbtn = output.next;
            m.Stopbtn = output.stop;
            m.IsPlayListEmpty = output.IsPlayListEmpty;

            return m;
        }

        /// <summary>
        /// 获取DANTE 输出界面的数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <returns></returns>
        private static DanteOutViewData GetDanteOutViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // chanNumber indexes Output and the mixer column directly, with no offset, so the
            // caller passes the output's position in the full list.
            Outputter output = dspParamDic[ConstSignal.Output][chanNumber] as Outputter;

            Mixer mixParam;

            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                mixParam = (Mixer)dspParamDic[ConstSignal.D1616AllMixer][0];
            }
            else
            {
                mixParam = (Mixer)dspParamDic[ConstSignal.AllMixer][0];
            }


            // The fields match the local output strip, but without meters or processing bypasses.
            DanteOutViewData m = new DanteOutViewData()
            {
                ChanName = output.Alias,                        //通道名称
                ChanGain = output.ChanGain,                     //通道增益
                Sensitivity = output.Sensitivity,               //灵敏度
                IsPreMeter = output.IsPre,                      //电平表
                ChanNumber = chanNumber,                        //通道数             
                ValidChanGain = output.ValidChanGain,
                Mute = output.Mute,                             //静音
                ShowTip = output.ShowTip,                       //提示灯
                Invert_disable = output.Invert,
            };
            // DanteOutViewData must provide a 32-slot RecordEnabled array, and the output's array
            // must be that long too.
            for (int i = 0; i < 32; i++)
            {
                m.RecordEnabled[i] = output.RecordEnabled[i];
            }
            m.RecordValued = output.RecordValued;
            m.Mix = new NotifyValue<bool>[24];
            // As with the local outputs, slot 23 stays null and slots 0..22 read mixer inputs into
            // output chanNumber.
            for (int i = 0; i < m.Mix.Length - 1; i++) 
                m.Mix[i] = mixParam.MixMatrix[i, chanNumber];
            return m;
        }

        /// <summary>
        /// 获取DCA界面的数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <returns></returns>
        private static DcaViewData GetDcaViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // The as cast gives a null DcAerParam if the entry at chanNumber is not a DCAer. No
            // range check is made on the DCA list.
            DCAer dca = dspParamDic["DCA"][chanNumber] as DCAer;
            // Only the DCA parameter and the channel number are handed over, and the page reads
            // everything else from the parameter object.
            DcaViewData m = new DcaViewData()
            {
                DcAerParam = dca,
                ChanNumber = chanNumber
            };
            return m;
        }

        /// <summary>
        /// 获取TEL/QIC界面的数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="chanNumber"></param>
        /// <returns></returns>
        private static TelQicViewData GetTelQicViewData(Dictionary<string, List<BaseParam>> dspParamDic, int chanNumber)
        {
            // The TEL/QIC input and output are one entry past chanNumber in their lists.
            Inputter input = dspParamDic["InputSource"][chanNumber + 1] as Inputter;
            Outputter output = dspParamDic["Output"][chanNumber + 1] as Outputter;

            // The literal "AllMixer" and "D1616AllMixer" keys are used here rather than the
            // ConstSignal names.
            Mixer mixParam;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                mixParam = (Mixer) dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                mixParam = (Mixer) dspParamDic["AllMixer"][0];
            }


            // Example: chanNumber 2 reads InputSource[3] and Output[3], mixer row 8 across outputs
            // 0 to 22, and mixer column 3 across inputs 0 to 22.
            TelQicViewData m = new TelQicViewData()
            {
                inChanGain = input.ChanGain,
                outChanGain = output.ChanGain,
                InMute = input.Mute,
                OutMute = output.Mute
            };
            // Both arrays leave slot 23 null, like the main strips.
            m.InMix = new NotifyValue<bool>[24];
            m.OutMix = new NotifyValue<bool>[24];
            // The TEL input row is chanNumber + 6 in the mixer, not the same index used in
            // InputSource.
            for (int i = 0; i < m.InMix.Length - 1; i++)
                m.InMix[i] = mixParam.MixMatrix[chanNumber + 6, i];
            // The output mix reads inputs into column chanNumber + 1, the same index used in the
            // Output list.
            for (int i = 0; i < m.OutMix.Length - 1; i++)
                m.OutMix[i] = mixParam.MixMatrix[i, chanNumber + 1];

            return m;
        }

        /// <summary>
        /// 获取矩阵混音器界面数据模型
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="matrixParm"></param>
        /// <param name="arg3"></param>
        /// <returns></returns>
        private static MatrixViewData GetMatrixViewData(Dictionary<string, List<BaseParam>> dspParamDic, MatrixParm matrixParm, List<int> arg3)
        {
            // Builds the 19 x 19 matrix page: one 16 x 16 page of the main mixer plus three fixed
            // rows and columns for playback, record and TEL, together with the external-mixer
            // columns. The flag is read once and chooses both the mixer and the fixed positions.
            bool d1616 = BasicConfig.ModuleConfig.ModuleInfo.IsDante1616;

            MatrixViewData m = new MatrixViewData();

            // Page p covers channels 16p to 16p + 15 on each axis, with no shift at the end of the
            // range.
            int inIndex = matrixParm.CurInIndex;
            int outIndex = matrixParm.CurOutIndex;

            Mixer mixSmall;
            if (d1616)
            {
                mixSmall = (Mixer)dspParamDic["D1616AllMixer"][0];
            }
            else
            {
                mixSmall = (Mixer)dspParamDic["AllMixer"][0];
            }
            Mixer mixExt = (Mixer)dspParamDic[ConstSignal.INAFCMixer][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic[ConstSignal.AutoMixer][0];

            // AFC, ANS, AEC and AM take four consecutive matrix inputs starting at the first
            // algorithm index. Example: a base of 16 gives 16, 17, 18 and 19.
            m.AfcIndex.Value = mixSmall.AlgIndexValue[0];
            m.AnsIndex.Value = mixSmall.AlgIndexValue[0] + 1;
            m.AecIndex.Value = mixSmall.AlgIndexValue[0] + 2;
            m.AmIndex.Value = mixSmall.AlgIndexValue[0] + 3;

            // AlgIndex comes from the AFC mixer, while the four processing indices above come from
            // the main mixer.
            m.AlgIndex.Value = mixExt.AlgIndexValue[0];
            m.InputNum.Value = (int)mixSmall.InNum.Value;
            m.OutputNum.Value = (int)mixSmall.OutNum.Value;
            m.MixMatrixValues = mixSmall.MixMatrix;
            m.MixMatrixGain = mixSmall.InputGain;
            // MatrixViewData must provide an ExtBypass array of at least four slots, and only slot
            // 3 is tied to a device value.
            m.ExtBypass[0] = new NotifyValue<bool>(false);
            m.ExtBypass[1] = new NotifyValue<bool>(false);
            m.ExtBypass[2] = new NotifyValue<bool>(false);
            m.ExtBypass[3] = autoMixer.ByPass;

            // The grid is 19 x 19: 16 paged rows and columns plus three fixed ones (two playback
            // and one TEL on inputs, two record and one TEL on outputs). It is indexed
            // [input][output], the reverse of MatrixMixerViewData.
            m.MixerValues = new NotifyValue<bool>[19][];
            m.Gain = new NotifyValue<short>[19][];
            m.VisiInIndexs = new NotifyValue<int>[16];
            m.VisiOutIndexs = new NotifyValue<int>[16];
            m.ExtMixer = new NotifyValue<bool>[4][];
            m.ExtMixer[0] = new NotifyValue<bool>[34];
            m.ExtMixer[1] = new NotifyValue<bool>[34];
            m.ExtMixer[2] = new NotifyValue<bool>[34];
            m.ExtMixer[3] = new NotifyValue<bool>[34];
            m.InputChanName = new NotifyValue<string>[19];
            m.OutputChanName = new NotifyValue<string>[19];
            m.UsbInValues = new NotifyValue<bool>[17];
            m.UsbOutValues = new NotifyValue<bool>[16];
            m.UsbInGain = new NotifyValue<short>[17];
            m.UsbOutGain = new NotifyValue<short>[16];
            m.DanteInChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            m.DanteOutChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            // All 19 rows are allocated before any loop, because the fixed rows and columns are
            // written from several loops below.
            for (int i = 0; i < 19; i++)
            {
                m.MixerValues[i] = new NotifyValue<bool>[19];
                m.Gain[i] = new NotifyValue<short>[19];
            }

            // InputSource Dante names start at entry 16. Output Dante names start at entry 16.
            if (dspParamDic["InputSource"].Count >= 34)
            {
                for (int i = 0; i < 16; i++)
                    m.DanteInChanName[i] = (dspParamDic["InputSource"][i + 16] as Inputter).Alias;
            }

            if (dspParamDic["Output"].Count >= 34)
            {
                for (int i = 0; i < 16; i++)
                    m.DanteOutChanName[i] = (dspParamDic["Output"][i + 16] as Outputter).Alias;
            }


            // InputName and OutputName hold every entry of each list, independent of the current
            // page.
            m.InputName = new NotifyValue<string>[dspParamDic["InputSource"].Count];
            for (int i = 0; i < dspParamDic["InputSource"].Count; i++)
                m.InputName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;

            m.OutputName = new NotifyValue<string>[dspParamDic["Output"].Count];
            for (int i = 0; i < dspParamDic["Output"].Count; i++)
                m.OutputName[i] = (dspParamDic["Output"][i] as Outputter).Alias;

            // No end-of-range shift is applied here, so outIndex and inIndex must keep 16 * (index
            // + 1) within the Output, InputSource and mixer sizes.
            for (int i = 16 * outIndex; i < 16 * (outIndex + 1); i++)
            {
                // Example: on output page 1 the loop runs 16 to 31, so visible column 4 is output
                // 20.
                int realOut = i ;
                m.OutputChanName[i % 16] = (dspParamDic["Output"][realOut] as Outputter).Alias;
                m.VisiOutIndexs[i % 16] = new NotifyValue<int>(realOut + 1);

                for (int j = 16 * inIndex; j < 16 * (inIndex + 1); j++)
                {
                    int realIn = j ;

                    // Visible input labels are 1-based, so realIn 3 shows as 4.
                    m.VisiInIndexs[j % 16] = new NotifyValue<int>(realIn + 1);
                    if (realIn < 16)
                        m.InputChanName[j % 16] = (dspParamDic["InputSource"][realIn] as Inputter).Alias;
                    else
                        m.InputChanName[j % 16] = (dspParamDic["InputSource"][realIn] as Inputter).Alias;

                    if (realIn < 16)
                    {
                        // Cells are stored input first. Example: input 3 with output 20 on output
                        // page 1 lands in MixerValues[3][4].
                        m.MixerValues[j % 16][i % 16] = mixSmall.MixMatrix[realIn, realOut];
                        m.Gain[j % 16][i % 16] = mixSmall.InputGain[realIn, realOut];
                    }
                    else
                    {
                        m.MixerValues[j % 16][i % 16] = mixSmall.MixMatrix[realIn, realOut];
                        m.Gain[j % 16][i % 16] = mixSmall.InputGain[realIn, realOut];
                    }
                }

            }

            // These three names are set after the paging loop, so they always label the fixed
            // extra rows and columns.
            m.InputChanName[16] = new NotifyValue<string>(Resources.PLAYTitle);
            m.InputChanName[17] = new NotifyValue<string>(Resources.PLAYTitle);
            m.InputChanName[18] = new NotifyValue<string>(Resources.TEL_Title);

            m.OutputChanName[16] = new NotifyValue<string>(Resources.RECTitle);
            m.OutputChanName[17] = new NotifyValue<string>(Resources.RECTitle);
            m.OutputChanName[18] = new NotifyValue<string>(Resources.TEL_Title);

            // The fixed rows and columns are filled per page. The nine cells where they cross are
            // filled separately below.
            if (d1616)
            {
                for (int i = 16 * outIndex; i < 16 * (outIndex + 1); i++)
                {
                    // On Dante1616 the playback and TEL rows read mixer inputs 32, 33 and 33
                    // across the current output page.
                    m.MixerValues[16][i % 16] = mixSmall.MixMatrix[32, i];
                    m.Gain[16][i % 16] = mixSmall.InputGain[32, i];
                    m.MixerValues[17][i % 16] = mixSmall.MixMatrix[33, i];
                    m.Gain[17][i % 16] = mixSmall.InputGain[33, i];
                    m.MixerValues[18][i % 16] = mixSmall.MixMatrix[33, i];
                    m.Gain[18][i % 16] = mixSmall.InputGain[33, i];
                }
                for (int i = 16 * inIndex; i < 16 * (inIndex + 1); i++)
                {
                    // The record and TEL columns read mixer outputs 32, 33 and 33 for the current
                    // input page.
                    m.MixerValues[i % 16][16] = mixSmall.MixMatrix[i, 32];
                    m.Gain[i % 16][16] = mixSmall.InputGain[i, 32];
                    m.MixerValues[i % 16][17] = mixSmall.MixMatrix[i, 33];
                    m.Gain[i % 16][17] = mixSmall.InputGain[i, 33];
                    m.MixerValues[i % 16][18] = mixSmall.MixMatrix[i, 33];
                    m.Gain[i % 16][18] = mixSmall.InputGain[i, 33];
                }
                //输入输出交错
                m.MixerValues[16][16] = mixSmall.MixMatrix[32, 32];
                m.Gain[16][16] = mixSmall.InputGain[32, 32];
                m.MixerValues[16][17] = mixSmall.MixMatrix[32, 33];
                m.Gain[16][17] = mixSmall.InputGain[32, 33];
                m.MixerValues[16][18] = mixSmall.MixMatrix[32, 33];
                m.Gain[16][18] = mixSmall.InputGain[32, 33];

                m.MixerValues[17][16] = mixSmall.MixMatrix[33, 32];
                m.Gain[17][16] = mixSmall.InputGain[33, 32];
                m.MixerValues[17][17] = mixSmall.MixMatrix[33, 33];
                m.Gain[17][17] = mixSmall.InputGain[33, 33];
                m.MixerValues[17][18] = mixSmall.MixMatrix[33, 33];
                m.Gain[17][18] = mixSmall.InputGain[33, 33];

                m.MixerValues[18][16] = mixSmall.MixMatrix[33, 32];
                m.Gain[18][16] = mixSmall.InputGain[33, 32];
                m.MixerValues[18][17] = mixSmall.MixMatrix[33, 33];
                m.Gain[18][17] = mixSmall.InputGain[33, 33];
                m.MixerValues[18][18] = mixSmall.MixMatrix[33, 33];
                m.Gain[18][18] = mixSmall.InputGain[33, 33];
            }
            else
            {
                for (int i = 16 * outIndex; i < 16 * (outIndex + 1); i++)
                {
                    // Without Dante the extra inputs are mixer inputs 21, 22 and 23, and the extra
                    // outputs are mixer outputs 16, 17 and 18.
                    m.MixerValues[16][i % 16] = mixSmall.MixMatrix[21, i];
                    m.Gain[16][i % 16] = mixSmall.InputGain[21, i];
                    m.MixerValues[17][i % 16] = mixSmall.MixMatrix[22, i];
                    m.Gain[17][i % 16] = mixSmall.InputGain[22, i];
                    m.MixerValues[18][i % 16] = mixSmall.MixMatrix[23, i];
                    m.Gain[18][i % 16] = mixSmall.InputGain[23, i];
                }
                // Record and TEL columns read outputs 16, 17 and 18 for each input on the current
                // input page.
                for (int i = 16 * inIndex; i < 16 * (inIndex + 1); i++)
                {
                    m.MixerValues[i % 16][16] = mixSmall.MixMatrix[i, 16];
                    m.Gain[i % 16][16] = mixSmall.InputGain[i, 16];
                    m.MixerValues[i % 16][17] = mixSmall.MixMatrix[i, 17];
                    m.Gain[i % 16][17] = mixSmall.InputGain[i, 17];
                    m.MixerValues[i % 16][18] = mixSmall.MixMatrix[i, 18];
                    m.Gain[i % 16][18] = mixSmall.InputGain[i, 18];
                }
                //输入输出交错
                m.MixerValues[16][16] = mixSmall.MixMatrix[21, 16];
                m.Gain[16][16] = mixSmall.InputGain[21, 16];
                m.MixerValues[17][16] = mixSmall.MixMatrix[22, 16];
                m.Gain[17][16] = mixSmall.InputGain[22, 16];
                m.MixerValues[18][16] = mixSmall.MixMatrix[23, 16];
                m.Gain[18][16] = mixSmall.InputGain[23, 16];

                m.MixerValues[16][17] = mixSmall.MixMatrix[21, 17];
                m.Gain[16][17] = mixSmall.InputGain[21, 17];
                m.MixerValues[17][17] = mixSmall.MixMatrix[22, 17];
                m.Gain[17][17] = mixSmall.InputGain[22, 17];
                m.MixerValues[18][17] = mixSmall.MixMatrix[23, 17];
                m.Gain[18][17] = mixSmall.InputGain[23, 17];

                m.MixerValues[16][18] = mixSmall.MixMatrix[21, 18];
                m.Gain[16][18] = mixSmall.InputGain[21, 18];
                m.MixerValues[17][18] = mixSmall.MixMatrix[22, 18];
                m.Gain[17][18] = mixSmall.InputGain[22, 18];
                m.MixerValues[18][18] = mixSmall.MixMatrix[23, 18];
                m.Gain[18][18] = mixSmall.InputGain[23, 18];
            }

            // The first InputNum entries of the external columns are copied, and then the auto-mix
            // flags for every auto-mixer channel. Both counts must stay within 34.
            for (int i = 0; i < mixExt.InputNum.Value; i++)
            {
                m.ExtMixer[0][i] = mixExt.MixMatrix[i, 0];
                m.ExtMixer[1][i] = mixExt.MixMatrix[i, 1];
                m.ExtMixer[2][i] = mixExt.MixMatrix[i, 2];
            }
            for (int i = 0; i < autoMixer.ChanList.Count; i++)
                m.ExtMixer[3][i] = autoMixer.ChanList[i].AutoMix;
            // The two algorithm-index inputs of the external mixer are written last, so they
            // replace whatever the loops above left at those positions.
            m.ExtMixer[0][mixExt.AlgIndexValue[0]] = mixExt.MixMatrix[mixExt.AlgIndexValue[0], 0];
            m.ExtMixer[1][mixExt.AlgIndexValue[0]] = mixExt.MixMatrix[mixExt.AlgIndexValue[0], 1];
            m.ExtMixer[2][mixExt.AlgIndexValue[0]] = mixExt.MixMatrix[mixExt.AlgIndexValue[0], 2];
            // For column 3 this replaces the auto-mix flag at that position with the external
            // mixer's column 3 cell.
            m.ExtMixer[3][mixExt.AlgIndexValue[0]] = mixExt.MixMatrix[mixExt.AlgIndexValue[0], 3];

            m.ExtMixer[0][mixExt.AlgIndexValue[1]] = mixExt.MixMatrix[mixExt.AlgIndexValue[1], 0];
            m.ExtMixer[1][mixExt.AlgIndexValue[1]] = mixExt.MixMatrix[mixExt.AlgIndexValue[1], 1];
            m.ExtMixer[2][mixExt.AlgIndexValue[1]] = mixExt.MixMatrix[mixExt.AlgIndexValue[1], 2];
            m.ExtMixer[3][mixExt.AlgIndexValue[1]] = mixExt.MixMatrix[mixExt.AlgIndexValue[1], 3];


            return m;
        }

        /// <summary>
        /// 获取矩阵混音器界面ViewData
        /// </summary>
        /// <param name="dspParamDic"></param>
        /// <param name="matrixParm"></param>
        /// <param name="visiLists"></param>
        /// <returns></returns>
        private static MatrixMixerViewData GetD1616MatrixMixerViewData(Dictionary<string, List<BaseParam>> dspParamDic, MatrixParm matrixParm,
           List<int> visiLists)
        {
            // This builder serves only Dante1616. On other models the caller gets an empty model.
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                return new MatrixMixerViewData();

            // Page numbers are used without any end-of-range shift, as in the 19 x 19 builder.
            int inIndex = matrixParm.CurInIndex;
            int outIndex = matrixParm.CurOutIndex;
            MatrixMixerViewData m = new MatrixMixerViewData();

            // 扬声器通道增加到了32，这里从设备读取
            Mixer mixSmall;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                mixSmall = (Mixer)dspParamDic[ConstSignal.D1616AllMixer][0];
            }
            else
            {
                mixSmall = (Mixer)dspParamDic[ConstSignal.AllMixer][0];
            }


            Mixer mixExt = (Mixer)dspParamDic[ConstSignal.INAFCMixer][0];
            AutoMixer autoMixer = (AutoMixer)dspParamDic[ConstSignal.AutoMixer][0];

            // The first two algorithm indices bound the range of processing inputs:
            // [AlgIndexValue[0], AlgIndexValue[1]).
            int index_in_usb = mixSmall.AlgIndexValue[0];
            int index_out_usb = mixSmall.AlgIndexValue[1];

            // The four processing indices are consecutive from the first algorithm index, as in
            // the 19 x 19 builder.
            m.AfcIndex.Value = mixSmall.AlgIndexValue[0]; //处理模块索引
            m.AnsIndex.Value = mixSmall.AlgIndexValue[0] + 1;
            m.AecIndex.Value = mixSmall.AlgIndexValue[0] + 2;
            m.AmIndex.Value = mixSmall.AlgIndexValue[0] + 3;

            m.InputNum.Value = (int)mixSmall.InNum.Value;
            m.OutputNum.Value = (int)mixSmall.OutNum.Value;
            m.MixMatrixValues = mixSmall.MixMatrix;
            m.MixMatrixGain = mixSmall.InputGain;
            m.ExtBypass[0] = new NotifyValue<bool>(false);
            m.ExtBypass[1] = new NotifyValue<bool>(false);
            m.ExtBypass[2] = new NotifyValue<bool>(false);
            m.ExtBypass[3] = autoMixer.ByPass;

            // This model is stored [output row][input column], the layout of the non-Dante
            // builder.
            m.MixerValues = new NotifyValue<bool>[16][];
            m.Gain = new NotifyValue<short>[16][];
            m.VisiInIndexs = new NotifyValue<int>[16];
            m.VisiOutIndexs = new NotifyValue<int>[16];
            m.ExtMixer = new NotifyValue<bool>[4][];
            m.ExtMixer[0] = new NotifyValue<bool>[34];
            m.ExtMixer[1] = new NotifyValue<bool>[34];
            m.ExtMixer[2] = new NotifyValue<bool>[34];
            m.ExtMixer[3] = new NotifyValue<bool>[34];
            m.InputChanName = new NotifyValue<string>[16];
            m.OutputChanName = new NotifyValue<string>[16];
            // UsbInValues has 17 slots: one per input of the output page plus slot 16 for the
            // USB-to-USB cell. UsbOutValues has 16.
            m.UsbInValues = new NotifyValue<bool>[17];
            m.UsbOutValues = new NotifyValue<bool>[16];
            m.UsbInGain = new NotifyValue<short>[17];
            m.UsbOutGain = new NotifyValue<short>[16];
            m.DanteInChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];
            m.DanteOutChanName = new NotifyValue<string>[BasicConfig.MaxDanteChannelCount];

            // Dante slot k reads entry k + 16 here, the same offset as the 19 x 19 builder.
            if (dspParamDic["InputSource"].Count >= 34)
            {
                for (int i = 0; i < 16; i++)
                    m.DanteInChanName[i] = (dspParamDic["InputSource"][i + 16] as Inputter).Alias;
            }

            if (dspParamDic["Output"].Count >= 34)
            {
                for (int i = 0; i < 16; i++)
                    m.DanteOutChanName[i] = (dspParamDic["Output"][i + 16] as Outputter).Alias;
            }

            // The full name lists let the page label any channel, not only the current page.
            m.InputName = new NotifyValue<string>[dspParamDic["InputSource"].Count];
            for (int i = 0; i < dspParamDic["InputSource"].Count; i++)
                m.InputName[i] = (dspParamDic["InputSource"][i] as Inputter).Alias;

            m.OutputName = new NotifyValue<string>[dspParamDic["Output"].Count];
            for (int i = 0; i < dspParamDic["Output"].Count; i++)
                m.OutputName[i] = (dspParamDic["Output"][i] as Outputter).Alias;

            for (int i = 16 * outIndex; i < 16 * (outIndex + 1); i++)
            {
                int realOut = i;
                m.OutputChanName[i % 16] = (dspParamDic["Output"][realOut] as Outputter).Alias;
                m.VisiOutIndexs[i % 16] = new NotifyValue<int>(realOut + 1);
                // Each row has 21 slots, but this builder fills only the first 16, and slots 16 to
                // 20 stay null.
                m.MixerValues[i % 16] = new NotifyValue<bool>[21];
                m.Gain[i % 16] = new NotifyValue<short>[21];
                for (int j = 16 * inIndex; j < 16 * (inIndex + 1); j++)
                {
                    int realIn = j;

                    m.VisiInIndexs[j % 16] = new NotifyValue<int>(realIn + 1);
                    // Example: with AlgIndexValue[0] 16 and AlgIndexValue[1] 21, inputs 16 to 20
                    // get fixed labels and input 21 reads InputSource[21].
                    if (realIn < 16)
                        m.InputChanName[j % 16] = (dspParamDic["InputSource"][realIn] as Inputter).Alias;
                    else
                    {
                        // Inputs in the processing range are labelled by fixed name only for
                        // 16..20. Any other value in that range keeps an unset name.
                        if (realIn >= index_in_usb && realIn < index_out_usb)
                        {
                            switch (realIn)
                            {
                                case 16: m.InputChanName[j % 16] = new NotifyValue<string>(ConstSignal.AFC); break;
                                case 17: m.InputChanName[j % 16] = new NotifyValue<string>(ConstSignal.ANS); break;
                                case 18: m.InputChanName[j % 16] = new NotifyValue<string>(ConstSignal.AEC); break;
                                case 19: m.InputChanName[j % 16] = new NotifyValue<string>(ConstSignal.AM); break;
                                case 20: m.InputChanName[j % 16] = new NotifyValue<string>(ConstSignal.SPL); break;
                            }
                        }
                        else
                        {
                            m.InputChanName[j % 16] = (dspParamDic["InputSource"][realIn] as Inputter).Alias;
                        }
                    }

                    // Both branches read [realIn, realOut], so the page cell is the mixer cell of
                    // those two channel numbers.
                    if (realIn < 16)
                    {
                        m.MixerValues[i % 16][j % 16] = mixSmall.MixMatrix[realIn, realOut];
                        m.Gain[i % 16][j % 16] = mixSmall.InputGain[realIn, realOut];
                    }
                    else
                    {
                        m.MixerValues[i % 16][j % 16] = mixSmall.MixMatrix[realIn, realOut];
                        m.Gain[i % 16][j % 16] = mixSmall.InputGain[realIn, realOut];
                    }
                }

            }

            // UsbIn values read USB input 32 across the current output page. UsbOut values read
            // each input of the current page into output 32.
            for (int j = 16 * outIndex; j < 16 * (outIndex + 1); j++)
            {
                m.UsbInValues[j % 16] = mixSmall.MixMatrix[32, j];
                m.UsbInGain[j % 16] = mixSmall.InputGain[32, j];
            }
            for (int j = 16 * inIndex; j < 16 * (inIndex + 1); j++)
            {
                m.UsbOutValues[j % 16] = mixSmall.MixMatrix[j, 32];
                m.UsbOutGain[j % 16] = mixSmall.InputGain[j, 32];
            }
            // Slot 16 holds the cross point from USB input 32 to USB output 32.
            m.UsbInValues[16] = mixSmall.MixMatrix[32, 32];
            m.UsbInGain[16] = mixSmall.InputGain[32, 32];

            // The external mixer's InputNum and the auto-mixer channel count must each stay within
            // the 34 slots.
            for (int i = 0; i < mixExt.InputNum.Value; i++)
            {
                m.ExtMixer[0][i] = mixExt.MixMatrix[i, 0];
                m.ExtMixer[1][i] = mixExt.MixMatrix[i, 1];
                m.ExtMixer[2][i] = mixExt.MixMatrix[i, 2];
            }
            for (int i = 0; i < autoMixer.ChanList.Count; i++)
                m.ExtMixer[3][i] = autoMixer.ChanList[i].AutoMix;
            // The two algorithm-index inputs are copied again after the loops, so those positions
            // always come from the external mixer's MixMatrix.
            m.ExtMixer[0][mixExt.AlgIndexValue[0]] = mixExt.MixMatrix[mixExt.AlgIndexValue[0], 0];
            m.ExtMixer[1][mixExt.AlgIndexValue[0]] = mixExt.MixMatrix[mixExt.AlgIndexValue[0], 1];
            m.ExtMixer[2][mixExt.AlgIndexValue[0]] = mixExt.MixMatrix[mixExt.AlgIndexValue[0], 2];

            // Unlike the 19 x 19 builder, column 3 is not rewritten here, so it keeps the auto-mix
            // flags from the loop above.
            m.ExtMixer[0][mixExt.AlgIndexValue[1]] = mixExt.MixMatrix[mixExt.AlgIndexValue[1], 0];
            m.ExtMixer[1][mixExt.AlgIndexValue[1]] = mixExt.MixMatrix[mixExt.AlgIndexValue[1], 1];
            m.ExtMixer[2][mixExt.AlgIndexValue[1]] = mixExt.MixMatrix[mixExt.AlgIndexValue[1], 2];
            // The model is complete only on Dante1616. The early return above covers every other
            // model.
            return m;
        }

        #endregion

        #endregion 
    }
}
