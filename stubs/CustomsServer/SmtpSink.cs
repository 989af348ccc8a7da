/*
 * Listens for SMTP on the loopback port and serves each connection on its own background thread.
 * Each message is written as a .tmp file and then renamed to .eml, so the folder shows a message
 * only once it is complete. Unlike a mail server, it relays nothing and adds no Received or
 * Return-Path header.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CustomsServer
{
    /// <summary>
    /// SMTP sink without TLS: accepts any login and every message, and writes each message to its
    /// own file in the mail folder: one "X-Rcpt-To:" line per envelope recipient, then the DATA.
    /// </summary>
    internal class SmtpSink
    {
        private readonly int port;
        private readonly string dir;
        private int count;

        public SmtpSink(int port, string dir)
        {
            this.port = port;
            this.dir = dir;
        }

        public void Start()
        {
            Directory.CreateDirectory(dir);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread accept = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            });
            accept.IsBackground = true;
            accept.Start();
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    BufferedStream input = new BufferedStream(stream);
                    List<string> rcpt = new List<string>();
                    Reply(stream, "220 localhost customs SMTP sink");
                    string line;
                    while ((line = ReadLine(input)) != null)
                    {
                        string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        switch (words.Length > 0 ? words[0].ToUpperInvariant() : "")
                        {
                            // EHLO and HELO leave the recipient list as it is, although RFC 5321
                            // has them reset the mail transaction as RSET does.
                            case "EHLO":
                                Reply(stream, "250-localhost\r\n250-AUTH LOGIN PLAIN\r\n250-8BITMIME\r\n250 OK");
                                break;
                            case "HELO":
                                Reply(stream, "250 localhost");
                                break;
                            case "AUTH":
                                string mech = words.Length > 1 ? words[1].ToUpperInvariant() : "";
                                if (mech == "LOGIN")
                                {
                                    if (words.Length < 3)
                                    {
                                        Reply(stream, "334 VXNlcm5hbWU6");
                                        ReadLine(input);
                                    }
                                    Reply(stream, "334 UGFzc3dvcmQ6");
                                    ReadLine(input);
                                    Reply(stream, "235 2.7.0 Authentication successful");
                                }
                                else if (mech == "PLAIN")
                                {
                                    if (words.Length < 3)
                                    {
                                        Reply(stream, "334 ");
                                        ReadLine(input);
                                    }
                                    Reply(stream, "235 2.7.0 Authentication successful");
                                }
                                else
                                {
                                    Reply(stream, "504 5.5.4 Unrecognized authentication type");
                                }
                                break;
                            // Commands are accepted in any order: RCPT needs no MAIL first, and
                            // DATA needs no recipient, where an RFC 5321 server answers 503. The
                            // MAIL sender is not kept anywhere.
                            case "MAIL":
                                rcpt.Clear();
                                Reply(stream, "250 OK");
                                break;
                            case "RCPT":
                                rcpt.Add(Address(line));
                                Reply(stream, "250 OK");
                                break;
                            case "DATA":
                                Reply(stream, "354 End data with <CR><LF>.<CR><LF>");
                                if (!Receive(input, rcpt))
                                {
                                    return;
                                }
                                rcpt.Clear();
                                Reply(stream, "250 OK queued");
                                break;
                            case "RSET":
                                rcpt.Clear();
                                Reply(stream, "250 OK");
                                break;
                            case "NOOP":
                                Reply(stream, "250 OK");
                                break;
                            case "QUIT":
                                Reply(stream, "221 Bye");
                                return;
                            default:
                                Reply(stream, "502 5.5.2 Command not implemented");
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("smtp: " + ex.Message);
            }
        }

        /// <summary>Reads DATA up to the lone "." line and writes the message file.</summary>
        private bool Receive(Stream input, List<string> rcpt)
        {
            MemoryStream message = new MemoryStream();
            byte[] head = Encoding.UTF8.GetBytes(string.Concat(rcpt.ConvertAll(r => "X-Rcpt-To: " + r + "\r\n")));
            message.Write(head, 0, head.Length);
            while (true)
            {
                byte[] line = ReadBytes(input);
                if (line == null)
                {
                    return false;
                }
                if (line.Length == 1 && line[0] == '.')
                {
                    break;
                }
                int skip = line.Length > 0 && line[0] == '.' ? 1 : 0;
                message.Write(line, skip, line.Length - skip);
                message.Write(new byte[] { 13, 10 }, 0, 2);
            }
            string name = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Interlocked.Increment(ref count);
            string temp = Path.Combine(dir, name + ".tmp");
            File.WriteAllBytes(temp, message.ToArray());
            File.Move(temp, Path.Combine(dir, name + ".eml"));
            return true;
        }

        private static string Address(string line)
        {
            string text = line.Substring(line.IndexOf(':') + 1).Trim();
            int close = text.IndexOf('>');
            return text.StartsWith("<") && close > 0 ? text.Substring(1, close - 1) : text.Split(' ')[0];
        }

        private static void Reply(Stream stream, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text + "\r\n");
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }

        private static string ReadLine(Stream input)
        {
            byte[] line = ReadBytes(input);
            return line == null ? null : Encoding.UTF8.GetString(line);
        }

        /// <summary>One line without its CR LF; null at the end of the stream.</summary>
        private static byte[] ReadBytes(Stream input)
        {
            MemoryStream line = new MemoryStream();
            int b;
            while ((b = input.ReadByte()) >= 0 && b != '\n')
            {
                line.WriteByte((byte)b);
            }
            if (b < 0 && line.Length == 0)
            {
                return null;
            }
            byte[] data = line.ToArray();
            return data.Length > 0 && data[data.Length - 1] == '\r' ? SubArray(data, data.Length - 1) : data;
        }

        private static byte[] SubArray(byte[] data, int length)
        {
            byte[] copy = new byte[length];
            Array.Copy(data, copy, length);
            return copy;
        }
    }
}
