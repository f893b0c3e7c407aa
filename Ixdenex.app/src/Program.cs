/*
 * Starts the WinForms application. A process without administrator rights relaunches itself
 * elevated through the shell "runas" verb and then exits. An elevated process sets up rendering,
 * exception handlers and UI culture, then uses a named mutex so that only the first instance
 * proceeds to Run. Run shows a wait screen, builds the main form, hands it to the message-box
 * helper and DevManager, runs the message loop, and stops DevManager once that loop ends.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using System.Security.Principal;
using System.Diagnostics;
using Ixdenex.app.Configuration;
using Ixdenex.bas.Manager;
using DanteUi;
using Ixdenex.app.Lib;
using System.Runtime.ExceptionServices;
using Ixdenex.gui.Lib;
using Ixdenex.app.Service;

namespace Ixdenex.app
{
    static class Program
    {
        /// <summary>
        /// Assigned in Run before the message loop starts, so it is null until then.
        /// </summary>
        public static MainForm MainForm;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        [HandleProcessCorruptedStateExceptions]
        static void Main()
        {
           
            if (!IsRunAsAdmin())
            {
                ProcessStartInfo proc = new ProcessStartInfo
                {
                    UseShellExecute = true,
                    WorkingDirectory = Environment.CurrentDirectory,
                    FileName = Application.ExecutablePath,
                    Verb = "runas"
                };
                // Process.Start throws when the user declines the elevation prompt; swallowing the
                // exception lets this unelevated instance exit quietly either way.
                try
                {
                    Process.Start(proc);
                }
                catch
                {
                    // The user refused to allow privileges elevation.
                }
                Application.Exit();   //退出
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                    Application.ThreadException += new ThreadExceptionEventHandler(FormCommons.SmartExceptionHandle);
                    AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(FormCommons.CurrentDomain_UnhandledException);
                    //添加两个代理 
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(DeviceConfig.SysConfig.Language);  
                    bool createdNew;                                               
                    // The mutex is named after the product, and createdNew is false when another
                    // instance already holds it, so a second launch returns without showing
                    // anything. The using block keeps the mutex owned for the whole of Run.
                    using (var m = new Mutex(true, Application.ProductName, out createdNew))
                    {
                        if (createdNew)
                        {
                            Run();
                        }
                    }
            }
        }

        static void Run()
        {
            // The wait screen runs on its own background thread so it shows while the main form is
            // built, and cannot keep the process alive. Only on Windows: under Mono two threads
            // drawing text at once crash its native text layout.
            Thread waitThread = new Thread(WaitForm.ShowWaitForm);
            waitThread.IsBackground = true;
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                waitThread.Start();
            var wnd = new DanteUi.WpfWindow();
            MainForm = new MainForm();
            MsgBoxEx.MainWnd = MainForm;
            DevManager.Instance.Start(MainForm);
            
            ParamResetService.Init();
            
            Application.Run(MainForm);
            // Runs only after the main form closes and Application.Run returns, pairing with the
            // Start call made before the loop.
            DevManager.Instance.Stop();

        }

        static bool IsRunAsAdmin()
        {
            WindowsIdentity id = System.Security.Principal.WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(id);

            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }
    }
}
