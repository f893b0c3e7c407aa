/*
 * Clears the ARP cache by running "arp -d" in a hidden cmd.exe child process and waiting for it to
 * finish. Its output is redirected so that no console window appears.
 */
using System.Diagnostics;
using System.Net.Sockets;
using System.Management;
using System.Windows.Forms;

namespace PanelControlsDLL.CustomClass
{
    public class IPAddressHelper
    {
        /// <summary>
        /// 清理arp缓存
        /// </summary>
        /// <returns></returns>
        public static bool ClearArp() 
        {
            Process p = new Process();
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.Arguments = "/c arp -d";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            // Reading standard output to its end blocks until the child closes it, so the method
            // returns only after arp has finished.
            p.StandardOutput.ReadToEnd();
            return true;
        }
    }
}
