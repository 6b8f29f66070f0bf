// Builds the tokens of a TDS reply: login, errors, DONE, result sets and output values.
using System.Text;

namespace SqlServerStandIn;

class TdsWriter
{
    public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
    public const byte DoneToken = 0xFD, DoneInProc = 0xFF, DoneProc = 0xFE;
    // SQL_Latin1_General_CP1_CI_AS: code page 1252, case-insensitive.
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    readonly MemoryStream _out = new MemoryStream();

    public byte[] ToArray() => _out.ToArray();
    public void Byte(byte b) => _out.WriteByte(b);
    public void Bytes(byte[] b) => _out.Write(b);
    public void UShort(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
    public void UShortBE(int v) { Byte((byte)(v >> 8)); Byte((byte)v); }
    public void Int(int v) => Bytes(BitConverter.GetBytes(v));
    public void Long(long v) => Bytes(BitConverter.GetBytes(v));
    public void BVarChar(string s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void EnvChange(byte type, byte[] newValue, bool unicode)
    {
        int count = unicode ? newValue.Length / 2 : newValue.Length;
        Byte(0xE3);
        UShort(1 + 1 + newValue.Length + 1);
        Byte(type);
        Byte((byte)count);
        Bytes(newValue);
        Byte(0);
    }

    public void LoginAck()
    {
        string name = "SQL Server stand-in";
        Byte(0xAD);
        UShort(1 + 4 + 1 + name.Length * 2 + 4);
        Byte(1);
        Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        BVarChar(name);
        Bytes(new byte[] { 16, 0, 0, 0 });
    }

    public void Error(string message)
    {
        int length = 4 + 1 + 1 + 2 + message.Length * 2 + 1 + 1 + 4;
        Byte(0xAA);
        UShort(length);
        Int(50000);
        Byte(1);
        Byte(16);
        UsVarChar(message);
        BVarChar("");
        BVarChar("");
        Int(1);
    }

    public void Done(ushort status, ushort curCmd, long rowCount, byte token = DoneToken)
    {
        Byte(token);
        UShort(status);
        UShort(curCmd);
        Long(rowCount);
    }

    public void ReturnStatus(int status)
    {
        Byte(0x79);
        Int(status);
    }

    public void ColumnMetadata(IList<(string name, TdsType type)> columns)
    {
        Byte(0x81);
        UShort(columns.Count);
        foreach (var (name, type) in columns)
        {
            Int(0);
            UShort(0x0001);
            type.WriteTypeInfo(this);
            BVarChar(name);
        }
    }

    public void Row(IList<(string name, TdsType type)> columns, object[] values)
    {
        Byte(0xD1);
        for (int i = 0; i < values.Length; i++)
            columns[i].type.WriteValue(this, values[i]);
    }

    public void ReturnValue(int ordinal, string name, TdsType type, object value)
    {
        Byte(0xAC);
        UShort(ordinal);
        BVarChar(name);
        Byte(0x01);
        Int(0);
        UShort(0x0001);
        type.WriteTypeInfo(this);
        type.WriteValue(this, value);
    }
}
