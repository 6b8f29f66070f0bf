// One client connection of the SQL Server stand-in: reads TDS messages, answers the login, and
// runs each batch or RPC request on a PostgreSQL connection of its own, so that @@IDENTITY
// (lastval) is the last identity made on the same connection.
using System.Net.Sockets;
using System.Text;
using Npgsql;

namespace SqlServerStandIn;

class Session
{
    const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;
    const int PacketSize = 4096;

    readonly TcpClient _client;
    readonly NetworkStream _stream;
    readonly string _pgConnectionString;
    NpgsqlConnection _pg;

    public Session(TcpClient client, string pgConnectionString)
    {
        _client = client;
        _stream = client.GetStream();
        _pgConnectionString = pgConnectionString;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                (byte type, byte[] payload) = ReadMessage();
                if (payload == null) break;
                var reply = new TdsWriter();
                switch (type)
                {
                    case PreLogin: WritePreLogin(reply); break;
                    case Login7: Login(reply); break;
                    case SqlBatch: Batch(payload, reply); break;
                    case Rpc: new RpcRequest(payload).Run(_pg, reply); break;
                    case Attention: reply.Done(TdsWriter.DoneAttn, 0, 0); break;
                    default: reply.Error("Unsupported TDS message " + type); reply.Done(TdsWriter.DoneError, 0, 0); break;
                }
                Send(reply.ToArray());
            }
        }
        catch (IOException) { }
        catch (Exception ex) { Console.Error.WriteLine(ex); }
        finally
        {
            _pg?.Dispose();
            _client.Dispose();
        }
    }

    (byte, byte[]) ReadMessage()
    {
        var payload = new MemoryStream();
        byte type = 0;
        byte[] header = new byte[8];
        while (true)
        {
            if (!ReadExactly(header)) return (0, null);
            type = header[0];
            int length = (header[2] << 8) | header[3];
            byte[] body = new byte[length - 8];
            if (!ReadExactly(body)) return (0, null);
            payload.Write(body);
            if ((header[1] & 0x01) != 0) return (type, payload.ToArray());
        }
    }

    bool ReadExactly(byte[] buffer)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int n = _stream.Read(buffer, read, buffer.Length - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    void Send(byte[] data)
    {
        int offset = 0;
        byte packetId = 1;
        do
        {
            int chunk = Math.Min(PacketSize - 8, data.Length - offset);
            bool last = offset + chunk == data.Length;
            int length = chunk + 8;
            byte[] header = { Reply, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 0, packetId++, 0 };
            _stream.Write(header);
            _stream.Write(data, offset, chunk);
            offset += chunk;
        } while (offset < data.Length);
    }

    static void WritePreLogin(TdsWriter reply)
    {
        // VERSION, ENCRYPTION (not supported, so the client logs in without TLS), INSTOPT, THREADID, MARS.
        byte[][] values = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            reply.Byte((byte)i);
            reply.UShortBE(offset);
            reply.UShortBE(values[i].Length);
            offset += values[i].Length;
        }
        reply.Byte(0xFF);
        foreach (byte[] v in values) reply.Bytes(v);
    }

    void Login(TdsWriter reply)
    {
        _pg = new NpgsqlConnection(_pgConnectionString);
        _pg.Open();
        reply.EnvChange(1, Encoding.Unicode.GetBytes("galmelix"), true);
        reply.EnvChange(7, TdsWriter.Collation, false);
        reply.EnvChange(4, Encoding.Unicode.GetBytes(PacketSize.ToString()), true);
        reply.LoginAck();
        reply.Done(0, 0, 0);
    }

    void Batch(byte[] payload, TdsWriter reply)
    {
        int headers = BitConverter.ToInt32(payload, 0);
        string sql = Encoding.Unicode.GetString(payload, headers, payload.Length - headers);
        Executor.Run(_pg, TSql.Translate(sql), new List<NpgsqlParameter>(), reply, TdsWriter.DoneToken);
        reply.Done(0, 0, 0);
    }
}
