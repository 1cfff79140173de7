// Stand-in for SQL Server (stubs/SqlServer): renders parsed T-SQL (ScriptDom) as SQLite text.
// The text of a fragment is its own tokens, except for the fragments a rule below rewrites (names, hints, TOP,
// OFFSET/FETCH, functions, CAST/CONVERT, '+', literals …); rules render their children through Render again.
// It also infers the T-SQL type of expressions (for result columns that do not come straight from a table).
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn.Sql;

public sealed class Translator
{
    readonly Executor _ex;
    readonly IList<TSqlParserToken> _tokens;
    readonly Dictionary<int, List<TSqlFragment>> _starts = new();
    readonly HashSet<TSqlFragment> _active = new();
    readonly HashSet<Identifier> _collations = new();
    int _noname;
    Dictionary<string, string> _aliases = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>CROSS/OUTER APPLY subqueries in scope, by alias: their columns are read as correlated scalar subqueries.</summary>
    readonly Dictionary<string, QuerySpecification> _applies = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>Inside an OUTPUT clause: inserted./deleted. qualifiers are dropped (RETURNING sees the row itself).</summary>
    public bool OutputContext;
    public bool OutputDeletedIsOld;
    /// <summary>Set when a statement reads sys.databases (the executor refreshes it first).</summary>
    public bool UsesSysDatabases;

    public Translator(Executor ex, TSqlFragment root)
    {
        _ex = ex;
        _tokens = root.ScriptTokenStream;
        root.Accept(new Indexer(this));
        foreach (var list in _starts.Values) list.Sort((a, b) => (b.LastTokenIndex - b.FirstTokenIndex).CompareTo(a.LastTokenIndex - a.FirstTokenIndex));
    }

    sealed class Indexer : TSqlFragmentVisitor
    {
        readonly Translator _t;
        public Indexer(Translator t) => _t = t;
        public override void Visit(TSqlFragment f)
        {
            if (f.FirstTokenIndex < 0 || f.LastTokenIndex < f.FirstTokenIndex) return;
            if (!_t._starts.TryGetValue(f.FirstTokenIndex, out var list)) _t._starts[f.FirstTokenIndex] = list = new();
            list.Add(f);
            if (f is PrimaryExpression { Collation: { } c }) _t._collations.Add(c);
        }
    }

    /// <summary>Collects the table aliases of a statement (used to find the declared type of a column).</summary>
    public void BeginStatement(TSqlFragment st)
    {
        _aliases = new(StringComparer.OrdinalIgnoreCase);
        for (int i = st.FirstTokenIndex; i <= st.LastTokenIndex; i++)
            if (_starts.TryGetValue(i, out var list))
                foreach (var f in list)
                    if (f is NamedTableReference { SchemaObject.BaseIdentifier: { } b } t)
                    {
                        _aliases.TryAdd(t.Alias?.Value ?? b.Value, b.Value);
                        _aliases.TryAdd(b.Value, b.Value);
                    }
    }

    public IEnumerable<string> StatementTables => _aliases.Values.Distinct(StringComparer.OrdinalIgnoreCase);

    public string TokenText(TSqlFragment f)
    {
        var sb = new StringBuilder();
        for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex && i >= 0; i++) sb.Append(_tokens[i].Text);
        return sb.ToString();
    }

    public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
    public static string Lit(string s) => s == null ? "NULL" : "'" + s.Replace("'", "''") + "'";
    static string Coll(string name) => name.Contains("_BIN", StringComparison.OrdinalIgnoreCase) || name.Contains("_CS_", StringComparison.OrdinalIgnoreCase) ? "BINARY" : "NOCASE";

    public string Render(TSqlFragment f)
    {
        if (f == null) return "";
        if (!_active.Add(f)) return Tokens(f.FirstTokenIndex, f.LastTokenIndex);
        try
        {
            var r = Rule(f);
            if (r == null) return Tokens(f.FirstTokenIndex, f.LastTokenIndex);
            if (f is PrimaryExpression { Collation: { } c }) r += " COLLATE " + Coll(c.Value);
            return r;
        }
        finally { _active.Remove(f); }
    }

    string Tokens(int a, int b)
    {
        var sb = new StringBuilder();
        for (int i = a; i <= b; i++)
        {
            TSqlFragment pick = null;
            if (_starts.TryGetValue(i, out var list))
                foreach (var g in list)
                    if (g.LastTokenIndex <= b && !_active.Contains(g) && HasRule(g)) { pick = g; break; }
            if (pick != null) { sb.Append(Render(pick)); i = pick.LastTokenIndex; continue; }
            var t = _tokens[i];
            sb.Append(t.TokenType switch
            {
                TSqlTokenType.QuotedIdentifier when t.Text.StartsWith('[') => Quote(t.Text[1..^1].Replace("]]", "]")),
                TSqlTokenType.AsciiStringLiteral or TSqlTokenType.UnicodeStringLiteral when t.Text.StartsWith('N') || t.Text.StartsWith('n') => t.Text[1..],
                TSqlTokenType.Semicolon => " ",
                _ => t.Text
            });
        }
        return sb.ToString();
    }

    bool HasRule(TSqlFragment f) => f switch
    {
        Identifier or SchemaObjectName or NamedTableReference or VariableTableReference or StringLiteral or BinaryLiteral or MoneyLiteral => true,
        FunctionCall or LeftFunctionCall or RightFunctionCall or CastCall or ConvertCall or TryCastCall or TryConvertCall or ParseCall or TryParseCall => true,
        BinaryExpression or GlobalVariableExpression or ParameterlessCall or QuerySpecification or BinaryQueryExpression or QueryParenthesisExpression => true,
        SelectScalarExpression or SelectSetVariable or ColumnReferenceExpression or BooleanComparisonExpression or BooleanTernaryExpression or UnqualifiedJoin => true,
        IIfCall or AtTimeZoneCall or OdbcFunctionCall or SelectStarExpression => true,
        _ => false
    };

    string Rule(TSqlFragment f)
    {
        switch (f)
        {
            case Identifier id:
                return _collations.Contains(id) ? Coll(id.Value) : Quote(id.Value);
            case SchemaObjectName n: return ObjectName(n);
            case NamedTableReference t:
                return ObjectName(t.SchemaObject) + (t.Alias != null ? " AS " + Quote(t.Alias.Value) : "");
            case VariableTableReference v:
                return Quote(v.Variable.Name) + (v.Alias != null ? " AS " + Quote(v.Alias.Value) : "");
            case StringLiteral s: return Lit(s.Value);
            case BinaryLiteral b:
            {
                var hex = b.Value.Length > 2 ? b.Value[2..] : "";
                return "X'" + (hex.Length % 2 == 1 ? "0" + hex : hex) + "'";
            }
            case MoneyLiteral m: return m.Value.TrimStart('$');
            case FunctionCall fc: return Function(fc);
            case LeftFunctionCall l: return $"tsql_left({Args(l.Parameters)})";
            case RightFunctionCall r: return $"tsql_right({Args(r.Parameters)})";
            case CastCall c: return Convert(c.DataType, c.Parameter, null, false);
            case ConvertCall c: return Convert(c.DataType, c.Parameter, c.Style, false);
            case TryCastCall c: return Convert(c.DataType, c.Parameter, null, true);
            case TryConvertCall c: return Convert(c.DataType, c.Parameter, c.Style, true);
            case ParseCall c: return Convert(c.DataType, c.StringValue, null, false);
            case TryParseCall c: return Convert(c.DataType, c.StringValue, null, true);
            case IIfCall i: return $"(CASE WHEN {Predicate(i.Predicate)} THEN {Render(i.ThenExpression)} ELSE {Render(i.ElseExpression)} END)";
            // AT TIME ZONE is dropped and the date passes through unchanged. SQL Server attaches
            // or converts to the offset of the named zone.
            case AtTimeZoneCall a: return Render(a.DateValue);
            case BinaryExpression b: return Binary(b);
            case GlobalVariableExpression g: return Global(g.Name);
            case ParameterlessCall p: return p.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? "tsql_getdate()" : "'dbo'";
            case QuerySpecification q: return Query(q, false);
            case BinaryQueryExpression bq: return Union(bq);
            case QueryParenthesisExpression qp:
                return qp.OrderByClause == null && qp.OffsetClause == null ? "SELECT * FROM (" + Render(qp.QueryExpression) + ")"
                    : "SELECT * FROM (" + Render(qp.QueryExpression) + ")" + OrderAndLimit(qp.OrderByClause, null, qp.OffsetClause);
            case SelectScalarExpression se: return SelectElement(se);
            case SelectStarExpression when OutputContext: return "*";
            case SelectSetVariable sv: return Render(sv.Expression) + " AS " + Quote("__var_" + sv.Variable.Name);
            case ColumnReferenceExpression cr: return Column(cr);
            case BooleanComparisonExpression bc: return Compare(bc);
            case BooleanTernaryExpression bt: return Between(bt);
            case UnqualifiedJoin uj when uj.UnqualifiedJoinType != UnqualifiedJoinType.CrossJoin:
                return Render(uj.FirstTableReference);
            case OdbcFunctionCall o: throw new SqlError(40517, $"ODBC function {{fn {o.Name.Value}}} is not supported by the SQL Server stand-in.");
        }
        return null;
    }

    /// <summary>A search condition on its own (IF, WHILE, IIF): an EXISTS predicate's keyword lies outside its tokens.</summary>
    public string Predicate(BooleanExpression p) => (p is ExistsPredicate ? "EXISTS " : "") + Render(p);

    string Args(IEnumerable<ScalarExpression> args) => string.Join(", ", args.Select(Render));

    // ---------------------------------------------------------------- names

    static readonly HashSet<string> SysViews = new(StringComparer.OrdinalIgnoreCase)
    {
        "objects", "tables", "views", "all_objects", "triggers", "schemas", "sql_modules", "columns", "all_columns", "identity_columns", "computed_columns", "indexes", "types", "databases"
    };

    public string ObjectName(SchemaObjectName n)
    {
        string db = n.DatabaseIdentifier?.Value, schema = n.SchemaIdentifier?.Value, name = n.BaseIdentifier.Value;
        if (schema != null && schema.Equals("sys", StringComparison.OrdinalIgnoreCase))
        {
            if (!SysViews.Contains(name)) throw new SqlError(208, $"Invalid object name 'sys.{name}' (not kept by the SQL Server stand-in).");
            if (name.Equals("databases", StringComparison.OrdinalIgnoreCase)) UsesSysDatabases = true;
            return "temp." + Quote("sys_" + name.ToLowerInvariant());
        }
        if (schema != null && schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase))
            return "temp." + Quote("information_schema_" + name.ToLowerInvariant());
        if (schema == null && db == null && (name.Equals("sysobjects", StringComparison.OrdinalIgnoreCase) || name.Equals("syscolumns", StringComparison.OrdinalIgnoreCase)))
            return "temp." + Quote(name.ToLowerInvariant());
        var alias = _ex.Sqlite.Alias(name.StartsWith('#') ? "tempdb" : db);
        return alias == "main" ? Quote(name) : Quote(alias) + "." + Quote(name);
    }

    string Column(ColumnReferenceExpression cr)
    {
        var ids = cr.MultiPartIdentifier?.Identifiers;
        if (ids == null || ids.Count == 0) return cr.ColumnType == ColumnType.Wildcard ? "*" : null;
        if (OutputContext && ids.Count >= 2 && ids[^2].Value is var q && (q.Equals("inserted", StringComparison.OrdinalIgnoreCase) || q.Equals("deleted", StringComparison.OrdinalIgnoreCase)))
        {
            if (OutputDeletedIsOld && q.Equals("deleted", StringComparison.OrdinalIgnoreCase))
                throw new SqlError(40517, "OUTPUT deleted.* in an UPDATE is not supported by the SQL Server stand-in.");
            return cr.ColumnType == ColumnType.Wildcard ? "*" : Quote(ids[^1].Value);
        }
        if (ids.Count == 2 && _applies.TryGetValue(ids[0].Value, out var sub)) return ApplyColumn(sub, ids[1].Value);
        var parts = ids.Skip(Math.Max(0, ids.Count - 2)).Select(i => Quote(i.Value));
        return string.Join(".", parts) + (cr.ColumnType == ColumnType.Wildcard ? ".*" : "");
    }

    // ---------------------------------------------------------------- queries

    string Query(QuerySpecification q, bool inCompound)
    {
        if (q.ForClause != null) throw new SqlError(40517, "FOR XML / FOR JSON is not supported by the SQL Server stand-in.");
        var applies = q.FromClause == null ? new List<UnqualifiedJoin>() : q.FromClause.TableReferences.SelectMany(ApplyJoins).ToList();
        foreach (var a in applies)
        {
            if (a.SecondTableReference is not QueryDerivedTable { Alias: { } alias, QueryExpression: QuerySpecification sub }
                || !(sub.TopRowFilter?.Expression is IntegerLiteral { Value: "1" } || (sub.GroupByClause == null && sub.SelectElements.All(e => e is SelectScalarExpression { Expression: FunctionCall { FunctionName.Value: var fn } } && fn.ToUpperInvariant() is "COUNT" or "SUM" or "MIN" or "MAX" or "AVG" or "COUNT_BIG"))))
                throw new SqlError(40517, "CROSS/OUTER APPLY is supported by the SQL Server stand-in only over a subquery that yields one row (TOP 1 or aggregates).");
            _applies[alias.Value] = sub;
        }
        try { return QueryBody(q, inCompound, applies); }
        finally { foreach (var a in applies) _applies.Remove(((QueryDerivedTable)a.SecondTableReference).Alias.Value); }
    }

    static IEnumerable<UnqualifiedJoin> ApplyJoins(TableReference r) => r switch
    {
        UnqualifiedJoin u when u.UnqualifiedJoinType != UnqualifiedJoinType.CrossJoin => ApplyJoins(u.FirstTableReference).Append(u),
        JoinTableReference j => ApplyJoins(j.FirstTableReference).Concat(ApplyJoins(j.SecondTableReference)),
        _ => Enumerable.Empty<UnqualifiedJoin>()
    };

    /// <summary>One column of an APPLY subquery as a correlated scalar subquery.</summary>
    string ApplyColumn(QuerySpecification sub, string column)
    {
        var element = sub.SelectElements.OfType<SelectScalarExpression>().FirstOrDefault(e =>
            (e.ColumnName?.Value ?? (e.Expression as ColumnReferenceExpression)?.MultiPartIdentifier.Identifiers[^1].Value)?.Equals(column, StringComparison.OrdinalIgnoreCase) == true)
            ?? throw new SqlError(207, $"Invalid column name '{column}'.");
        var sb = new StringBuilder("(SELECT ").Append(Render(element.Expression));
        if (sub.FromClause != null) sb.Append(' ').Append(Render(sub.FromClause));
        if (sub.WhereClause != null) sb.Append(' ').Append(Render(sub.WhereClause));
        sb.Append(OrderAndLimit(sub.OrderByClause, sub.TopRowFilter, null));
        return sb.Append(')').ToString();
    }

    string QueryBody(QuerySpecification q, bool inCompound, List<UnqualifiedJoin> applies)
    {
        var sb = new StringBuilder("SELECT ");
        if (q.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
        sb.Append(string.Join(", ", q.SelectElements.Select(Render)));
        if (q.FromClause != null) sb.Append(' ').Append(Render(q.FromClause));
        if (q.WhereClause != null) sb.Append(' ').Append(Render(q.WhereClause));
        bool hasWhere = q.WhereClause != null;
        foreach (var a in applies)
        {
            var sub = (QuerySpecification)((QueryDerivedTable)a.SecondTableReference).QueryExpression;
            if (a.UnqualifiedJoinType != UnqualifiedJoinType.CrossApply || sub.TopRowFilter == null) continue;
            sb.Append(hasWhere ? " AND " : " WHERE ").Append("EXISTS (SELECT 1 ").Append(Render(sub.FromClause)).Append(sub.WhereClause != null ? " " + Render(sub.WhereClause) : "").Append(')');
            hasWhere = true;
        }
        if (q.GroupByClause != null)
        {
            if (q.GroupByClause.GroupByOption != GroupByOption.None || q.GroupByClause.GroupingSpecifications.Any(g => g is not ExpressionGroupingSpecification))
                throw new SqlError(40517, "GROUP BY ROLLUP/CUBE/GROUPING SETS is not supported by the SQL Server stand-in.");
            sb.Append(" GROUP BY ").Append(string.Join(", ", q.GroupByClause.GroupingSpecifications.Select(g => Render(((ExpressionGroupingSpecification)g).Expression))));
        }
        if (q.HavingClause != null) sb.Append(' ').Append(Render(q.HavingClause));
        var tail = OrderAndLimit(q.OrderByClause, q.TopRowFilter, q.OffsetClause);
        if (inCompound && tail.Length > 0) return "SELECT * FROM (" + sb + tail + ")";
        return sb + tail;
    }

    string OrderAndLimit(OrderByClause order, TopRowFilter top, OffsetClause offset)
    {
        var sb = new StringBuilder();
        if (order != null) sb.Append(' ').Append(Render(order));
        if (top != null && !(top.Percent && top.Expression is IntegerLiteral { Value: "100" }))
        {
            if (top.Percent) throw new SqlError(40517, "TOP … PERCENT is not supported by the SQL Server stand-in.");
            // The WITH TIES option of TOP is not written. Rows that tie with the last one on the
            // ORDER BY are therefore cut off, where SQL Server returns them.
            sb.Append(" LIMIT (").Append(Render(top.Expression)).Append(')');
        }
        if (offset != null)
            sb.Append(" LIMIT ").Append(offset.FetchExpression != null ? "(" + Render(offset.FetchExpression) + ")" : "-1").Append(" OFFSET (").Append(Render(offset.OffsetExpression)).Append(')');
        return sb.ToString();
    }

    string Union(BinaryQueryExpression bq)
    {
        string Part(QueryExpression e) => e switch
        {
            QuerySpecification qs => Query(qs, true),
            QueryParenthesisExpression p => "SELECT * FROM (" + Render(p.QueryExpression) + ")",
            _ => Render(e)
        };
        var op = bq.BinaryQueryExpressionType switch { BinaryQueryExpressionType.Union => "UNION", BinaryQueryExpressionType.Except => "EXCEPT", _ => "INTERSECT" };
        var body = Part(bq.FirstQueryExpression) + " " + op + (bq.All ? " ALL " : " ") + Part(bq.SecondQueryExpression);
        return body + OrderAndLimit(bq.OrderByClause, null, bq.OffsetClause);
    }

    string SelectElement(SelectScalarExpression se)
    {
        var expr = Render(se.Expression);
        var alias = se.ColumnName?.Value;
        if (alias != null) return expr + " AS " + Quote(alias);
        if (se.Expression is ColumnReferenceExpression) return expr;
        return expr + " AS " + Quote("__noname" + (++_noname));
    }

    // ---------------------------------------------------------------- expressions

    string Binary(BinaryExpression b)
    {
        string l = Render(b.FirstExpression), r = Render(b.SecondExpression);
        var lt = Infer(b.FirstExpression);
        var rt = Infer(b.SecondExpression);
        bool numeric = lt != null && rt != null && (lt.IsInteger || lt.IsExactOrApprox) && (rt.IsInteger || rt.IsExactOrApprox);
        switch (b.BinaryExpressionType)
        {
            case BinaryExpressionType.Add: return numeric ? $"({l} + {r})" : $"tsql_add({l}, {r})";
            case BinaryExpressionType.Subtract: return numeric ? $"({l} - {r})" : $"tsql_sub({l}, {r})";
            case BinaryExpressionType.Multiply: return $"({l} * {r})";
            case BinaryExpressionType.Divide:
                // 1: both integer types; 0: a decimal/float side; 2: unknown, decided by the values
                int exact = lt is { IsInteger: true } && rt is { IsInteger: true } ? 1 : lt is { IsInteger: false } || rt is { IsInteger: false } ? 0 : 2;
                return $"tsql_div({l}, {r}, {exact})";
            // SQLite's % turns both operands into integers, so 5.5 % 2 gives a whole number here,
            // while SQL Server gives 1.5.
            case BinaryExpressionType.Modulo: return $"({l} % {r})";
            case BinaryExpressionType.BitwiseAnd: return $"({l} & {r})";
            case BinaryExpressionType.BitwiseOr: return $"({l} | {r})";
            default: return $"(({l} | {r}) - ({l} & {r}))";
        }
    }

    string Global(string name) => name.ToUpperInvariant() switch
    {
        "@@ROWCOUNT" => _ex.RowCount.ToString(),
        "@@IDENTITY" => _ex.LastIdentity?.ToString() ?? "NULL",
        "@@TRANCOUNT" => _ex.TranCount.ToString(),
        "@@ERROR" => _ex.LastErrorNumber.ToString(),
        "@@SPID" => _ex.Spid.ToString(),
        "@@VERSION" => Lit("Microsoft SQL Server 2022 (16.0.1000.6) - stand-in over SQLite"),
        "@@SERVERNAME" or "@@SERVICENAME" => Lit("STANDIN"),
        "@@LANGUAGE" => Lit("us_english"),
        "@@DATEFIRST" => "7",
        "@@MAX_PRECISION" => "38",
        "@@FETCH_STATUS" => "-1",
        "@@PROCID" or "@@NESTLEVEL" => "0",
        "@@OPTIONS" => "5496",
        _ => throw new SqlError(137, $"Must declare the scalar variable \"{name}\".")
    };

    string Convert(DataTypeReference dt, ScalarExpression v, ScalarExpression style, bool tryOnly) =>
        $"tsql_convert({Lit(TypeText(dt))}, {Render(v)}, {(style != null ? Render(style) : "NULL")}, {(tryOnly ? 1 : 0)})";

    public static string TypeText(DataTypeReference dt)
    {
        if (dt is XmlDataTypeReference) return "xml";
        var name = dt.Name?.BaseIdentifier?.Value ?? "nvarchar";
        if (dt is ParameterizedDataTypeReference p && p.Parameters.Count > 0)
            name += "(" + string.Join(",", p.Parameters.Select(x => x is MaxLiteral ? "max" : x.Value)) + ")";
        return name.ToLowerInvariant();
    }

    static string DatePartName(ScalarExpression e) => e switch
    {
        ColumnReferenceExpression c => c.MultiPartIdentifier.Identifiers[^1].Value,
        Literal l => l.Value,
        _ => null
    };

    string Function(FunctionCall fc)
    {
        if (fc.CallTarget != null) throw new SqlError(40517, $"Function {fc.FunctionName.Value} with a call target is not supported by the SQL Server stand-in.");
        var name = fc.FunctionName.Value.ToUpperInvariant();
        var p = fc.Parameters;
        string A(int i) => i < p.Count ? Render(p[i]) : "NULL";
        string over = fc.OverClause != null ? " " + Render(fc.OverClause) : "";
        string distinct = fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
        string Call(string n) => $"{n}({distinct}{Args(p)}){over}";
        switch (name)
        {
            case "ISNULL": return $"ifnull({A(0)}, {A(1)})";
            case "GETDATE": case "SYSDATETIME": case "SYSDATETIMEOFFSET": case "CURRENT_TIMESTAMP": return "tsql_getdate()";
            case "GETUTCDATE": case "SYSUTCDATETIME": return "tsql_getutcdate()";
            case "NEWID": case "NEWSEQUENTIALID": return "tsql_newid()";
            case "LEN": case "DATALENGTH": case "CHARINDEX": case "PATINDEX": case "REPLICATE": case "SPACE": case "REVERSE": case "STUFF": case "CONCAT":
            case "STR": case "FORMAT": case "EOMONTH": case "DATEFROMPARTS": case "ISNUMERIC": case "ISDATE": case "CEILING": case "FLOOR": case "POWER":
            case "SQRT": case "ROUND": case "CHECKSUM": case "BINARY_CHECKSUM": case "SERVERPROPERTY": case "LEFT": case "RIGHT":
                return Call("tsql_" + name.ToLowerInvariant().Replace("binary_", ""));
            case "DATEADD": case "DATEDIFF": case "DATEDIFF_BIG": case "DATEPART": case "DATENAME":
                return $"tsql_{(name == "DATEDIFF_BIG" ? "datediff" : name.ToLowerInvariant())}({Lit(DatePartName(p[0]))}{string.Concat(p.Skip(1).Select(x => ", " + Render(x)))})";
            case "YEAR": case "MONTH": case "DAY": return $"tsql_datepart({Lit(name.ToLowerInvariant())}, {A(0)})";
            // SQLite's substr counts a negative start from the end of the string, so
            // SUBSTRING('abc', -1, 3) gives 'c' here. SQL Server counts positions -1, 0 and 1 and
            // gives 'a'.
            case "SUBSTRING": return $"substr({Args(p)})";
            case "CONCAT_WS": return $"tsql_concat_ws({Args(p)})";
            case "CHAR": case "NCHAR": return $"char({A(0)})";
            case "ASCII": case "UNICODE": return $"unicode({A(0)})";
            case "COUNT_BIG": return Call("count");
            case "STRING_AGG": return $"group_concat({Args(p)}){over}";
            case "OBJECT_ID": return ObjectIdSql(A(0), p.Count > 1 ? A(1) : null);
            case "OBJECT_DEFINITION": return $"(SELECT definition FROM temp.sys_sql_modules WHERE object_id = {A(0)})";
            case "OBJECT_NAME": return $"(SELECT name FROM temp.sys_objects WHERE object_id = {A(0)})";
            case "COL_LENGTH": return $"(SELECT max_length FROM temp.sys_columns WHERE object_id = {ObjectIdSql(A(0), null)} AND name = {A(1)})";
            case "COL_NAME": return $"(SELECT name FROM temp.sys_columns WHERE object_id = {A(0)} AND column_id = {A(1)})";
            case "DB_NAME": return $"tsql_dbname({Args(p)})";
            case "DB_ID": return $"tsql_dbid({Args(p)})";
            // SCHEMA_NAME and SCHEMA_ID ignore their argument and always give 'dbo' and 1. SQL
            // Server looks up the id or name, so SCHEMA_NAME(4) is 'sys' there.
            case "SCHEMA_NAME": return "'dbo'";
            case "SCHEMA_ID": return "1";
            // The user and login functions give fixed names, 'sa' for the login ones and 'dbo' for
            // the rest, whatever login the client used. SQL Server reports the session's actual
            // login and user.
            case "USER_NAME": case "SUSER_SNAME": case "SUSER_NAME": case "CURRENT_USER": case "SYSTEM_USER": case "ORIGINAL_LOGIN": return Lit(name.StartsWith("SUSER") || name == "ORIGINAL_LOGIN" ? "sa" : "dbo");
            case "HOST_NAME": return Lit(Environment.MachineName);
            // APP_NAME is always an empty string here. SQL Server returns the application name the
            // client sent at login.
            case "APP_NAME": return Lit("");
            case "SCOPE_IDENTITY": return _ex.LastIdentity?.ToString() ?? "NULL";
            case "IDENT_CURRENT": return $"(SELECT seq FROM main.sqlite_sequence WHERE name = tsql_objname({A(0)}))";
            case "ERROR_MESSAGE": return Lit(_ex.Caught?.Message);
            case "ERROR_NUMBER": return _ex.Caught?.Number.ToString() ?? "NULL";
            case "ERROR_SEVERITY": return _ex.Caught?.Class.ToString() ?? "NULL";
            // ERROR_STATE and ERROR_LINE give 1 for any caught error, and ERROR_PROCEDURE is
            // always NULL. SQL Server reports the raised state, the failing line and the module
            // name.
            case "ERROR_STATE": return _ex.Caught != null ? "1" : "NULL";
            case "ERROR_LINE": return _ex.Caught != null ? "1" : "NULL";
            case "ERROR_PROCEDURE": return "NULL";
            case "XACT_STATE": return _ex.TranCount > 0 ? "1" : "0";
            // RAND ignores any seed argument, so RAND(5) does not repeat its value here as it does
            // in SQL Server.
            case "RAND": return "(abs(random()) / 9223372036854775807.0)";
            case "PI": return "3.141592653589793";
            case "LOG": return p.Count > 1 ? $"(ln({A(0)}) / ln({A(1)}))" : $"ln({A(0)})";
            case "TRIM": case "LTRIM": case "RTRIM": case "UPPER": case "LOWER": case "REPLACE": case "ABS": case "SIGN": case "EXP": case "NULLIF": case "COALESCE":
            case "COUNT": case "SUM": case "AVG": case "MIN": case "MAX": case "ROW_NUMBER": case "RANK": case "DENSE_RANK": case "NTILE": case "LAG": case "LEAD":
            case "FIRST_VALUE": case "LAST_VALUE": case "SIN": case "COS": case "TAN": case "ATAN": case "LOG10": case "DEGREES": case "RADIANS":
                if (name == "AVG" && Infer(p[0]) is { IsInteger: true }) return $"CAST(avg({distinct}{Args(p)}){over} AS INTEGER)";
                return Call(name.ToLowerInvariant());
            default:
                throw new SqlError(195, $"'{fc.FunctionName.Value}' is not a recognized built-in function name (SQL Server stand-in).");
        }
    }

    static string ObjectIdSql(string nameSql, string typeSql) =>
        $"(SELECT object_id FROM temp.sys_objects WHERE name = tsql_objname({nameSql})" + (typeSql != null ? $" AND type = tsql_objtype({typeSql})" : "") + ")";

    /// <summary>A string literal compared with a date column is written in the stored date form.</summary>
    string DateSide(ScalarExpression lit, ScalarExpression other)
    {
        if (lit is StringLiteral s && Infer(other) is { IsDateLike: true } t && SqlType.TryParseDate(s.Value, out var d))
            return Lit((string)t.ToStorage(d));
        return Render(lit);
    }

    /// <summary>Comparisons of text compare case-insensitively (the database's _CI_AS collation), also when a side is an
    /// expression rather than a column; a string literal compared with a date column is written in the stored date form.</summary>
    string Compare(BooleanComparisonExpression bc)
    {
        ScalarExpression l = bc.FirstExpression, r = bc.SecondExpression;
        bool explicitCollation = l is PrimaryExpression { Collation: not null } || r is PrimaryExpression { Collation: not null };
        bool text = !explicitCollation && (IsTextLike(l) || IsTextLike(r));
        if (!text && l is not StringLiteral && r is not StringLiteral && bc.ComparisonType is not (BooleanComparisonType.NotLessThan or BooleanComparisonType.NotGreaterThan)) return null;
        var op = bc.ComparisonType switch
        {
            BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
            BooleanComparisonType.GreaterThanOrEqualTo or BooleanComparisonType.NotLessThan => ">=",
            BooleanComparisonType.LessThanOrEqualTo or BooleanComparisonType.NotGreaterThan => "<=",
            BooleanComparisonType.NotEqualToBrackets or BooleanComparisonType.NotEqualToExclamation => "<>",
            _ => throw new SqlError(4147, "The query uses non-ANSI outer join operators (*= or =*).")
        };
        // SQLite's NOCASE folds only the ASCII letters A–Z, so 'É' and 'é' still differ here. A
        // SQL Server _CI_ collation ignores case for all letters.
        return DateSide(l, r) + (text ? " COLLATE NOCASE " : " ") + op + " " + DateSide(r, l);
    }

    bool IsTextLike(ScalarExpression e) => e is StringLiteral || Infer(e) is { IsText: true } or { Kind: TypeKind.Guid };

    string Between(BooleanTernaryExpression bt)
    {
        if (bt.SecondExpression is not StringLiteral && bt.ThirdExpression is not StringLiteral) return null;
        return Render(bt.FirstExpression) + (bt.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ")
            + DateSide(bt.SecondExpression, bt.FirstExpression) + " AND " + DateSide(bt.ThirdExpression, bt.FirstExpression);
    }

    // ---------------------------------------------------------------- type inference

    public SqlType Infer(ScalarExpression e)
    {
        switch (e)
        {
            case null: return null;
            case ColumnReferenceExpression c:
            {
                var ids = c.MultiPartIdentifier?.Identifiers;
                if (ids == null || ids.Count == 0) return null;
                string col = ids[^1].Value, tbl = ids.Count >= 2 ? ids[^2].Value : null;
                if (tbl != null) return _ex.Catalog.ColumnType(_aliases.TryGetValue(tbl, out var real) ? real : tbl, col);
                foreach (var t in StatementTables) if (_ex.Catalog.ColumnType(t, col) is { } found) return found;
                return _ex.Catalog.ColumnType(null, col);
            }
            case CastCall c: return SqlType.Parse(TypeText(c.DataType));
            case ConvertCall c: return SqlType.Parse(TypeText(c.DataType));
            case TryCastCall c: return SqlType.Parse(TypeText(c.DataType));
            case TryConvertCall c: return SqlType.Parse(TypeText(c.DataType));
            case FunctionCall f: return InferFunction(f);
            case LeftFunctionCall or RightFunctionCall: return SqlType.NVarChar(4000);
            case BinaryExpression b:
            {
                SqlType l = Infer(b.FirstExpression), r = Infer(b.SecondExpression);
                if (b.BinaryExpressionType == BinaryExpressionType.Add && (l is { IsText: true } || r is { IsText: true })) return SqlType.NVarChar(4000);
                if (l == null || r == null) return l ?? r;
                var w = l.Precedence >= r.Precedence ? l : r;
                if (w.Kind == TypeKind.Decimal) return SqlType.Decimal(38, Math.Max(l.Kind == TypeKind.Decimal ? l.Scale : 0, r.Kind == TypeKind.Decimal ? r.Scale : 0));
                return w.Kind is TypeKind.TinyInt or TypeKind.SmallInt or TypeKind.Bit ? SqlType.Int : w;
            }
            case ParenthesisExpression p: return Infer(p.Expression);
            case UnaryExpression u: return Infer(u.Expression);
            case IntegerLiteral i: return long.TryParse(i.Value, out var n) && n > int.MaxValue ? SqlType.BigInt : SqlType.Int;
            case NumericLiteral nl:
            {
                var digits = nl.Value.TrimStart('-', '+');
                int dot = digits.IndexOf('.');
                int scale = dot < 0 ? 0 : digits.Length - dot - 1;
                return SqlType.Decimal(Math.Max(digits.Replace(".", "").Length, scale + 1), scale);
            }
            case RealLiteral: return SqlType.Float;
            case MoneyLiteral: return SqlType.Parse("money");
            case StringLiteral s: return SqlType.NVarChar(Math.Max(1, s.Value.Length));
            case BinaryLiteral: return SqlType.VarBinary(8000);
            case VariableReference v: return _ex.VarType(v.Name);
            case GlobalVariableExpression g:
                return g.Name.ToUpperInvariant() switch
                {
                    "@@IDENTITY" => SqlType.Decimal(38, 0), "@@VERSION" or "@@SERVERNAME" or "@@SERVICENAME" or "@@LANGUAGE" => SqlType.NVarChar(256), _ => SqlType.Int
                };
            case SearchedCaseExpression sc: return Widest(sc.WhenClauses.Select(w => w.ThenExpression).Append(sc.ElseExpression));
            case SimpleCaseExpression sc: return Widest(sc.WhenClauses.Select(w => w.ThenExpression).Append(sc.ElseExpression));
            case CoalesceExpression ce: return Widest(ce.Expressions);
            case NullIfExpression ni: return Infer(ni.FirstExpression);
            case IIfCall ii: return Widest(new[] { ii.ThenExpression, ii.ElseExpression });
            case ScalarSubquery sq:
            {
                var q = sq.QueryExpression;
                while (q is QueryParenthesisExpression qp) q = qp.QueryExpression;
                if (q is BinaryQueryExpression bq) q = bq.FirstQueryExpression;
                return q is QuerySpecification { SelectElements: [SelectScalarExpression one] } ? Infer(one.Expression) : null;
            }
            case ParameterlessCall pc: return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? SqlType.DateTime : SqlType.NVarChar(128);
        }
        return null;
    }

    SqlType Widest(IEnumerable<ScalarExpression> list)
    {
        SqlType best = null;
        foreach (var t in list.Select(Infer))
            if (t != null && (best == null || t.Precedence > best.Precedence || (t.Precedence == best.Precedence && t.IsText && (t.Length < 0 || (best.Length >= 0 && t.Length > best.Length)))))
                best = t;
        return best;
    }

    SqlType InferFunction(FunctionCall f)
    {
        var p = f.Parameters;
        SqlType Arg(int i) => i < p.Count ? Infer(p[i]) : null;
        switch (f.FunctionName.Value.ToUpperInvariant())
        {
            case "ISNULL": return Arg(0) ?? Arg(1);
            case "GETDATE": case "SYSDATETIME": case "GETUTCDATE": case "SYSUTCDATETIME": case "CURRENT_TIMESTAMP": return SqlType.DateTime;
            case "SYSDATETIMEOFFSET": return SqlType.Parse("datetimeoffset");
            case "EOMONTH": case "DATEFROMPARTS": return SqlType.Parse("date");
            case "DATEADD": return Arg(2) is { IsDateLike: true } d ? d : SqlType.DateTime;
            case "DATEDIFF": case "DATEPART": case "YEAR": case "MONTH": case "DAY": case "LEN": case "CHARINDEX": case "PATINDEX": case "DATALENGTH":
            case "ISNUMERIC": case "ISDATE": case "OBJECT_ID": case "DB_ID": case "COUNT": case "ASCII": case "UNICODE": case "ERROR_NUMBER": case "ERROR_SEVERITY":
            case "ERROR_STATE": case "ERROR_LINE": case "CHECKSUM": case "BINARY_CHECKSUM": case "SCHEMA_ID": case "XACT_STATE": case "COL_NAME_ID":
                return SqlType.Int;
            case "COL_LENGTH": return SqlType.Parse("smallint");
            case "DATEDIFF_BIG": case "COUNT_BIG": case "ROW_NUMBER": case "RANK": case "DENSE_RANK": case "NTILE": return SqlType.BigInt;
            case "NEWID": case "NEWSEQUENTIALID": return SqlType.Guid;
            case "SUM":
                return Arg(0) switch
                {
                    null => null, { Kind: TypeKind.BigInt } t => t, { IsInteger: true } => SqlType.Int, { Kind: TypeKind.Decimal } t => SqlType.Decimal(38, t.Scale),
                    { Kind: TypeKind.Real } => SqlType.Float, var t => t
                };
            case "AVG":
                return Arg(0) switch
                {
                    null => null, { Kind: TypeKind.BigInt } t => t, { IsInteger: true } => SqlType.Int, { Kind: TypeKind.Decimal } t => SqlType.Decimal(38, Math.Max(6, (int)t.Scale)),
                    { Kind: TypeKind.Real } => SqlType.Float, var t => t
                };
            case "MIN": case "MAX": case "ABS": case "ROUND": case "CEILING": case "FLOOR": case "SIGN": case "POWER": case "LAG": case "LEAD": case "FIRST_VALUE": case "LAST_VALUE":
            case "NULLIF": case "COALESCE":
                return Arg(0);
            case "SQRT": case "RAND": case "PI": case "LOG": case "LOG10": case "EXP": case "SIN": case "COS": case "TAN": case "ATAN": return SqlType.Float;
            case "SCOPE_IDENTITY": case "IDENT_CURRENT": return SqlType.Decimal(38, 0);
            case "LTRIM": case "RTRIM": case "TRIM": case "UPPER": case "LOWER": case "SUBSTRING": case "REPLACE": case "STUFF": case "REVERSE":
                return Arg(0) is { IsText: true } s ? SqlType.NVarChar(s.Length) : SqlType.NVarChar(4000);
            case "STRING_AGG": return SqlType.NVarChar(-1);
            case "SERVERPROPERTY": return SqlType.NVarChar(128);
            default: return SqlType.NVarChar(4000);
        }
    }
}
