// Stand-in for the networked DSP audio processor the Ixdenex app controls. Start it with
// `mono DspStandIn.exe [name]`; it serves ModuleInfo.Port (Config/ModuleConfig.xml) and Port+1 until Enter
// (with no console input, until it is stopped).
using System;
using Ixdenex.bas.Configuration;

namespace DspStandIn
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            using (var dsp = new DspProcessor(BasicConfig.ModuleInfo.Port, args.Length > 0 ? args[0] : "DSP-StandIn"))
            {
                dsp.Log = Console.Out;
                dsp.Start();
                Console.WriteLine("DSP stand-in '{0}' on UDP {1} and {2}; users: {3}", dsp.Name, dsp.Port, dsp.Port + 1,
                    string.Join(", ", dsp.UserList()));
                if (Console.ReadLine() == null)
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
