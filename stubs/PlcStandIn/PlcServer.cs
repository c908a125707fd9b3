// Stand-in for the paint shop's Siemens S7-400 PLC (a device), for runs and tests on this machine. It answers the
// S7 subset that S7.Net speaks (COTP connect, setup communication, read var and write var on data blocks, flags M
// and inputs I) on 127.0.0.1 from a memory image loaded from plc-image.txt, takes lines such as "DB21.DBW128 = 6"
// that set a value while it runs, and reports every write that it receives and every connection that ends.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PlcStandIn
{
    public class PlcServer : IDisposable
    {
        private const byte Fine = 0xFF, NoSuchObject = 0x0A, OutOfRange = 0x05;
        private readonly Dictionary<string, byte[]> _areas = new Dictionary<string, byte[]>();
        private readonly List<TcpClient> _clients = new List<TcpClient>();
        private readonly Action<string> _report;
        private TcpListener _listener;

        public PlcServer(string imageFile, Action<string> report)
        {
            _report = report;
            foreach (var line in File.ReadAllLines(imageFile))
            {
                if (line.Trim().Length > 0 && !line.StartsWith("#")) Set(line);
            }
        }

        public void Start(int port = 102)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Stop();
            lock (_clients) _clients.ForEach(c => c.Close());
        }

        // "DBn.DBWm = 6" sets a word, "DBn.DBBm = 7" a byte, "DBn.DBBm = \"text\"" bytes from m on, "Mx.y = 1" and
        // "Ix.y = 0" a bit. An area grows to hold what is set.
        public void Set(string line)
        {
            var parts = line.Split(new[] { '=' }, 2);
            var address = parts[0].Trim().ToUpperInvariant();
            var value = parts[1].Trim();
            var dot = address.IndexOf('.');
            var area = address.Substring(0, address.StartsWith("DB") ? dot : 1);
            if (area.StartsWith("DB"))
            {
                var start = int.Parse(address.Substring(dot + 4));
                var bytes = value.StartsWith("\"") ? Encoding.ASCII.GetBytes(value.Trim('"'))
                    : address.Substring(dot + 1, 3) == "DBW" ? new[] { (byte)(int.Parse(value) >> 8), (byte)int.Parse(value) }
                    : address.Substring(dot + 1, 3) == "DBB" ? new[] { byte.Parse(value) }
                    : throw new FormatException("not a DBW or DBB address: " + address);
                Store(area, start * 8, bytes, false, true);
            }
            else if (area == "M" || area == "I")
            {
                Store(area, int.Parse(address.Substring(1, dot - 1)) * 8 + int.Parse(address.Substring(dot + 1)),
                    new[] { (byte)(int.Parse(value) != 0 ? 1 : 0) }, true, true);
            }
            else
            {
                throw new FormatException("not a DB, M or I address: " + address);
            }
        }

        private byte Store(string area, int address, byte[] bytes, bool bit, bool grow)
        {
            lock (_areas)
            {
                if (!_areas.TryGetValue(area ?? "", out var memory) && !grow) return NoSuchObject;
                var end = address / 8 + bytes.Length;
                if (memory == null || memory.Length < end)
                {
                    if (!grow) return OutOfRange;
                    Array.Resize(ref memory, end);
                    _areas[area] = memory;
                }
                if (bit)
                {
                    memory[address / 8] = (byte)(memory[address / 8] & ~(1 << address % 8) | (bytes[0] & 1) << address % 8);
                }
                else
                {
                    bytes.CopyTo(memory, address / 8);
                }
                return Fine;
            }
        }

        private byte Load(string area, int address, int length, bool bit, out byte[] bytes)
        {
            lock (_areas)
            {
                bytes = null;
                if (!_areas.TryGetValue(area ?? "", out var memory)) return NoSuchObject;
                if (address / 8 + length > memory.Length) return OutOfRange;
                bytes = bit ? new[] { (byte)(memory[address / 8] >> address % 8 & 1) } : memory.Skip(address / 8).Take(length).ToArray();
                return Fine;
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    var client = _listener.AcceptTcpClient();
                    lock (_clients) _clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                var stream = client.GetStream();
                byte[] frame;
                while ((frame = ReadFrame(stream)) != null)
                {
                    var answer = frame[5] == 0xE0 ? ConnectConfirm(frame) : Answer(frame);
                    stream.Write(answer, 0, answer.Length);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            client.Close();
            lock (_clients) _clients.Remove(client);
            _report("connection closed");
        }

        private static byte[] ReadFrame(Stream stream)
        {
            var header = new byte[4];
            if (!Fill(stream, header, 0)) return null;
            var frame = new byte[header[2] << 8 | header[3]];
            header.CopyTo(frame, 0);
            return Fill(stream, frame, 4) ? frame : null;
        }

        private static bool Fill(Stream stream, byte[] buffer, int offset)
        {
            while (offset < buffer.Length)
            {
                var n = stream.Read(buffer, offset, buffer.Length - offset);
                if (n == 0) return false;
                offset += n;
            }
            return true;
        }

        // The connect confirm is the connect request with D0 in place of E0.
        private static byte[] ConnectConfirm(byte[] request)
        {
            // This confirms any connect request whatever TSAP it names, whereas a real S7-400
            // refuses a rack and slot that hold no CPU.
            var confirm = (byte[])request.Clone();
            confirm[5] = 0xD0;
            return confirm;
        }

        // An S7 job at byte 7 (after TPKT and COTP data): header of 10 bytes, then the parameter, then the data.
        private byte[] Answer(byte[] job)
        {
            var parameter = job.Skip(17).Take(job[13] << 8 | job[14]).ToArray();
            var data = job.Skip(17 + parameter.Length).ToArray();
            var answerParameter = new List<byte> { parameter[0], parameter[1] };
            var answerData = new List<byte>();
            // A function other than setup communication, read var or write var gets an answer with
            // no data and no error, whereas a real PLC reports an error for a job it does not
            // know.
            switch (parameter[0])
            {
                case 0xF0:
                    var pdu = Math.Min(parameter[6] << 8 | parameter[7], 960);
                    answerParameter = new List<byte> { 0xF0, 0, 0, 1, 0, 1, (byte)(pdu >> 8), (byte)pdu };
                    break;
                case 0x04:
                    for (var i = 0; i < parameter[1]; i++)
                    {
                        var item = ItemAt(parameter, i, out var bit, out var length);
                        var code = Load(item.Key, item.Value, length, bit, out var bytes);
                        if (code != Fine)
                        {
                            answerData.AddRange(new byte[] { code, 0, 0, 0 });
                            continue;
                        }
                        var bits = bit ? 1 : length * 8;
                        answerData.AddRange(new byte[] { Fine, (byte)(bit ? 3 : 4), (byte)(bits >> 8), (byte)bits });
                        answerData.AddRange(bytes);
                        if (bytes.Length % 2 == 1 && i < parameter[1] - 1) answerData.Add(0);
                    }
                    break;
                case 0x05:
                    var offset = 0;
                    for (var i = 0; i < parameter[1]; i++)
                    {
                        var item = ItemAt(parameter, i, out var bit, out var length);
                        var bits = data[offset + 2] << 8 | data[offset + 3];
                        var bytes = data.Skip(offset + 4).Take(data[offset + 1] == 4 ? bits / 8 : (bits + 7) / 8).ToArray();
                        offset += 4 + bytes.Length + bytes.Length % 2;
                        var code = Store(item.Key, item.Value, bytes, bit, false);
                        answerData.Add(code);
                        _report("write " + Name(item.Key, item.Value, bit, bytes.Length) + " = " +
                            (bytes.Length == 2 ? (bytes[0] << 8 | bytes[1]).ToString() : string.Join(" ", bytes)) +
                            (code == Fine ? "" : " refused (" + code + ")"));
                    }
                    break;
            }
            return Frame(job, answerParameter, answerData);
        }

        // Item i of a read or write parameter: 12 0A 10 TS CC CC DB DB AR AD AD AD; gives the area's name and the bit address.
        private static KeyValuePair<string, int> ItemAt(byte[] parameter, int i, out bool bit, out int length)
        {
            var at = 2 + 12 * i;
            bit = parameter[at + 3] == 1;
            length = parameter[at + 4] << 8 | parameter[at + 5];
            var db = parameter[at + 6] << 8 | parameter[at + 7];
            var area = parameter[at + 8] == 0x84 ? "DB" + db : parameter[at + 8] == 0x83 ? "M" : parameter[at + 8] == 0x81 ? "I" : null;
            return new KeyValuePair<string, int>(area, parameter[at + 9] << 16 | parameter[at + 10] << 8 | parameter[at + 11]);
        }

        private static string Name(string area, int address, bool bit, int length)
        {
            if (bit) return area + address / 8 + "." + address % 8;
            return area + ".DB" + (length == 2 ? "W" : "B") + address / 8;
        }

        private static byte[] Frame(byte[] job, List<byte> parameter, List<byte> data)
        {
            // The error class and error code at bytes 17 and 18 are always zero here, whereas a
            // real PLC sets them when it cannot carry out a job.
            var length = 19 + parameter.Count + data.Count;
            var frame = new List<byte>
            {
                3, 0, (byte)(length >> 8), (byte)length, 2, 0xF0, 0x80, 0x32, 3, 0, 0, job[11], job[12],
                (byte)(parameter.Count >> 8), (byte)parameter.Count, (byte)(data.Count >> 8), (byte)data.Count, 0, 0
            };
            frame.AddRange(parameter);
            frame.AddRange(data);
            return frame.ToArray();
        }
    }
}
