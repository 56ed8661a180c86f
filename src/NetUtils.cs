/*
 * Static helpers for resolving a host to an address string, reading a network adapter's MAC
 * address through WMI, sending one TCP request and reading its reply, and a reversible numeric
 * text encoding. EncodeChars turns each character into a number with CharToCode, and DecodeChars
 * turns each number back with CharFromCode, which builds a hex string and parses it with
 * UnescapeUnicode.
 */
using System;
using System.Net;
using System.Management;
using System.Net.Sockets;
using System.Text;

namespace garnelio
{
    public static class NetUtils
    {
        /// <summary>
        /// 解析域名到ip地址
        /// </summary>
        /// <param name="hostname"></param>
        /// <returns></returns>
        public static string Hostname2ip(string hostname)
        {
            try
            {
                IPAddress address;
                // A literal address is returned in normalized form without a lookup; otherwise the
                // first address DNS returns is used, whatever its family. Any failure, an empty
                // address list included, is rethrown as a plain Exception carrying only the
                // message.
                if (IPAddress.TryParse(hostname, out address))
                    return address.ToString();
                return Dns.GetHostEntry(hostname).AddressList[0].ToString();
            }
            catch (Exception)
            {
                throw new Exception("域名解析失败");
            }
        }

        public static string GetNetCardMacAddress()
        {
            //找出mac
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            string Mac = "";
            // Each IP-enabled adapter overwrites Mac, so the last one enumerated wins; with none,
            // an empty string is returned.
            foreach (ManagementObject mo in moc)
            {
                if ((bool)mo["IPEnabled"] == true)
                {
                    Mac = mo["MacAddress"].ToString();
                }
            }

            return Mac;
        }

        /// <summary>
        /// The port text is trimmed before parsing and the socket is IPv4; a malformed port or IP
        /// throws FormatException, which is not caught here, while argument and socket errors come
        /// back as text prefixed with the exception kind.
        /// </summary>
        public static string GetSocket(string s, string ip_, string port_)
        {
            Socket socket = null;
            try
            {
                int port = int.Parse(port_.Trim());
                string host = ip_;

                IPAddress ip = IPAddress.Parse(host);
                IPEndPoint ipe = new IPEndPoint(ip, port);

                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.Connect(ipe);

                byte[] sendBytes = Encoding.Default.GetBytes(s);

                socket.Send(sendBytes, sendBytes.Length, SocketFlags.None);

                string recvStr = "";
                byte[] recvBytes = new byte[1024000];
                int bytes;
                // One Receive call reads what has arrived, up to the buffer size, and decodes it
                // with the same Encoding.Default used for sending; every "null" substring is then
                // removed and an empty result becomes a timeout message.
                bytes = socket.Receive(recvBytes, recvBytes.Length, 0);
                recvStr += Encoding.Default.GetString(recvBytes, 0, bytes);
                socket.Close();

                recvStr = recvStr.Replace("null", "");

                if (recvStr == "")
                { return "连接超时，请重试！"; }
                else
                { return recvStr; }
            }
            catch (ArgumentNullException e) { return "ArgumentNullException : " + e.ToString(); }
            catch (SocketException e) { return "SocketException : " + e.ToString(); }
            finally { socket?.Close(); }
        }


        /// <summary>
        /// 判断是否数字
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool isInt(string s)
        {
            try
            {
                // Surrounding whitespace and a leading sign are accepted; values outside the Int32
                // range return false.
                int.Parse(s);
                return true;
            }
            catch { return false; }
        }


        public static string EncodeChars(string s)
        {
            string newValue = "";
            // Characters are walked from last to first, so the numbers come out reversed. Example:
            // CharToCode("A") is 65 − 65536 = −65471, plus 0x160 (352) gives −65119.
            int i = s.Length - 1;
            while (i >= 0)
            {
                if (newValue == "")
                {
                    int num2 = CharToCode(s.Substring(i, 1)) + 0x160;
                    newValue = num2.ToString();
                }
                else
                {
                    newValue = string.Concat(new object[] {
                newValue, ResourceText.GetString(4234), CharToCode(s.Substring(i, 1)) + 0x160
            });
                }
                i--;
            }
            return newValue.Replace(ResourceText.GetString(4240), ResourceText.GetString(4246));
        }

        public static string DecodeChars(string s)
        {
            string str = "";
            try
            {
                string[] strArray = s.Replace(ResourceText.GetString(4252), ResourceText.GetString(4258)).Split(new char[] { '#' });
                // Walking the pieces from last to first undoes the reversal in EncodeChars; a
                // parse failure stops the loop and keeps the characters decoded so far.
                for (int i = strArray.Length - 1; i >= 0; i--)
                {
                    str = str + CharFromCode(int.Parse(strArray[i].Trim()) - 0x160);
                }
            }
            catch
            {
            }
            return str.Replace(ResourceText.GetString(4264), ResourceText.GetString(4276));
        }

        /// <summary>
        /// 返回Unicode字符串
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public static string CharFromCode(int n)
        {
            string unicodeStr = "";
            // Adds back the 65536 that CharToCode subtracts, so −65471 becomes 65, written as hex
            // "41".
            int myin = n + 65536;

            //hex字符串 
            string strUn = ResourceText.GetString(4284) + Convert.ToString(myin, 16);
            unicodeStr = UnescapeUnicode(strUn);

            return unicodeStr;
        }

        /// <summary>
        /// 功能描述 ： 将汉字转换为Asc字符
        /// 输入参数 ： String型参数
        /// </summary>
        public static int CharToCode(string s)
        {
            int n = System.Convert.ToInt32(s[0]);

            //10进制转成16进制
            string hex = System.Convert.ToString(n, 16);

            //16进制转成10进制
            hex = System.Convert.ToString(n, 10);
            n = int.Parse(hex) - 65536;
            return n;
        }

        /// <summary>
        /// Unicode字符转换成显示文字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string UnescapeUnicode(string str)
        {
            string outStr = "";
            if (!string.IsNullOrEmpty(str))
            {
                // The piece before the first 'u' is skipped and each later piece is parsed as hex
                // into one char; a malformed piece makes the method return the exception message
                // instead.
                string[] strlist = str.Replace(ResourceText.GetString(4292), "").Split('u');
                try
                {
                    for (int i = 1; i < strlist.Length; i++)
                    {
                        //将unicode字符转为10进制整数，然后转为char中文字符  
                        outStr += (char)int.Parse(strlist[i], System.Globalization.NumberStyles.HexNumber);
                    }
                }
                catch (FormatException ex)
                {
                    outStr = ex.Message;
                }
            }
            return outStr;
        }
    }
}
