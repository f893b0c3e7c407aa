/*
 * Sends configuration and query commands to the current device, and converts between byte buffers
 * and display strings. Every send method returns without doing anything when
 * DevManager.CurrentDevice is null. Otherwise it calls Protocal.SendDanteData with that device's
 * Ip, a message kind, and either 0 for queries or a ToBytes payload for setters. Static fields
 * hold channel and device state shared across the application, while an instance only binds a view
 * to its model.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Presenters
{
    public class DanteData
    {
    }
    public class DantePresenters : IPresention<DanteData>
    {
        private readonly IView<DanteData> _view;
        public static Protocal.Dantelocal CurDanteLocDev;
        /// <summary>
        /// Receive-channel table shared across the application; the static constructor fills it
        /// with 128 entries before any member is first used.
        /// </summary>
        public static List<Protocal.DanteRxChannel> DanteRxChn = new List<Protocal.DanteRxChannel>();
        public static Dictionary<string, Protocal.DanteDevice> DanteDevsDic = new Dictionary<string, Protocal.DanteDevice>();



        static DantePresenters()
        {
            Protocal.DanteRxChannel rxChn = new Protocal.DanteRxChannel();
            for (int i = 0; i < 128; i++)
            {
                DanteRxChn.Add(rxChn);
            }

        }

        /// <summary>
        /// Keeps the view and passes its existing model to BindingData; a null model skips binding.
        /// </summary>
        public DantePresenters(IView<DanteData> view)
        {
            _view = view;
            if (_view.Model != null)
                _view.BindingData(_view.Model); // 绑定默认的值
        }


        /// <summary>
        /// Sends a dnfin query with 0 in the payload position and forwards num as the extra
        /// argument.
        /// </summary>
        public static void DanteGetDinfo(ushort num)
        {
            if (null != DevManager.CurrentDevice)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, Protocal.EMsgDante.dnfin,num);
            }
        }


        /// <summary>
        /// Same as DanteGetDinfo but with the dfin message kind.
        /// </summary>
        public static void DanteGetinfo(ushort num)
        {
            if (null != DevManager.CurrentDevice)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, Protocal.EMsgDante.dfin,num);
            }
        }



        /// <summary>
        /// Sends the name as a fixed 32-byte UTF-8 field. "Stage" becomes 5 bytes followed by 27
        /// zeros, and a longer name is cut at 32 bytes, which can split a multi-byte character.
        /// </summary>
        public static void DanteSetDevName(string devName)//dn
        {
            if (null != DevManager.CurrentDevice)
            {
                byte[] name = new byte[32];
                byte[] toPtr = System.Text.Encoding.UTF8.GetBytes(devName);

                Array.Copy(toPtr, name, toPtr.Length > 32 ? 32 : toPtr.Length);
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, name, Protocal.EMsgDante.dn);
            }
        }


        public static void DanteSetDevIp(Protocal.DanteLocalAddr danteLocalAddr)//dia
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, danteLocalAddr.ToBytes(), Protocal.EMsgDante.dia);
            }
        }
        /// <summary>
        /// Route and rename (DanteSetRxName) send the same receive-channel bytes; only the message
        /// kind, dchr here versus dcr, tells them apart.
        /// </summary>
        public static void DanteSetRoute(Protocal.DanteRxChannel danteRxChn)//dchr
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, danteRxChn.ToBytes(), Protocal.EMsgDante.dchr);
            }

        }
        public static void DanteSetTxName(Protocal.DanteTxChannel danteTxChn)//dct
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, danteTxChn.ToBytes(), Protocal.EMsgDante.dct);
            }
        }
        public static void DanteSetRxName(Protocal.DanteRxChannel danteRxChn)//dcr
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, danteRxChn.ToBytes(), Protocal.EMsgDante.dcr);
            }
        }

        /// <summary>
        /// Query commands like this one pass 0 in the payload position; the reply is not handled
        /// here.
        /// </summary>
        public static void DanteGetIntefaces()//dintgi
        {
            if (null != DevManager.CurrentDevice)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, Protocal.EMsgDante.dintgi);
            }
        }


        public static void DanteGetManu()//dmid
        {
            if (null != DevManager.CurrentDevice)
            {

                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, Protocal.EMsgDante.dmid);
            }
        }

        /// <summary>
        /// Reads the sample rate with dsr, while DanteSeSRate writes it with a different kind,
        /// dsrr.
        /// </summary>
        public static void DanteGeSRate()//dsr
        {
            if (null != DevManager.CurrentDevice)
            {

                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, Protocal.EMsgDante.dsr);
            }
        }
        public static void DanteSeSRate(Protocal.DanteSrate dSrate)
        {
            if (null != DevManager.CurrentDevice)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, dSrate.ToBytes(), Protocal.EMsgDante.dsrr);
            }
        }



        /// <summary>
        /// Reading and writing the encoding both use denc; the write call differs only by carrying
        /// dEnc's bytes instead of 0.
        /// </summary>
        public static void DanteGetEncoding()//denc 
        {
            if (null != DevManager.CurrentDevice)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, Protocal.EMsgDante.denc);
            }
        }




        public static void DanteSetEncoding(Protocal.DanteEnc dEnc)// denc
        {
            if (null != DevManager.CurrentDevice)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, dEnc.ToBytes(), Protocal.EMsgDante.denc);
            }
        }
        /// <summary>
        /// Latency is read with dlatr and written by DanteSetLatency with dlats.
        /// </summary>
        public static void DanteGetLatency()//dlatr
        {
            if (null != DevManager.CurrentDevice)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, Protocal.EMsgDante.dlatr);
            }
        }

        public static void DanteSetLatency(Protocal.DanteRxLatency dLatency)
        {
            if (null != DevManager.CurrentDevice)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, dLatency.ToBytes(), Protocal.EMsgDante.dlats);
            }
        }
        /// <summary>
        /// mode is serialized by an int ToBytes extension, which sets its byte layout.
        /// </summary>
        public static void DanteSetDevRedu(int mode)// dmd
        {
            if (null != DevManager.CurrentDevice)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, mode.ToBytes(), Protocal.EMsgDante.dmd);
            }
        }

        public static void DanteGetInterf()//dinta
        {
            if (null != DevManager.CurrentDevice)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, Protocal.EMsgDante.dinta);
            }
        }

        public static void DanteReset(Protocal.DanteSysReset dReset)// dsysr
        {
            if (null != DevManager.CurrentDevice)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, dReset.ToBytes(), Protocal.EMsgDante.dsysr);
            }
        }

        public static void DanteClearConf(Protocal.DanteClearConf dClear)// dcconf
        {
            if (null != DevManager.CurrentDevice)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, dClear.ToBytes(), Protocal.EMsgDante.dcconf);
            }
        }
        public static void DanteGetVersions()//dswv
        {
            if (null != DevManager.CurrentDevice)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, Protocal.EMsgDante.dswv);
            }
        }





        public static void DanteGetRxChn(ushort num)//dchri
        {
            if (null != DevManager.CurrentDevice)
            {

                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, Protocal.EMsgDante.dchri,num);
            }
        }


        public static void DanteGetDevName()//dni
        {
            if (null != DevManager.CurrentDevice)
            {
                Protocal.SendDanteData(DevManager.CurrentDevice.Ip, 0, Protocal.EMsgDante.dni);
            }
        }


        public static string StringConvert(byte[] bytes)
        {
            string netIp = "";

            for (int i = 0; i < bytes.Length; i++)
            {
                var sigByte = bytes[i];
                if (i != (bytes.Length - 1))
                {
                    netIp = netIp + sigByte + ".";
                }
                else
                {
                    netIp = netIp + sigByte;
                }
            }

            return netIp;
        }
        /// <summary>
        /// Joins the bytes as two-digit uppercase hex separated by colons: {0x00, 0x1D, 0xA0, 0x4F,
        /// 0x10, 0x2B} gives "00:1D:A0:4F:10:2B". An empty array gives an empty string.
        /// </summary>
        public static string MacStringConvert(byte[] bytes)
        {
            string mac = "";

            for (int i = 0; i < bytes.Length; i++)
            {
                var sigByte = bytes[i];
                if (i != (bytes.Length - 1))
                {
                    mac = mac + sigByte.ToString("X2") + ":";
                }
                else
                {
                    mac = mac + sigByte.ToString("X2");
                }
            }

            return mac;
        }

       



        /// <summary>
        /// Parses a dotted string into exactly four bytes. Empty pieces are dropped, so "10..0.0.5"
        /// still gives {10, 0, 0, 5}. Fewer than four pieces returns four zero bytes, and pieces
        /// after the fourth are ignored, so "1.2.3.4.9" gives {1, 2, 3, 4}.
        /// </summary>
        public static byte[] NetStringToByte(string netString)
        {
            var parms = netString.Split(new[] {'.'}, StringSplitOptions.RemoveEmptyEntries);
            if (parms.Length < 4)
            {
                return new byte[4];
            }

            byte[] address = new byte[4];
            for (int ix = 0; ix < 4; ix++)
            {
                // Convert.ToByte throws FormatException for a non-numeric piece and
                // OverflowException for a value outside 0 to 255.
                address[ix] = Convert.ToByte(parms[ix]);
            }

            return address;
        }

        /// <summary>
        /// Same fixed-width encoding as DanteSetDevName but with a caller-chosen width:
        /// StringToBytes(8, "abc") gives 'a', 'b', 'c' then five zeros, and input longer than legth
        /// bytes is cut.
        /// </summary>
        public static byte[] StringToBytes(int legth, string inString)
        {
            byte[] name = new byte[legth];
            byte[] toPtr = System.Text.Encoding.UTF8.GetBytes(inString);      
            Array.Copy(toPtr, name, toPtr.Length > legth ? legth : toPtr.Length);

            return name;
        }


        /// <summary>
        /// Returns the bytes before the first zero, reversing the zero padding above: {0x41, 0x42,
        /// 0, 0x43} gives {0x41, 0x42}. With no zero the whole array is copied, and a zero at index
        /// 0 gives an empty array.
        /// </summary>
        public static byte[]        GetValBytes(byte[] inBytes)
        {

            int length = inBytes.Length;
            for (int j= 0; j <inBytes.Length;j++)
            {
                if (inBytes[j] == 0)
                {
                    length = j;
                    break;
                }
            }
            byte[]  legalBytes = new byte[length];


            Buffer.BlockCopy(inBytes, 0, legalBytes, 0, length);
            return legalBytes;
        }

    }
}
