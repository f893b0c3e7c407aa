/*
 * Writes exception reports to size-capped text log files in a Log folder under the application's
 * base directory, and turns unhandled exceptions from Windows Forms threads and the app domain
 * into log entries. Both handlers split on the exception's exact type: a SmartException is logged
 * and the application restarts, while other exceptions are logged and the application keeps
 * running. WriteSmartExLog formats the message and an indented stack trace, then starts a new
 * thread that runs WriteLog. WriteLog makes sure the folder and a current file exist, rolls over
 * to a new file when the 2 MB cap would be reached, and appends a timestamped entry. The static
 * fileList holds the names of files opened or created in this run, with the newest last, and
 * WriteLog writes to that last entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PanelControlsDLL.CustomClass
{
    public class FormCommons2
    {
        /// <summary>
        /// Holds bare file names, not paths, in creation order, and entries are only ever added.
        /// While it is empty, IsLastedLogFileExit opens the date-named file first. After that,
        /// WriteLog treats the last entry as the current file.
        /// </summary>
        static List<string> fileList = new List<string>();
       /// <summary>
        /// 定义文件大小2M
        /// </summary>
        private const int fileSize = 2097152;

        #region "日志缓存"
        /// <summary>
        /// 日志文件放置的文件夹
        /// </summary>
        private static string dicPath
        {
            // The "Log" folder name is joined directly to BaseDirectory, with no separator added
            // here. Other paths are built by adding PathSymbol and a file name to this value.
            get { return AppDomain.CurrentDomain.BaseDirectory + "Log"; }
        }

        /// <summary>
        /// 要留存的日志文件的类型
        /// </summary>
        private static string pattern
        {
            get { return ".txt"; }
        }

        private static char PathSymbol
        {
            // This separator joins dicPath to file names in every path built in this class.
            get { return '\\'; }
        }

        /// <summary>
        /// 下划线
        /// </summary>
        private static char underLine
        {
            // Replaces '/' in date-based file names, because a short date string can contain
            // slashes, which cannot appear in a file name. IsCreateLogFile also counts underscores
            // to tell a day's base file from its numbered successors.
            get { return '_'; }
        }

        /// <summary>
        /// 正杠
        /// </summary>
        private static char slant
        {
            get { return '/'; }
        }


        #endregion

        //异常类
        [Serializable]
        public class SmartException : Exception
        {
            /// <summary>
            /// Only the three-argument constructor sets these fields. The other constructors leave
            /// the enum defaults, Error_Unknow and Log_Information.
            /// </summary>
            private SmartErrorType _smartErrorType;
            private SmartLogLevel _smartLogLevel;

            public SmartErrorType smartErrorType { get { return _smartErrorType; } }
            public SmartLogLevel smartLogLevel { get { return _smartLogLevel; } }

            public SmartException() { }
            public SmartException(string message) : base(message) { }
            public SmartException(string message, Exception inner) : base(message, inner) { }
            protected SmartException(SerializationInfo info, StreamingContext context)
            { }

            /// <summary>
            /// Use this overload when the handlers need a specific level and error type. It is the
            /// only constructor that sets them.
            /// </summary>
            public SmartException(SmartErrorType ErrorType, SmartLogLevel logLevel, string message)
                : base(message)
            {
                this._smartErrorType = ErrorType;
                this._smartLogLevel = logLevel;
            }
        }

        //错误类型
        public enum SmartErrorType
        {
            Error_Unknow,
            Error_Scene_Topo_UnKnow,
            Error_Scene_Topo_Type,
            Error_Scene_Topo_Uploading
        }

        //日志级别
        public enum SmartLogLevel
        {
            Log_Information,
            Log_Debug,
            Log_Error
        }

        //异常处理，普通异常统一写日志
        public static void SmartExceptionHandle(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // The signature matches Application.ThreadException.
            try
            {
                // The types are compared exactly, so a class derived from SmartException goes to
                // the else branch and does not cause a restart.
                if (typeof(SmartException) == e.Exception.GetType())
                {
                    SmartException smEx = e.Exception as SmartException;
                    if (smEx.smartLogLevel >= 0)
                        WriteSmartExLog(smEx);
                    // Application.Restart runs right after the logging thread is started; this
                    // method does not wait for the write to finish.
                    Application.Restart();
                }
                else
                {
                    WriteSmartExLog(e.Exception);
                    // For any exception other than SmartException, this branch logs it and shows a
                    // notice, and the application keeps running.
                    MessageBox.Show("数据异常");
                }
            }
            catch (Exception ex)
            {
                // If the handling above throws, the new exception is logged in place of the
                // original, and the same notice is shown.
                WriteSmartExLog(ex);
                MessageBox.Show("数据异常");
            }
        }
        /// <summary>
        /// The signature matches AppDomain.UnhandledException. Unlike the thread handler, this one
        /// shows a notice before restarting for a SmartException.
        /// </summary>
        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // The null check protects only this branch. The else branch reads
                // e.ExceptionObject.GetType() again.
                if (e.ExceptionObject != null && typeof(SmartException) == e.ExceptionObject.GetType())
                {
                    SmartException smEx = e.ExceptionObject as SmartException;
                    if (smEx.smartLogLevel >= 0)
                        WriteSmartExLog(smEx);
                    MessageBox.Show("数据异常");
                    Application.Restart();
                }
                else
                {
                    //此处如果继续弹框会死循环，所以直接写日志
                    if (typeof(InvalidOperationException) == e.ExceptionObject.GetType())
                    {
                        WriteSmartExLog(e.ExceptionObject as InvalidOperationException);
                    }
                    else
                    {
                        WriteSmartExLog(e.ExceptionObject as Exception);
                    }
                }
            }
            catch (Exception ex)
            {
                WriteSmartExLog(ex);
                MessageBox.Show("数据异常");
            }
        }

        //写日志
        public static void WriteSmartExLog(Exception ex)
        {
            // For message "M", the entry is M, a newline, a tab, "Stack Trace:", a newline and a
            // tab, followed by the trace.
            string strWrite = ex.Message + Environment.NewLine +
                        "\t Stack Trace:" + Environment.NewLine + "\t";
            // Adding a tab after each line break indents every frame of the trace under the
            // header.
            string StackTrace = ex.StackTrace.Replace("\n", "\n\t");
            strWrite = strWrite + StackTrace;
            // Each call gets its own thread, so the caller does not wait for disk I/O. Writes from
            // separate calls run independently of each other.
            System.Threading.Thread threadWriteLog = new System.Threading.Thread(
                                new System.Threading.ParameterizedThreadStart(WriteLog));
            threadWriteLog.Start(strWrite);
        }

        public static void WriteLog(object obj)
        {
            lock (obj)
            {
                // If the argument is not a string, nothing is written.
                string str = obj as string;
                if (str == null)
                    return;
                // If the folder cannot be created, or the first file cannot be opened, the entry
                // is dropped without any notice beyond console output.
                if (!IsDirectoryExist())
                    return;
                if (!IsLastedLogFileExit())
                    return;
                // The timestamp is followed by three spaces and then the formatted text.
                string writeLog = DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss") + "   " + str + Environment.NewLine;
                // The current file is the last name in fileList. IsLastedLogFileExit guarantees at
                // least one entry before this point.
                string filePath = dicPath + PathSymbol + fileList[fileList.Count-1];
                //根据日志的大小添加新的日志文件
                if (IsLogFileOutofSize(filePath, writeLog))
                {
                    // If the rollover file cannot be created, the entry is dropped. filePath is
                    // passed by ref, so on success it holds the new file.
                    if (!IsCreateLogFile(ref filePath))
                    {
                        return;
                    }
                }
                // The entry already ends in NewLine, and WriteLine adds another, so entries are
                // separated by a blank line.
                WriteLogToFile(filePath, writeLog);
            }
        }
        /// <summary>
        /// 日志文件是否超出设置的大小
        /// </summary>
        private static bool IsLogFileOutofSize(string filePath, string writeLog)
        {
            // Worked example: a 2,097,000-byte file plus a 200-character entry gives 2,097,200,
            // which is at least 2,097,152, so a new file is started.
            FileInfo fileInf = new FileInfo(filePath);

            //如果文件长度加写入内容长度大于大小，则返回true，新建文件
            if ((fileInf.Length + writeLog.Length) >= fileSize)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断文件夹是否已经存在
        /// </summary>
        private static bool IsDirectoryExist()
        {
            // An existing folder is reported as present without any further check.
            if (!Directory.Exists(dicPath))
            {
                try
                {
                    Directory.CreateDirectory(dicPath);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    // Creation errors go only to the console, and the caller drops the entry.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 判断最新的日志文件是否已经存在
        /// </summary>
        private static bool IsLastedLogFileExit()
        {
            // Only the first write after startup opens or creates the date-named file; an existing
            // file of that name from earlier in the day is kept.
            if (fileList.Count == 0)
            {
                // A short date written with slashes, for example year/month/day, becomes
                // year_month_day.txt after the replacement below.
                string fileName = DateTime.Now.ToShortDateString() + pattern;
                fileName = fileName.Replace(slant, underLine);
                string filePath = dicPath + PathSymbol + fileName;
                try
                {
                    // OpenOrCreate does not truncate, so an existing file of that name keeps its
                    // content. The stream is opened only to make sure the file exists.
                    FileStream fs = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite);
                    if (fs != null)
                    {
                        fs.Close();
                    }
                    fileList.Add(fileName);//把最新的日志文件放在List的最后一位
                }
                catch (Exception ex)
                {

                    Console.WriteLine(ex.Message);
                    // If this fails, fileList stays empty, so the next WriteLog call tries again.
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 判断要创建的日志文件是否已经存在
        /// </summary>
        private static bool IsCreateLogFile(ref string filePath)
        {
            // The current file normally exists, so this block chooses the next name from the
            // number of underscores in the current name.
            if (File.Exists(filePath))
            {
                string fileName = Path.GetFileNameWithoutExtension(filePath);
                char[] cArray = fileName.ToCharArray();
                int Num = System.Linq.Enumerable.Count(cArray, n => n == underLine);//统计下划线的个数
                // A day's base name such as year_month_day has two underscores and becomes
                // year_month_day_1.
                if (Num == 2)//如果是刚刚创建
                {
                    fileName = fileName + "_1";
                    filePath = dicPath + PathSymbol + fileName + pattern;
                }
                else if (Num == 3) //递增
                {
                    // The counter after the last underscore is increased, for example
                    // year_month_day_1 becomes year_month_day_2. A name that is not a number here
                    // makes Convert.ToInt32 throw.
                    int k = fileName.LastIndexOf(underLine);
                    string subStr = fileName.Substring(k + 1);
                    int subNum = Convert.ToInt32(subStr);
                    subNum++;
                    subStr = subNum.ToString();
                    fileName = fileName.Substring(0, k + 1) + subStr;
                    filePath = dicPath + PathSymbol + fileName + pattern;
                }
                else//新的一天创建
                {
                    // Any other underscore count produces today's date, an underscore and the
                    // current hour, for example year_month_day_14.txt. That name has three
                    // underscores, so the next rollover from it goes to year_month_day_15.
                    filePath = dicPath + PathSymbol + DateTime.Now.ToShortDateString() +
                        underLine + DateTime.Now.Hour + pattern;
                    filePath = filePath.Replace(slant, underLine);
                }
            }
            try
            {
                // File.Create overwrites any existing file at the chosen path. The new name is
                // added to fileList only after the file has been created.
                FileStream fs = File.Create(filePath, fileSize);
                if (fs != null)
                {
                    fs.Close();
                }
                //把最新的日志文件放在List的最后一位。
                fileList.Add(Path.GetFileName(filePath));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // If creation fails, the caller drops the entry, and fileList keeps the old
                // current file.
                return false;
            }
            return true;
        }
        /// <summary>
        /// 写日志文件到对应的文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="strWriteLog"></param>
        private static void WriteLogToFile(string fileName, string strWriteLog)
        {
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                // Append mode creates the file if it is missing. FileShare.ReadWrite lets other
                // handles open the file while it is being written.
                fs = new FileStream(fileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                // Encoding.Default is the system's default encoding, so the bytes on disk depend
                // on the machine.
                sw = new StreamWriter(fs, System.Text.Encoding.Default);
                sw.WriteLine(strWriteLog);
            }
            catch (Exception ex)
            {
                // Write errors go only to the console. The finally block still closes both
                // objects.
                Console.WriteLine(ex.Message);
            }
            finally
            {
                // Closing the writer flushes the buffered text. The stream is closed afterwards as
                // well.
                if (sw != null)
                {
                    sw.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }
    }
}
