// An RPC request: sp_executesql with its parameters, or a stored procedure called by name, which
// runs as the PostgreSQL function of that name with @Param passed as p_param; the procedure's
// output parameters are read from the function's OUT columns of the same names.
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn;

class RpcParam
{
    public string Name;
    public bool IsOutput;
    public TdsType Type;
    public object Value;

    /// <summary>The name without its @, in lower case, since SQL Server matches names without regard to case.</summary>
    public string Bare => Name.TrimStart('@').ToLowerInvariant();

    /// <summary>A NULL string goes untyped, so that PostgreSQL takes the type of where it stands
    /// (SqlClient sends a DBNull of no given type as a string).</summary>
    public NpgsqlParameter ToNpgsql() => new NpgsqlParameter(Bare, Value is DBNull ? Type.PgType : Type.PgValueType) { Value = Value };
}

class RpcRequest
{
    const int SpExecuteSql = 10;

    readonly string _procName;
    readonly int _procId;
    readonly List<RpcParam> _params = new List<RpcParam>();

    public RpcRequest(byte[] payload)
    {
        var r = new TdsReader(payload, BitConverter.ToInt32(payload, 0));
        int nameLength = r.UShort();
        if (nameLength == 0xFFFF)
            _procId = r.UShort();
        else
            _procName = Encoding.Unicode.GetString(r.Bytes(nameLength * 2));
        r.UShort();
        while (!r.AtEnd && r.Peek() < 0x80)
        {
            var p = new RpcParam { Name = r.BVarChar(), IsOutput = (r.Byte() & 0x01) != 0 };
            p.Type = TdsType.ReadTypeInfo(r);
            p.Value = p.Type.ReadValue(r);
            _params.Add(p);
        }
    }

    public void Run(NpgsqlConnection pg, TdsWriter reply)
    {
        string call;
        List<NpgsqlParameter> parameters;
        var outputs = new List<RpcParam>();
        if (_procId == SpExecuteSql || string.Equals(_procName, "sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            call = TSql.Translate((string)_params[0].Value);
            parameters = _params.Skip(2).Select(p => p.ToNpgsql()).ToList();
        }
        else
        {
            var inputs = _params.Where(p => !p.IsOutput).ToList();
            call = string.Format("select * from {0}({1})", Regex.Replace(_procName, @"[\[\]]", ""),
                string.Join(", ", inputs.Select(p => "p_" + p.Bare + " => @" + p.Bare)));
            parameters = inputs.Select(p => p.ToNpgsql()).ToList();
            outputs = _params.Where(p => p.IsOutput).ToList();
        }
        if (outputs.Count == 0)
        {
            Executor.Run(pg, call, parameters, reply, TdsWriter.DoneInProc);
            reply.ReturnStatus(0);
            reply.Done(0, 0, 0, TdsWriter.DoneProc);
            return;
        }

        var values = new Dictionary<string, object>();
        try
        {
            using var cmd = new NpgsqlCommand(call, pg);
            cmd.Parameters.AddRange(parameters.ToArray());
            using var reader = cmd.ExecuteReader();
            if (reader.Read())
                for (int i = 0; i < reader.FieldCount; i++)
                    values[reader.GetName(i)] = reader.GetValue(i);
        }
        catch (Exception ex) when (ex is NpgsqlException || ex is InvalidOperationException)
        {
            reply.Error(ex.Message);
            reply.Done(TdsWriter.DoneError, 0, 0, TdsWriter.DoneProc);
            return;
        }
        reply.ReturnStatus(0);
        foreach (var p in outputs)
        {
            values.TryGetValue("p_" + p.Bare, out object value);
            reply.ReturnValue(_params.IndexOf(p), p.Name, p.Type, value);
        }
        reply.Done(0, 0, 0, TdsWriter.DoneProc);
    }
}

static class Executor
{
    /// <summary>Runs the statement and writes each of its result sets and its row count, each
    /// closed by a DONE token of the given kind; a failure is sent as an error.</summary>
    public static void Run(NpgsqlConnection pg, string sql, List<NpgsqlParameter> parameters, TdsWriter reply, byte doneToken)
    {
        const ushort Select = 0xC1;
        try
        {
            using var cmd = new NpgsqlCommand(sql, pg);
            cmd.Parameters.AddRange(parameters.ToArray());
            using var reader = cmd.ExecuteReader();
            do
            {
                if (reader.FieldCount == 0 || (reader.FieldCount == 1 && reader.GetDataTypeName(0) == "void"))
                    continue;
                var columns = Enumerable.Range(0, reader.FieldCount)
                    .Select(i => (reader.GetName(i), TdsType.ForPostgres(reader.GetDataTypeName(i)))).ToList();
                reply.ColumnMetadata(columns);
                long rows = 0;
                var values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    reply.Row(columns, values);
                    rows++;
                }
                reply.Done(TdsWriter.DoneMore | TdsWriter.DoneCount, Select, rows, doneToken);
            } while (reader.NextResult());
            reader.Close();
            if (reader.RecordsAffected >= 0)
                reply.Done(TdsWriter.DoneMore | TdsWriter.DoneCount, 0, reader.RecordsAffected, doneToken);
        }
        catch (Exception ex) when (ex is NpgsqlException || ex is InvalidOperationException || ex is NotSupportedException)
        {
            reply.Error(ex.Message);
            reply.Done(TdsWriter.DoneMore | TdsWriter.DoneError, 0, 0, doneToken);
        }
    }
}

/// <summary>Translates the T-SQL that the library's statements use into PostgreSQL, and no more.</summary>
static class TSql
{
    const RegexOptions I = RegexOptions.IgnoreCase;

    public static string Translate(string sql)
    {
        sql = Regex.Replace(sql, @"\[(\w+)\]", "$1");
        sql = Regex.Replace(sql, @"\b\w+\.dbo\.", "dbo.", I);
        sql = Regex.Replace(sql, @"with\s*\(\s*nolock\s*\)", "", I);
        sql = Regex.Replace(sql, "@@identity", "lastval()", I);
        sql = Regex.Replace(sql, @"(?<!@)@(\w+)", m => "@" + m.Groups[1].Value.ToLowerInvariant());

        // if (select count(*) ...) = 0 Begin Insert T (columns) Values (values) End
        Match insertIf = Regex.Match(sql, @"^\s*if\s+(.*?)\s*begin\s+insert\s+(?:into\s+)?(\w+)\s*(\([^)]*\))\s*values\s*\((.*)\)\s*end\s*$", I | RegexOptions.Singleline);
        if (insertIf.Success)
            sql = string.Format("insert into {0} {1} select {2} where {3}", insertIf.Groups[2].Value, insertIf.Groups[3].Value,
                insertIf.Groups[4].Value, insertIf.Groups[1].Value);
        sql = Regex.Replace(sql, @"\binsert\s+(?!into\b)", "insert into ", I);

        Match top = Regex.Match(sql, @"\bselect\s+top\s+(\d+)\s+", I);
        if (top.Success)
            sql = sql.Remove(top.Index, top.Length).Insert(top.Index, "select ").TrimEnd().TrimEnd(';') + " limit " + top.Groups[1].Value;

        // SQL Server sorts NULLs lowest: first going up, last going down.
        sql = Regex.Replace(sql, @"\border\s+by\s+((?:[\w\.]+(?:\s+(?:asc|desc)\b)?\s*,\s*)*[\w\.]+(?:\s+(?:asc|desc)\b)?)", m =>
            "order by " + string.Join(", ", m.Groups[1].Value.Split(',').Select(item =>
                item.Trim() + (Regex.IsMatch(item, @"\bdesc\s*$", I) ? " nulls last" : " nulls first"))), I);
        return sql;
    }
}
