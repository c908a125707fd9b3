// Stand-in for S7.Net (NuGet package S7netplus), which NuGet does not serve here: only the members that Form1 calls.
// It speaks the S7 subset that they need (ISO-on-TCP on port 102: COTP connect, setup communication, read var and
// write var on DB words, byte ranges and I / M bits) to the address it is given, so it talks to a real S7-400 as well
// as to the PLC stand-in in stubs/PlcStandIn. One request and its answer at a time: the form's workers share one Plc.
using System;
using System.IO;
using System.Net.Sockets;

namespace S7.Net
{
    public enum CpuType
    {
        S7400 = 20
    }

    public enum ErrorCode
    {
        NoError = 0,
        ConnectionError = 2
    }

    public enum DataType
    {
        DataBlock = 0x84
    }

    public class Plc
    {
        private const byte Inputs = 0x81, Flags = 0x83;
        private readonly string _ip;
        private readonly byte _tsap;
        private readonly object _exchange = new object();
        private TcpClient _client;
        private NetworkStream _stream;
        private ushort _pduReference;

        public Plc(CpuType cpu, string ip, short rack, short slot)
        {
            _ip = ip;
            _tsap = (byte)(rack * 32 + slot);
        }

        public ErrorCode Open()
        {
            try
            {
                _client = new TcpClient();
                _client.Connect(_ip, 102);
                _stream = _client.GetStream();
                _stream.ReadTimeout = _stream.WriteTimeout = 5000;
                lock (_exchange)
                {
                    var request = new byte[] { 3, 0, 0, 22, 0x11, 0xE0, 0, 0, 0, 1, 0, 0xC0, 1, 0x0A, 0xC1, 2, 1, 0, 0xC2, 2, 1, _tsap };
                    _stream.Write(request, 0, request.Length);
                    if (ReceiveFrame()[5] != 0xD0) throw new IOException("connection refused by the PLC");
                }
                Exchange(new byte[] { 0xF0, 0, 0, 1, 0, 1, 0x03, 0xC0 }, new byte[0]);
                return ErrorCode.NoError;
            }
            catch (Exception)
            {
                Close();
                return ErrorCode.ConnectionError;
            }
        }

        public void Close()
        {
            if (_client != null) _client.Close();
        }

        public object Read(string variable)
        {
            Parse(variable, out var area, out var db, out var address, out var bit);
            var data = ReadItem(bit ? (byte)1 : (byte)2, bit ? 1 : 2, area, db, address);
            if (bit) return data[0] != 0;
            return (ushort)(data[0] << 8 | data[1]);
        }

        public byte[] ReadBytes(DataType dataType, int db, int startByte, int count)
        {
            // The whole range goes out in one request, whereas S7netplus splits a ReadBytes that
            // does not fit the negotiated PDU into several reads; here no such split happens.
            return ReadItem(2, count, (byte)dataType, db, startByte * 8);
        }

        public void Write(string variable, object value)
        {
            Parse(variable, out var area, out var db, out var address, out var bit);
            byte[] data;
            if (bit)
            {
                data = new byte[] { 0, 3, 0, 1, Convert.ToBoolean(value) ? (byte)1 : (byte)0 };
            }
            else
            {
                // Only bool and 16-bit word values are written, since no other address form gets
                // past Parse.
                var word = Convert.ToUInt16(value);
                data = new byte[] { 0, 4, 0, 16, (byte)(word >> 8), (byte)word };
            }
            var answer = Exchange(Item(5, bit ? (byte)1 : (byte)2, bit ? 1 : 2, area, db, address), data);
            if (answer[0] != 0xFF) throw new IOException("the PLC refused the write of " + variable + ": return code " + answer[0]);
        }

        // "DBn.DBWm" is a word of a data block; "Ix.y" and "Mx.y" are bits of the inputs and the flags.
        private static void Parse(string variable, out byte area, out int db, out int address, out bool bit)
        {
            var parts = variable.ToUpperInvariant().Split('.');
            if (parts[0].StartsWith("DB") && parts[1].StartsWith("DBW"))
            {
                area = (byte)DataType.DataBlock;
                db = int.Parse(parts[0].Substring(2));
                address = int.Parse(parts[1].Substring(3)) * 8;
                bit = false;
            }
            else if ((parts[0][0] == 'I' || parts[0][0] == 'M') && parts.Length == 2)
            {
                area = parts[0][0] == 'I' ? Inputs : Flags;
                db = 0;
                address = int.Parse(parts[0].Substring(1)) * 8 + int.Parse(parts[1]);
                bit = true;
            }
            else
            {
                // S7netplus also reads and writes DBX, DBB and DBD addresses and the Q area, all
                // of which this stub rejects here.
                throw new ArgumentException("not an address that this S7.Net reads or writes: " + variable);
            }
        }

        private static byte[] Item(byte function, byte transportSize, int count, byte area, int db, int address)
        {
            return new byte[]
            {
                function, 1, 0x12, 0x0A, 0x10, transportSize, (byte)(count >> 8), (byte)count, (byte)(db >> 8), (byte)db,
                area, (byte)(address >> 16), (byte)(address >> 8), (byte)address
            };
        }

        private byte[] ReadItem(byte transportSize, int count, byte area, int db, int address)
        {
            var answer = Exchange(Item(4, transportSize, count, area, db, address), new byte[0]);
            if (answer[0] != 0xFF) throw new IOException("the PLC refused the read: return code " + answer[0]);
            var length = answer[1] == 4 ? (answer[2] << 8 | answer[3]) / 8 : answer[2] << 8 | answer[3];
            var result = new byte[length];
            Array.Copy(answer, 4, result, 0, length);
            return result;
        }

        // Sends one S7 job (TPKT, COTP data, S7 header, parameter, data) and returns the data of its ack-data.
        private byte[] Exchange(byte[] parameter, byte[] data)
        {
            lock (_exchange)
            {
                var length = 17 + parameter.Length + data.Length;
                var frame = new byte[length];
                var reference = ++_pduReference;
                new byte[]
                {
                    3, 0, (byte)(length >> 8), (byte)length, 2, 0xF0, 0x80, 0x32, 1, 0, 0, (byte)(reference >> 8), (byte)reference,
                    (byte)(parameter.Length >> 8), (byte)parameter.Length, (byte)(data.Length >> 8), (byte)data.Length
                }.CopyTo(frame, 0);
                parameter.CopyTo(frame, 17);
                data.CopyTo(frame, 17 + parameter.Length);
                _stream.Write(frame, 0, frame.Length);

                var answer = ReceiveFrame();
                if (answer[7] != 0x32 || answer[8] != 3) throw new IOException("not an S7 ack-data");
                if (answer[17] != 0 || answer[18] != 0) throw new IOException("S7 error class " + answer[17] + ", code " + answer[18]);
                var parameterLength = answer[13] << 8 | answer[14];
                var dataLength = answer[15] << 8 | answer[16];
                var result = new byte[dataLength];
                Array.Copy(answer, 19 + parameterLength, result, 0, dataLength);
                return result;
            }
        }

        private byte[] ReceiveFrame()
        {
            var header = ReceiveBytes(new byte[4], 0);
            var frame = new byte[header[2] << 8 | header[3]];
            header.CopyTo(frame, 0);
            return ReceiveBytes(frame, 4);
        }

        private byte[] ReceiveBytes(byte[] buffer, int offset)
        {
            while (offset < buffer.Length)
            {
                var n = _stream.Read(buffer, offset, buffer.Length - offset);
                if (n == 0) throw new IOException("the PLC closed the connection");
                offset += n;
            }
            return buffer;
        }
    }
}
