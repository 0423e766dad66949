// Stand-in for the radio module, which these machines lack. It plays the module on TCP for the
// form's network link: A5 FF frames set and query RSSI, address, channel and beep, and it
// answers as readData expects. No window, no serial side, no settings file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Device
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 27011;
            // Set command -> stored value: RSSI, address (high byte first), channel, beep.
            var values = new Dictionary<byte, byte[]>
            {
                { 0x3C, new byte[1] }, { 0x31, new byte[2] }, { 0x33, new byte[1] }, { 0x35, new byte[1] }
            };
            // Query command -> the set command whose frame carries the answer.
            var queries = new Dictionary<byte, byte> { { 0x3D, 0x3C }, { 0x32, 0x31 }, { 0x34, 0x33 }, { 0x36, 0x35 } };

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("radio module stand-in on 127.0.0.1:" + port);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    var pending = new List<byte>();
                    var buffer = new byte[1024];
                    int n;
                    while ((n = Read(stream, buffer)) > 0)
                    {
                        pending.AddRange(buffer.Take(n));
                        byte[] frame;
                        while ((frame = NextFrame(pending)) != null)
                        {
                            Console.WriteLine("received: " + Hex(frame));
                            if (frame.Length < 5 || frame.Sum(b => b) % 256 != 0)
                                continue;
                            byte cmd = frame[3];
                            byte[] data = frame.Skip(4).Take(frame.Length - 5).ToArray();
                            byte[] answer;
                            if (values.ContainsKey(cmd) && data.Length == values[cmd].Length)
                                answer = Frame(cmd, values[cmd] = data);
                            else if (queries.ContainsKey(cmd) && data.Length == 0)
                                answer = Frame(queries[cmd], values[queries[cmd]]);
                            else
                                continue;
                            stream.Write(answer, 0, answer.Length);
                            Console.WriteLine("answer:   " + Hex(answer));
                        }
                    }
                }
            }
        }

        static int Read(NetworkStream stream, byte[] buffer)
        {
            try { return stream.Read(buffer, 0, buffer.Length); }
            catch (System.IO.IOException) { return 0; }
        }

        // Takes the first whole A5 FF frame off the front of pending, dropping bytes before it.
        static byte[] NextFrame(List<byte> pending)
        {
            while (pending.Count >= 2 && !(pending[0] == 0xA5 && pending[1] == 0xFF))
                pending.RemoveAt(0);
            if (pending.Count < 3 || pending.Count < 3 + pending[2])
                return null;
            byte[] frame = pending.Take(3 + pending[2]).ToArray();
            pending.RemoveRange(0, frame.Length);
            return frame;
        }

        // A5 FF, length, command, data, then the checksum that brings the sum to 0 mod 256.
        static byte[] Frame(byte cmd, byte[] data)
        {
            var frame = new List<byte> { 0xA5, 0xFF, (byte)(data.Length + 2), cmd };
            frame.AddRange(data);
            frame.Add((byte)(256 - frame.Sum(b => b) % 256));
            return frame.ToArray();
        }

        static string Hex(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", " ");
        }
    }
}
