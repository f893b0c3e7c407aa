using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.TreeMgr
{
    /// <summary>
    /// The topology of a processor: its modules (DspParamDic: module key → one param per channel,
    /// or one in all) with every value they hold. The default topology of the module
    /// (BasicConfig.ModuleInfo.TopoKey) comes from Config\DefaultTopo.xml beside the program.
    /// Scenes are kept as .dat (binary) or .xml files that hold every value of every param.
    /// </summary>
    public class Vertex
    {
        private static readonly string DefaultTopoFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "DefaultTopo.xml");

        private const string Magic = "IXDT";

        /// <summary>Changes made on this thread while it is nonzero are not reported.</summary>
        [ThreadStatic]
        private static int _applying;

        public Dictionary<string, List<BaseParam>> DspParamDic { get; private set; }

        private readonly string TopoKey;

        /// <summary>While false, no value change is reported to the device link.</summary>
        public bool IsSendToDevice { get; set; } = true;

        /// <summary>The processor's system mute changed; Obj is the state (bool).</summary>
        public event EventHandler<NetEventArgs> SysMute;

        /// <summary>All values were replaced (a scene, the default topology or the device's topology).</summary>
        public event EventHandler<NetEventArgs> ReBindDataEvent;

        /// <summary>Raised after ReBindDataEvent, when a whole topology was taken in.</summary>
        public event EventHandler<NetEventArgs> ChangedTopoEvent;

        /// <summary>
        /// A compiled value that is sent to the device changed: module key, index in
        /// DspParamDic[key], index of the info in that param's CompileFiledList, the info.
        /// </summary>
        public event Action<string, int, int, NotifyValueInfo> ParamValueChanged;

        /// <summary>Builds the default topology.</summary>
        public Vertex()
        {
            XElement root = XDocument.Load(DefaultTopoFile).Root;
            TopoKey = BasicConfig.ModuleInfo.TopoKey;
            DspParamDic = new Dictionary<string, List<BaseParam>>();
            int compileIndex = 0;
            foreach (XElement module in root.Elements("Module"))
            {
                string key = (string)module.Attribute("Key");
                Type type = typeof(BaseParam).Assembly.GetType("Ixdenex.bas.DspParams." + (string)module.Attribute("Type"), true);
                int count = (int?)module.Attribute("Count") ?? 1;
                var list = new List<BaseParam>();
                for (int i = 0; i < count; i++)
                {
                    var param = (BaseParam)Activator.CreateInstance(type);
                    param.Name = key;
                    param.CompileIndex = compileIndex;
                    param.ChnnIndex = i;
                    foreach (XAttribute a in module.Attributes().Where(a => a.Name != "Key" && a.Name != "Type" && a.Name != "Count"))
                        SetMember(param, a.Name.LocalName, a.Value.Replace("{0}", (i + 1).ToString()));
                    // AutoMixer builds its channel list from ChanCount in InitParam.
                    if (param is AutoMixer)
                        param.InitParam();
                    list.Add(param);
                }
                DspParamDic.Add(key, list);
                compileIndex++;
            }
            foreach (var pair in DspParamDic)
                for (int i = 0; i < pair.Value.Count; i++)
                    HookChanges(pair.Key, i, pair.Value[i]);
        }

        /// <summary>Sets a NotifyValue field, an int[] field (a comma list) or a property of the param.</summary>
        private static void SetMember(BaseParam param, string name, string text)
        {
            MemberInfo member = param.GetType().GetMember(name, BindingFlags.Public | BindingFlags.Instance).First();
            if (member is FieldInfo field && field.GetValue(param) is INotifyValue nv)
                nv.Value = Parse(nv.GetType().GetGenericArguments()[0], text);
            else if (member is FieldInfo array)
                array.SetValue(param, text.Split(',').Select(s => int.Parse(s.Trim())).ToArray());
            else
                ((PropertyInfo)member).SetValue(param, Parse(((PropertyInfo)member).PropertyType, text));
        }

        private void HookChanges(string key, int index, BaseParam param)
        {
            List<NotifyValueInfo> infos = param.CompileFiledList;
            for (int k = 0; k < infos.Count; k++)
            {
                NotifyValueInfo info = infos[k];
                int infoIndex = k;
                if (!info.NotSendToDevice)
                    info.NotifyValue.PropertyChanged += (s, e) =>
                    {
                        if (IsSendToDevice && _applying == 0)
                            ParamValueChanged?.Invoke(key, index, infoIndex, info);
                    };
            }
        }

        /// <summary>
        /// Sets one compiled value (DspParamDic[key][index].CompileFiledList[infoIndex]) without
        /// reporting it to the device link.
        /// </summary>
        public void ApplyValue(string key, int index, int infoIndex, object value)
        {
            _applying++;
            try
            {
                DspParamDic[key][index].CompileFiledList[infoIndex].NotifyValue.Value = value;
            }
            finally
            {
                _applying--;
            }
        }

        /// <summary>Sets every value back to the default topology's.</summary>
        public void LoadDefaultTopo()
        {
            Apply(ReadBytes(new Vertex().ToBytes(), null), false);
        }

        #region .dat

        /// <summary>Every value of every param, with the topology key: the content of a .dat scene.</summary>
        public byte[] ToBytes()
        {
            var stream = new MemoryStream();
            using (var w = new BinaryWriter(stream))
            {
                w.Write(Magic);
                w.Write(TopoKey);
                w.Write(DspParamDic.Count);
                foreach (var pair in DspParamDic)
                {
                    w.Write(pair.Key);
                    w.Write(pair.Value.Count);
                    foreach (BaseParam param in pair.Value)
                    {
                        List<INotifyValue> values = ParamValues.Of(param);
                        w.Write(values.Count);
                        foreach (INotifyValue v in values)
                            ParamValues.Write(w, v);
                    }
                }
            }
            return stream.ToArray();
        }

        /// <summary>Takes in every value ToBytes gave, without reporting them to the device link.</summary>
        public void FromBytes(byte[] data)
        {
            Apply(ReadBytes(data, null), false);
        }

        /// <summary>The values ToBytes wrote; null when topoKey is given and the data holds another topology.</summary>
        private Dictionary<string, List<List<object>>> ReadBytes(byte[] data, string topoKey)
        {
            using (var r = new BinaryReader(new MemoryStream(data)))
            {
                if (r.ReadString() != Magic)
                    throw new InvalidDataException("Not a scene of this program.");
                if (r.ReadString() != topoKey && topoKey != null)
                    return null;
                var result = new Dictionary<string, List<List<object>>>();
                int modules = r.ReadInt32();
                for (int m = 0; m < modules; m++)
                {
                    string key = r.ReadString();
                    List<BaseParam> list = Module(key, r.ReadInt32());
                    var values = new List<List<object>>();
                    foreach (BaseParam param in list)
                    {
                        List<INotifyValue> targets = Values(param, r.ReadInt32());
                        values.Add(targets.Select(t => ParamValues.Read(r, t)).ToList());
                    }
                    result.Add(key, values);
                }
                return result;
            }
        }

        /// <summary>Saves every value as a .dat scene.</summary>
        public void Save(string path)
        {
            File.WriteAllBytes(path, ToBytes());
        }

        /// <summary>
        /// Loads a .dat scene of the topology topoKey. Returns false, with nothing changed, when the
        /// file holds another topology. With isSendToDevice the changed values go to the device link.
        /// </summary>
        public bool Load(string topoKey, string path, bool isSendToDevice)
        {
            var values = ReadBytes(File.ReadAllBytes(path), topoKey);
            if (values == null)
                return false;
            Apply(values, isSendToDevice);
            return true;
        }

        #endregion

        #region .xml

        /// <summary>Saves every value as an .xml scene.</summary>
        public void SaveToXmlFile(string path)
        {
            new XDocument(new XElement("Topology", new XAttribute("TopoKey", TopoKey),
                DspParamDic.Select(pair => new XElement("Module", new XAttribute("Key", pair.Key),
                    pair.Value.Select(param => new XElement("Param",
                        ParamValues.Of(param).Select(v => new XElement("V", ParamValues.Format(v.Value))))))))).Save(path);
        }

        /// <summary>The .xml form of Load.</summary>
        public bool LoadXml(string topoKey, string path, bool isSendToDevice)
        {
            XElement root = XDocument.Load(path).Root;
            if ((string)root.Attribute("TopoKey") != topoKey)
                return false;
            var result = new Dictionary<string, List<List<object>>>();
            foreach (XElement module in root.Elements("Module"))
            {
                string key = (string)module.Attribute("Key");
                List<XElement> paramElements = module.Elements("Param").ToList();
                List<BaseParam> list = Module(key, paramElements.Count);
                result.Add(key, list.Select((param, i) =>
                {
                    List<XElement> texts = paramElements[i].Elements("V").ToList();
                    return Values(param, texts.Count).Select((t, k) => Parse(t.GetType().GetGenericArguments()[0], texts[k].Value)).ToList();
                }).ToList());
            }
            Apply(result, isSendToDevice);
            return true;
        }

        #endregion

        private List<BaseParam> Module(string key, int count)
        {
            if (!DspParamDic.TryGetValue(key, out List<BaseParam> list) || list.Count != count)
                throw new InvalidDataException("The scene does not fit the topology at " + key + ".");
            return list;
        }

        private static List<INotifyValue> Values(BaseParam param, int count)
        {
            List<INotifyValue> values = ParamValues.Of(param);
            if (values.Count != count)
                throw new InvalidDataException("The scene does not fit the topology at " + param.Name + ".");
            return values;
        }

        /// <summary>Sets the values (checked against the topology before) and tells the views.</summary>
        private void Apply(Dictionary<string, List<List<object>>> values, bool isSendToDevice)
        {
            if (!isSendToDevice)
                _applying++;
            try
            {
                // A value set can make a param change another one (an edit clears its bypass), so
                // the values are set again until none differs.
                bool changed = true;
                for (int pass = 0; pass < 3 && changed; pass++)
                {
                    changed = false;
                    foreach (var pair in values)
                        for (int i = 0; i < pair.Value.Count; i++)
                        {
                            List<INotifyValue> targets = ParamValues.Of(DspParamDic[pair.Key][i]);
                            for (int k = 0; k < targets.Count; k++)
                                if (!Equals(targets[k].Value, pair.Value[i][k]))
                                {
                                    targets[k].Value = pair.Value[i][k];
                                    changed = true;
                                }
                        }
                }
            }
            finally
            {
                if (!isSendToDevice)
                    _applying--;
            }
            ReBindDataEvent?.Invoke(this, new NetEventArgs());
            ChangedTopoEvent?.Invoke(this, new NetEventArgs());
        }

        internal static object Parse(Type type, string text)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t != type && text.Length == 0)
                return null;
            if (t.IsEnum)
                return Enum.Parse(t, text);
            return Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
        }
    }
}
