// A TDS data type: its TYPE_INFO and values, read from RPC parameters and written in result sets
// and output parameters.
using System.Text;
using NpgsqlTypes;

namespace SqlServerStandIn;

class TdsType
{
    public const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, DateTimeN = 0x6F, VarBinary = 0xA5, Binary = 0xAD,
        VarChar = 0xA7, Char = 0xAF, NVarChar = 0xE7, NChar = 0xEF, Text = 0x23, NText = 0x63, Image = 0x22;
    const int Max = 0xFFFF;
    static readonly DateTime BaseDate = new DateTime(1900, 1, 1);
    static readonly Encoding Latin1 = Encoding.Latin1;

    public byte Code;
    public int Length;
    public byte[] Collation;

    public static readonly TdsType Int = new TdsType { Code = IntN, Length = 4 };
    public static readonly TdsType Bit = new TdsType { Code = BitN, Length = 1 };
    public static readonly TdsType Float = new TdsType { Code = FltN, Length = 8 };
    public static readonly TdsType DateTime = new TdsType { Code = DateTimeN, Length = 8 };
    public static readonly TdsType Bytes = new TdsType { Code = VarBinary, Length = Max };
    public static readonly TdsType String = new TdsType { Code = NVarChar, Length = Max, Collation = TdsWriter.Collation };

    bool IsString => Code == VarChar || Code == Char || Code == NVarChar || Code == NChar || Code == Text || Code == NText;
    bool IsUnicode => Code == NVarChar || Code == NChar || Code == NText;
    bool IsLong => Code == Text || Code == NText || Code == Image;

    public NpgsqlDbType PgValueType => PgType == NpgsqlDbType.Unknown ? NpgsqlDbType.Text : PgType;

    /// <summary>The PostgreSQL type a value of this type is sent as; Unknown for strings.</summary>
    public NpgsqlDbType PgType => Code switch
    {
        IntN => Length == 8 ? NpgsqlDbType.Bigint : Length == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint,
        BitN => NpgsqlDbType.Boolean,
        FltN => Length == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double,
        DateTimeN => NpgsqlDbType.Timestamp,
        VarBinary or Binary or Image => NpgsqlDbType.Bytea,
        _ => NpgsqlDbType.Unknown,
    };

    public static TdsType ReadTypeInfo(TdsReader r)
    {
        var t = new TdsType { Code = r.Byte() };
        switch (t.Code)
        {
            case IntN: case BitN: case FltN: case DateTimeN:
                t.Length = r.Byte(); break;
            case VarBinary: case Binary:
                t.Length = r.UShort(); break;
            case VarChar: case Char: case NVarChar: case NChar:
                t.Length = r.UShort(); t.Collation = r.Bytes(5); break;
            case Text: case NText:
                t.Length = r.Int(); t.Collation = r.Bytes(5); break;
            case Image:
                t.Length = r.Int(); break;
            default:
                throw new NotSupportedException("TDS type 0x" + t.Code.ToString("X2"));
        }
        return t;
    }

    public object ReadValue(TdsReader r)
    {
        byte[] data;
        if (IsLong)
        {
            int length = r.Int();
            if (length == -1) return DBNull.Value;
            data = r.Bytes(length);
        }
        else if (Code == VarBinary || Code == Binary || IsString)
        {
            if (Length == Max)
            {
                data = r.Plp();
                if (data == null) return DBNull.Value;
            }
            else
            {
                int length = r.UShort();
                if (length == Max) return DBNull.Value;
                data = r.Bytes(length);
            }
        }
        else
        {
            int length = r.Byte();
            if (length == 0) return DBNull.Value;
            data = r.Bytes(length);
        }

        switch (Code)
        {
            case IntN:
                return data.Length switch { 1 => (short)data[0], 2 => BitConverter.ToInt16(data), 4 => BitConverter.ToInt32(data), _ => (object)BitConverter.ToInt64(data) };
            case BitN: return data[0] != 0;
            case FltN: return data.Length == 4 ? BitConverter.ToSingle(data) : (object)BitConverter.ToDouble(data);
            case DateTimeN:
                if (data.Length == 4)
                    return BaseDate.AddDays(BitConverter.ToUInt16(data, 0)).AddMinutes(BitConverter.ToUInt16(data, 2));
                return BaseDate.AddDays(BitConverter.ToInt32(data, 0)).AddMilliseconds(BitConverter.ToUInt32(data, 4) * 10 / 3.0);
            case VarBinary: case Binary: case Image: return data;
            default: return IsUnicode ? Encoding.Unicode.GetString(data) : Latin1.GetString(data);
        }
    }

    public void WriteTypeInfo(TdsWriter w)
    {
        w.Byte(Code);
        switch (Code)
        {
            case IntN: case BitN: case FltN: case DateTimeN: w.Byte((byte)Length); break;
            case VarBinary: case Binary: w.UShort(Length); break;
            case VarChar: case Char: case NVarChar: case NChar: w.UShort(Length); w.Bytes(Collation); break;
            default: throw new NotSupportedException("Output of TDS type 0x" + Code.ToString("X2"));
        }
    }

    public void WriteValue(TdsWriter w, object value)
    {
        bool isNull = value == null || value is DBNull;
        switch (Code)
        {
            case IntN:
                if (isNull) { w.Byte(0); return; }
                w.Byte((byte)Length);
                w.Bytes(BitConverter.GetBytes(Convert.ToInt64(value)).AsSpan(0, Length).ToArray());
                return;
            case BitN:
                if (isNull) { w.Byte(0); return; }
                w.Byte(1); w.Byte((byte)(Convert.ToBoolean(value) ? 1 : 0));
                return;
            case FltN:
                if (isNull) { w.Byte(0); return; }
                w.Byte((byte)Length);
                w.Bytes(Length == 4 ? BitConverter.GetBytes(Convert.ToSingle(value)) : BitConverter.GetBytes(Convert.ToDouble(value)));
                return;
            case DateTimeN:
                if (isNull) { w.Byte(0); return; }
                TimeSpan since = Convert.ToDateTime(value) - BaseDate;
                w.Byte(8);
                w.Int(since.Days);
                w.Bytes(BitConverter.GetBytes((uint)Math.Round((since - TimeSpan.FromDays(since.Days)).TotalMilliseconds * 0.3)));
                return;
        }

        byte[] data = null;
        if (!isNull)
        {
            if (value is byte[] b) data = b;
            else if (IsUnicode) data = Encoding.Unicode.GetBytes(Convert.ToString(value));
            else data = Latin1.GetBytes(Convert.ToString(value));
            // SQL Server cuts a value to the size declared for it.
            if (Length != Max && data.Length > Length) data = data.AsSpan(0, Length).ToArray();
        }
        if (Length == Max)
        {
            if (isNull) { w.Long(-1); return; }
            w.Long(data.Length);
            if (data.Length > 0) { w.Int(data.Length); w.Bytes(data); }
            w.Int(0);
        }
        else
        {
            if (isNull) { w.UShort(Max); return; }
            w.UShort(data.Length);
            w.Bytes(data);
        }
    }

    /// <summary>The TDS type a PostgreSQL result column is sent as.</summary>
    public static TdsType ForPostgres(string dataTypeName) => dataTypeName switch
    {
        "smallint" or "integer" or "bigint" => Int,
        "boolean" => Bit,
        "real" or "double precision" or "numeric" => Float,
        "bytea" => Bytes,
        "date" => DateTime,
        _ when dataTypeName.StartsWith("timestamp") => DateTime,
        _ => String,
    };
}

class TdsReader
{
    readonly byte[] _data;
    public int Position;

    public TdsReader(byte[] data, int position) { _data = data; Position = position; }

    public bool AtEnd => Position >= _data.Length;
    public byte Peek() => _data[Position];
    public byte Byte() => _data[Position++];
    public int UShort() { int v = _data[Position] | _data[Position + 1] << 8; Position += 2; return v; }
    public int Int() { int v = BitConverter.ToInt32(_data, Position); Position += 4; return v; }
    public long Long() { long v = BitConverter.ToInt64(_data, Position); Position += 8; return v; }
    public byte[] Bytes(int n) { byte[] b = _data.AsSpan(Position, n).ToArray(); Position += n; return b; }
    public string BVarChar() { int n = Byte(); return Encoding.Unicode.GetString(Bytes(n * 2)); }

    /// <summary>A partially length-prefixed value: a total length, then chunks up to a zero-length one.</summary>
    public byte[] Plp()
    {
        if (Long() == -1) return null;
        var data = new MemoryStream();
        for (int chunk = Int(); chunk != 0; chunk = Int())
            data.Write(Bytes(chunk));
        return data.ToArray();
    }
}
