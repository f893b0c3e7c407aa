/*
 * Deserializes an XML configuration into an object of the requested class. If the path names a
 * file on disk, that file is read. Otherwise the same string is looked up as a manifest resource
 * embedded in the executing assembly. SysConfig is one such target, holding a port, a language
 * code and a multicast IP.
 */
using System;
using System.IO;
using System.Diagnostics.Tracing;
using System.Xml.Serialization;
using System.Reflection;

namespace PanelControl.Core
{
    public class ConfigFile
    {
        /// <summary>
        /// 加载类
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static T ReadConfig<T>(string filePath) where T : class
        {
            // The disk file takes priority, so a file placed next to the program overrides the
            // embedded copy of the same name.
            if (File.Exists(filePath))
            {
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    // FileShare.Read lets other readers open the file while it is being
                    // deserialized, but it blocks writers.
                    using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        return serializer.Deserialize(fs) as T;
                    }
                }
                catch (Exception ex)
                {
                    // Open and parse errors from the disk branch are rethrown with a readable
                    // prefix, and the original exception is kept as the inner exception.
                    throw new Exception("配置文件不正确: " + ex.Message, ex);
                }
            }
            else
            {
                Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                using (var stream = thisExe.GetManifestResourceStream(filePath))
                {
                    return serializer.Deserialize(stream) as T;
                }
            }

        }
    }

    public class SysConfig
    {
        /// <summary>
        /// 组播端口
        /// </summary>
        public int Port { get; set; }
        /// <summary>
        /// 语言配置
        /// LangCode="zh-CN"
        /// </summary>
        public string LangCode { get; set; }
        /// <summary>
        /// 组播IP
        /// </summary>
        public string MultIp { get; set; }
    }
}
