/*
 * Builds text commands of the form KEYWORD [sender] [receiver] [payload and sends each one with
 * SendTo on the shared PubData.sock to port 8888 at serIP, encoded as UTF-16. Every SendMessage
 * overload ends in SockSend and returns the byte count that SendTo reports. The MsgType overload
 * either formats CLEARLINK and STARTPROGRAM commands itself or hands off to the other overloads.
 * RTF payloads longer than 1024 characters are not sent inline: they are stored through
 * PubData.Sp_YYMsg.AddMsgL, and only the id it returns travels in an MSGL command, which is why
 * the constructor checks Sp_YYMsg.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
namespace GallaVan.MsgCode
{
    public class MessageToJT
    {
        /// <summary>
        /// 发送所使用的IP(默认为配置文件设置的IP).
        /// </summary>
        public string serIP = PubData.serverIP;
        /// <summary>
        /// Message to JT构造.
        /// </summary>
        public MessageToJT()
        {
            // The new PubData instance is discarded, so this line matters only through what the
            // PubData constructor does; the RTF overload later dereferences PubData.Sp_YYMsg.
            if (PubData.Sp_YYMsg == null) new PubData();
        }
        /// <summary>
        /// 发送消息(发送消息到简通).
        /// </summary>
        /// <param name="sender">发送人ID</param>
        /// <param name="reciver">接收人列表</param>
        /// <param name="text">消息文本内容</param>
        /// <param name="rtf">消息文本内容(Rtf格式)</param>
        public int  SendMessage(string sender, string reciver, string text, string rtf)
        {
            string Xx = "";
            // A null or empty rtf means only plain text was given, so the text is converted to RTF
            // here before the size check.
            if ((rtf??"")=="")
            { 
                // Assigning Text and then reading Rtf turns plain text into RTF markup without any
                // RTF being built by hand.
                RichTextBox r = new RichTextBox();
                r.Text = text;
                // The limit counts RTF characters, not encoded bytes; at two bytes per UTF-16
                // character, an inline MSG payload can reach about 2048 bytes plus the header.
                if (r.Rtf.Length > 1024)//大消息发送(路径发送)
                {
                    // Only the returned id is put into the command, so the receiver has to look
                    // the body up by that id.
                    string msgid = PubData.Sp_YYMsg.AddMsgL(sender, reciver, r.Rtf).ToString();
                    Xx = "MSGL [" + sender + "] [" + reciver + "] [" + msgid;
                }
                else
                    Xx = "MSG [" + sender + "] [" + reciver + "] [" + r.Rtf;
            }
            else
            {
                if (rtf.Length > 1024)//大消息发送(路径发送)
                {
                    string msgid = PubData.Sp_YYMsg.AddMsgL(sender, reciver, rtf).ToString();
                    Xx = "MSGL [" + sender + "] [" + reciver + "] [" + msgid;
                }
                else
                    Xx = "MSG [" + sender + "] [" + reciver + "] [" + rtf;
            }
          // Returns the byte count from SendTo; an invalid serIP makes IPAddress.Parse throw
          // before anything is sent.
          return  SockSend(Xx);
        }
        /// <summary>
        /// 发送消息(发送消息到简通).
        /// </summary>
        /// <param name="sender">发送人ID</param>
        /// <param name="reciver">接收人列表</param>
        /// <param name="text">消息文本内容</param>
        public int SendMessage(string sender, string reciver, string text)
        {
            string Xx = "";
            // MSGTEXT sends the text as given, with no RTF conversion and no size limit.
            Xx = "MSGTEXT [" + sender + "] [" + reciver + "] [" + text;
            return SockSend(Xx);
        }
        /// <summary>
        /// 发送消息(发送消息到简通).
        /// </summary>
        /// <param name="sender">发送人ID</param>
        /// <param name="reciver">接收人列表</param>
        /// <param name="MT">消息类型</param>
        /// <param name="workid">个人消息任务id(消息类型StartProgram,ClearLink有效,没有请用null值)</param>
        /// <param name="program">个人消息程序(消息类型StartProgram,ClearLink有效,没有请用null值)</param>
        /// <param name="text">消息文本内容</param>
         public int SendMessage(string sender, string reciver, string workid, string program, string text, MsgType MT)
        {
            string Xx = "";
            // Adds the extension case-insensitively, so "notepad" becomes "notepad.exe", while
            // "App.EXE" is left unchanged; a null program stays null and appears as an empty
            // string in the command.
            if (program != null && !program.ToLower().EndsWith(".exe")) program += ".exe";
            switch (MT)
            {
                case MsgType.CLEARLINK:
                    // The payload is program, an asterisk, workid, two spaces and then the text,
                    // for example "calc.exe*42  hi".
                    Xx = "CLEARLINK [" + sender + "] [" + reciver + "] [" + program + "*" + workid + "  " + text;
                    return SockSend(Xx);
                case MsgType.STARTPROGRAM:
                    Xx = "STARTPROGRAM [" + sender + "] [" + reciver + "] [" + program + "*" + workid + "  " + text;
                    return SockSend(Xx);
                case MsgType.MSG:
                    // An empty rtf forces the RTF overload to convert text, so this sends either
                    // an inline MSG or a stored MSGL.
                    return SendMessage(sender, reciver, text, "");
                case MsgType.MSGTEXT:
                    Xx = "MSGTEXT [" + sender + "] [" + reciver + "] [" + text;
                    return SockSend(Xx);
                // Any other MsgType value is treated like MSG.
                default:
                    return SendMessage(sender, reciver, text, "");
            }
        }
        /// <summary>
        /// SOCK发送.
        /// </summary>
        /// <param name="Msg">发送的消息</param>
        public int  SockSend(string Msg)
        {
            //发送数据到指定的计算机
            

            //将IP地址和端口号绑定到网络节点endpoint
            PubData.serverEP = new IPEndPoint(IPAddress.Parse(serIP), 8888);
            //把发送的字符串编码为字节

            byte[] recvBytes = System.Text.Encoding.Unicode.GetBytes(Msg);
            //发送recvBytes数组，服务端将收到该数组:
            return PubData.sock.SendTo(recvBytes, PubData.serverEP);
        }
    }
}
