/*
 * Draws text into bitmaps and converts characters into 16-pixel-high bitmap font data; it also
 * packs SendDataMsg messages into byte arrays and unpacks them. CreateCharSet draws each character
 * with GetStrBMP2, reads its pixels column by column, and packs every 8 vertical pixels into one
 * byte. Each byte is appended to sb as a hex list and stored in content. Display enlarges any
 * bitmap into a dot-matrix preview. The sb and content fields are instance state that
 * CreateCharSet fills, and sb is never cleared, so calling CreateCharSet again on the same
 * instance appends to it.
 */
using System;
using System.Text;
using System.Drawing;
using static PanelControlsDLL.UserControls.CtrlBase;
using PanelControlsDLL.CustomClass;
namespace PanelControlsDLL.CustomClass
{
    public class StringToFont
    {
        /// <summary>
        /// 字模的StringBuilder
        /// </summary>
        public StringBuilder sb = new StringBuilder();
        /// <summary>
        /// 硬件输出使用的StringBuilder
        /// </summary>
        public StringBuilder sb2 = new StringBuilder();
        /// <summary>
        /// 使用byte指定的集合
        /// </summary>
        public Byte[] content;
        /// <summary>
        /// 获取输入字符串的bitmap
        /// </summary>
        /// <param name="str">要显示的字符串</param>
        /// <param name="width">每个字符的宽度</param>
        /// <param name="height">每个字符的高度</param>
        /// <returns>Bitmap</returns>
        public Bitmap GetStrBMP(string str, int width, int height)
        {
            // The bitmap is str.Length * width pixels wide. Each character is drawn at x = i *
            // width in a fixed 12-point font, whatever height is requested.
            Bitmap bmp = new Bitmap(str.Length * width, height);
            Graphics g = Graphics.FromImage(bmp);
            for (int i = 0; i < str.Length; i++)
            {
                g.DrawString(str[i].ToString(), new Font("宋体", 12), Brushes.Black, new PointF(i * width, 0));
            }
            return bmp;
        }
        /// <summary>
        /// 获取输入字符串的bitmap(自动换行)
        /// </summary>
        /// <param name="str">要显示的字符串</param>
        /// <param name="width">每个字符的宽度</param>
        /// <param name="height">每个字符的高度</param>
        /// <returns>Bitmap</returns>
        public Bitmap GetStrBMP2(string str, int width, int height)
        {
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;//水平对齐方式
            sf.LineAlignment = StringAlignment.Near;//垂直对齐方式

            // Unlike GetStrBMP, this method draws the whole string in one rectangle, centred
            // horizontally and aligned to the top, and DrawString wraps lines within the width.
            Bitmap bmp = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(bmp);
            g.DrawString(str, new Font("宋体", 12), Brushes.Black, new Rectangle(0, 0, width, height), sf);
            return bmp;
        }
        /// <summary>
        /// 按照指定尺寸，输出字符串bitmap
        /// </summary>
        /// <param name="bmp">字符串的bitmap</param>
        /// <param name="pixelSize">指定绘制每个点的尺寸</param>
        /// <param name="jg">每个字体点输出的间隔</param>
        public Bitmap Display(Bitmap bmp, int pixelSize, int jg)
        {
            // Each source pixel becomes a square of pixelSize plus a gap of jg. For example, a
            // 16×16 source with pixelSize 3 and jg 1 gives a 64×64 result.
            Bitmap bmp2 = new Bitmap(bmp.Width * (pixelSize + jg), bmp.Height * (pixelSize + jg));
            Graphics g2 = Graphics.FromImage(bmp2);
            Brush b2;

            g2.FillRectangle(Brushes.Black, new Rectangle(0, 0, bmp2.Width, bmp2.Height));

            for (int i = 0; i < bmp.Width; i++)
            {
                for (int j = 0; j < bmp.Height; j++)
                {
                    // Only opaque black source pixels become white dots, and every other pixel
                    // becomes blue. The black fill above shows through the gaps.
                    if (bmp.GetPixel(i, j) == Color.FromArgb(0, 0, 0))
                        b2 = Brushes.White;
                    else
                        b2 = Brushes.Blue;
                    g2.FillRectangle(b2, new Rectangle(i * pixelSize + i * jg, j * pixelSize + j * jg, pixelSize, pixelSize));
                }
            }
            return bmp2;
        }
        /// <summary>
        /// 创建字库文件
        /// </summary>
        /// <param name="str">要转换的字符串</param>
        public void CreateCharSet(string str)
        {
          
            // Characters with codes up to 127 are drawn 8 wide and counted in len1; all others are
            // drawn 16 wide and counted in len.
            int len = 0;
            int len1 = 0;
            int width = 16;
            int height = 16;
            //计算字符串的长度，区分汉字和英文                               
            foreach(char c in str)
            {   
                int n = (int)c;
                if (n<= 127)  len1++;
                else len++;              
            }
            // Each 8-wide character produces 16 bytes and each 16-wide character produces 32. For
            // example, one ASCII character plus one Chinese character needs 16 + 32 = 48 bytes.
            content = new Byte[2*16*len+16*len1];
            int j = 0, b = 0, k = 0;
            
            foreach (char c in str)
            {
                int n = (int)c;
                if (n <= 127) width = 8;
                else  width = 16;
                Bitmap testbmp = GetStrBMP2(c.ToString(), width, height);
                for (int w = 0; w < testbmp.Width; w++)
                {
                    for (int h = 0; h < testbmp.Height; h++)
                    {
                        // The shift runs before each pixel, and a set pixel fills bit 7. After 8
                        // rows, the first row of the run has moved to bit 0 and the last row sits
                        // in bit 7. A new Bitmap starts transparent, which never equals opaque
                        // black, so only solidly drawn pixels count as set.
                        j >>= 1;//右移一位  低位移出，高位补0        
                        //j取值范围0-255
                        if (testbmp.GetPixel(w, h) == Color.FromArgb(0, 0, 0))
                            j = j | 0x80; //(128) 10000000 
                        else
                            j = j & 0x7F;  //01111111

                        //每8位，就是一个字节，然后继续下一个字节的添加
                        if (h % 8 == 7)
                        {
                            // With a height of 16, each column produces two bytes, one for rows
                            // 0–7 and one for rows 8–15. The columns follow each other left to
                            // right.
                            k++;
                            // Single-digit values are padded, so 10 is written as 0x0a and 171 as
                            // 0xab.
                            if (j.ToString("x").Length == 2)
                                sb.Append("0x" + j.ToString("x"));
                            else
                                sb.Append("0x0" + j.ToString("x"));

                            sb.Append(",");
                         
                            //分行
                            if (k == 8)
                            {
                                // A line break follows every 8 bytes. Because k is not reset
                                // between characters, a line of 8 can span two characters.
                                sb.Append("\r\n");
                                k = 0;
                            }
                            //转换为byte字集
                            content[b] = Convert.ToByte(j);
                            b++;
                            // Resetting j starts each byte clean. A set bit cleared by j & 0x7F
                            // was already shifted in place.
                            j = 0;

                        }
                    }
                }
            }
        }

        #region
        //object--byte[]相互转换
        public static byte[] ChangeObjectToByte(object obj)
        {
            try
            {
                // A failed cast, or a null or invalid field, lands in the catch and makes the
                // method return null.
                SendDataMsg message = (SendDataMsg)obj;
                byte[] MsgType = BitConverter.GetBytes(message.MsgType);
                // Layout: the MsgType bytes first, msg_index at offset 2, and the payload from
                // offset 3. The fixed offsets 2 and 3 match a MsgType that BitConverter turns into
                // two bytes, which are written in machine byte order.
                byte[] sendData = new byte[MsgType.Length + message.SendData.Length + 1];//消息类型 + 1个字节的消息序列 + 数据部分
                Array.ConstrainedCopy(MsgType, 0, sendData, 0, MsgType.Length);//消息类型
                sendData[2] = message.msg_index;//消息序列
                Array.ConstrainedCopy(message.SendData, 0, sendData, 3, message.SendData.Length);
                return sendData;
            }
            catch (System.Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// 将字节流还原成object
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static object ChangeByteToObject(Byte[] buffer)
        {
            try
            {
                // Any exception from the conversion is printed to the console and turned into a
                // null return.
                return DevManager2.ToStruct(buffer, typeof(SendDataMsg));
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return null;
            }
        }
        #endregion
    }

}
