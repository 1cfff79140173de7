// Stand-in for SQL Server (stubs/SqlServer): runs T-SQL batches of one session on SQLite. Control flow (IF, WHILE,
// BEGIN…END, TRY…CATCH), variables, transactions and DDL are carried out here; each query or DML statement is
// rendered by the Translator and run as one SQLite statement. Results go to an IOutput (the TDS token writer).
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn.Sql;

/// <summary>
/// AFTER triggers are emulated by appending RETURNING * to the DML statement, splitting that row
/// image off the result and replaying the trigger body over temp tables named inserted and deleted.
/// ALTER forms that SQLite lacks rebuild the whole table. Catalog caches declared column types
/// until either schema_version changes.
/// </summary>
public sealed class ColumnInfo
{
    public string Name;
    public SqlType Type;
}

public sealed class ResultSet
{
    public List<ColumnInfo> Columns = new();
    public List<object[]> Rows = new();   // CLR values as the TDS encoder writes them
}

public enum CurCmd : ushort { None = 0, Select = 0xC1, Insert = 0xC3, Delete = 0xC4, Update = 0xC5 }

public interface IOutput
{
    void Result(ResultSet rs);
    void Done(CurCmd cmd, long count, bool hasCount);
    void Info(int number, string message);
    void EnvDatabase(string oldDb, string newDb);
    void EnvTransaction(byte type, long descriptor);
}

public sealed class Var
{
    public SqlType Type;
    public object Value;   // SQLite storage form
    public Var(SqlType type, object value) { Type = type; Value = value; }
}

public sealed class Executor : IDisposable
{
    public DataStore Store { get; }
    public SqliteSession Sqlite { get; private set; }
    public Catalog Catalog { get; private set; }
    public int Spid { get; }
    public string LoginDatabase { get; }
    public long RowCount;
    public long? LastIdentity;
    public int TranCount;
    public int LastErrorNumber;
    public SqlError Caught;
    public bool NoCount;
    /// <summary>Set when the client sent an attention: the batch stops before its next statement.</summary>
    public volatile bool Cancel;
    long _tranDescriptor;
    static long _descriptorSeed = DateTime.UtcNow.Ticks;

    Dictionary<string, Var> _vars = new(StringComparer.OrdinalIgnoreCase);
    readonly List<string> _tableVars = new();
    IOutput _out;
    Translator _tr;

    sealed class Return : Exception { }
    sealed class Break : Exception { }
    sealed class Continue : Exception { }

    public Executor(DataStore store, string database, int spid)
    {
        Store = store;
        Spid = spid;
        LoginDatabase = database;
        Sqlite = new SqliteSession(store, database);
        Catalog = new Catalog(Sqlite);
    }

    public string Database => Sqlite.Database;
    public long TransactionDescriptor => TranCount > 0 ? _tranDescriptor : 0;

    public void Dispose() => Sqlite.Dispose();

    /// <summary>Connection reset (pooled connection reused): back to the login database, temp objects gone.</summary>
    public void Reset(bool keepTransaction)
    {
        if (keepTransaction && TranCount > 0) return;
        TranCount = 0;
        Sqlite.Open(LoginDatabase);
        Catalog = new Catalog(Sqlite);
        NoCount = false;
        LastIdentity = null;
    }

    public SqlType VarType(string name) => _vars.TryGetValue(name, out var v) ? v.Type : null;

    object Bind(string name)
    {
        if (_vars.TryGetValue(name, out var v)) return v.Value;
        throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
    }

    public RawResult Run(string sql, Func<string, object> binder = null, bool prepareOnly = false)
    {
        if (_tr?.UsesSysDatabases == true) { Sqlite.RefreshDatabases(Store.Names()); _tr.UsesSysDatabases = false; }
        return Sqlite.Run(sql, binder ?? Bind, prepareOnly);
    }

    // ---------------------------------------------------------------- batches

    /// <summary>Runs a T-SQL batch (GO separates batches); parameters are sp_executesql's.</summary>
    public void ExecuteBatch(string sql, IOutput output, IEnumerable<(string Name, Var Value)> parameters = null)
    {
        _out = output;
        var script = Parse(sql);
        var saved = _vars;
        int tableVarMark = _tableVars.Count;
        try
        {
            foreach (var batch in script.Batches)
            {
                _vars = new(StringComparer.OrdinalIgnoreCase);
                foreach (var (name, value) in parameters ?? Enumerable.Empty<(string, Var)>()) _vars[name] = value;
                _tr = new Translator(this, script);
                try
                {
                    foreach (var st in batch.Statements) Exec(st);
                }
                catch (Return) { }
                finally { DropTableVariables(tableVarMark); }
            }
        }
        finally
        {
            if (parameters != null) foreach (var (name, value) in parameters) if (_vars.TryGetValue(name, out var v)) value.Value = v.Value;
            _vars = saved;
        }
    }

    static TSqlScript Parse(string sql)
    {
        var script = new TSql170Parser(true).Parse(new StringReader(sql), out var errors) as TSqlScript;
        if (errors.Count == 0) return script;
        var e = errors[0];
        throw new SqlError(102, $"Incorrect syntax near line {e.Line}, column {e.Column}: {e.Message}") { Statement = sql };
    }

    void DropTableVariables(int mark)
    {
        foreach (var t in _tableVars.Skip(mark)) try { Sqlite.Exec($"DROP TABLE IF EXISTS temp.{Translator.Quote(t)}"); } catch (SqlError) { }
        _tableVars.RemoveRange(mark, _tableVars.Count - mark);
    }

    void Exec(TSqlStatement st)
    {
        try
        {
            // An attention becomes error 3617, which an enclosing TRY…CATCH then catches; SQL
            // Server's CATCH blocks do not trap attentions.
            if (Cancel) throw new SqlError(3617, "Query was canceled by user.", 11);
            _tr.BeginStatement(st);
            Catalog.Stale = true;
            ExecCore(st);
        }
        catch (SqlError e)
        {
            e.Statement ??= _tr.TokenText(st).Trim();
            LastErrorNumber = e.Number;
            if (TranCount > 0 && !Sqlite.InTransaction) { TranCount = 0; _out.EnvTransaction(10, _tranDescriptor); }
            throw;
        }
        catch (Exception e) when (e is not (Return or Break or Continue))
        {
            throw new SqlError(50000, e.Message) { Statement = _tr.TokenText(st).Trim() };
        }
    }

    void ExecCore(TSqlStatement st)
    {
        switch (st)
        {
            case SelectStatement s: Select(s); break;
            case InsertStatement i: Insert(i.InsertSpecification, Cte(i.WithCtesAndXmlNamespaces)); break;
            case UpdateStatement u: Update(u.UpdateSpecification, Cte(u.WithCtesAndXmlNamespaces)); break;
            case DeleteStatement d: Delete(d.DeleteSpecification, Cte(d.WithCtesAndXmlNamespaces)); break;
            case IfStatement f:
                if (Predicate(f.Predicate)) Exec(f.ThenStatement);
                else if (f.ElseStatement != null) Exec(f.ElseStatement);
                break;
            case WhileStatement w:
                for (int guard = 0; Predicate(w.Predicate); guard++)
                {
                    // The loop is cut off with error 50000 after a million passes; SQL Server sets
                    // no such limit.
                    if (guard > 1_000_000) throw new SqlError(50000, "WHILE loop ran more than 1000000 times.");
                    try { Exec(w.Statement); }
                    catch (Break) { break; }
                    catch (Continue) { }
                }
                break;
            case BeginEndBlockStatement b: foreach (var x in b.StatementList.Statements) Exec(x); break;
            case TryCatchStatement tc:
                try { foreach (var x in tc.TryStatements.Statements) Exec(x); }
                catch (SqlError e)
                {
                    var before = Caught;
                    Caught = e;
                    try { foreach (var x in tc.CatchStatements.Statements) Exec(x); }
                    finally { Caught = before; }
                }
                break;
            case DeclareVariableStatement dv:
                foreach (var d in dv.Declarations)
                {
                    var text = Translator.TypeText(d.DataType);
                    if (text is "nvarchar" or "varchar" or "char" or "nchar" or "varbinary" or "binary") text += "(1)";
                    var type = SqlType.Parse(text) ?? throw new SqlError(2715, $"Column, parameter, or variable: cannot find data type {text}.");
                    _vars[d.VariableName.Value] = new Var(type, d.Value == null ? null : type.ToStorage(Scalar(d.Value)));
                }
                break;
            case DeclareTableVariableStatement dt:
            {
                var name = dt.Body.VariableName.Value;
                // Table variables are temp tables named after the variable, so ROLLBACK undoes
                // their rows, whereas SQL Server table variables keep their rows after a rollback.
                Sqlite.Exec($"DROP TABLE IF EXISTS temp.{Translator.Quote(name)}");
                Sqlite.Exec(CreateTableSql("temp." + Translator.Quote(name), dt.Body.Definition, out var idx));
                _tableVars.Add(name);
                break;
            }
            case SetVariableStatement sv: SetVariable(sv); break;
            case PredicateSetStatement ps:
                // Of the SET options handled here and below, only NOCOUNT has an effect;
                // XACT_ABORT, ANSI_NULLS, isolation level, IDENTITY_INSERT and the rest are
                // accepted and ignored, unlike SQL Server.
                if (ps.Options.HasFlag(SetOptions.NoCount)) NoCount = ps.IsOn;
                RowCount = 0;
                break;
            case SetTransactionIsolationLevelStatement or SetCommandStatement or SetIdentityInsertStatement or SetTextSizeStatement or SetErrorLevelStatement
                or SetStatisticsStatement or SetOffsetsStatement or SetOnOffStatement:
                RowCount = 0;
                break;
            case SetRowCountStatement rc:
                if (!(rc.NumberRows is IntegerLiteral { Value: "0" })) throw new SqlError(40517, "SET ROWCOUNT n is not supported by the SQL Server stand-in.");
                break;
            case UseStatement u: ChangeDatabase(u.DatabaseName.Value); break;
            case BeginTransactionStatement: Begin(); RowCount = 0; break;
            case CommitTransactionStatement: Commit(); RowCount = 0; break;
            case RollbackTransactionStatement r: Rollback(r.Name?.Value); break;
            case SaveTransactionStatement sv:
                if (TranCount == 0) throw new SqlError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
                Sqlite.Exec($"SAVEPOINT {Translator.Quote(sv.Name.Value)}");
                break;
            case CreateTableStatement ct: CreateTable(ct); break;
            case AlterTableAddTableElementStatement at: AlterAdd(at); break;
            case AlterTableDropTableElementStatement ad: AlterDrop(ad); break;
            case AlterTableAlterColumnStatement ac: AlterColumn(ac); break;
            // Enabling or disabling constraints or triggers and ALTER TABLE … SET do nothing here,
            // while SQL Server applies them.
            case AlterTableConstraintModificationStatement or AlterTableTriggerModificationStatement or AlterTableSetStatement: break;
            case CreateIndexStatement ci: CreateIndex(ci.Name.Value, ci.OnName, ci.Unique, ci.Columns, ci.FilterPredicate); break;
            case DropTableStatement dt:
                foreach (var o in dt.Objects)
                {
                    Run($"DROP TABLE {(dt.IsIfExists ? "IF EXISTS " : "")}{_tr.ObjectName(o)}");
                    Run("DELETE FROM main._standin_triggers WHERE parent = @p", p => o.BaseIdentifier.Value);
                }
                break;
            case DropIndexStatement di:
                foreach (var c in di.DropIndexClauses)
                {
                    var (index, table) = c switch
                    {
                        DropIndexClause d => (d.Index.Value, d.Object),
                        BackwardsCompatibleDropIndexClause b => (b.Index.ChildIdentifier.Value, null),
                        _ => throw new SqlError(40517, "DROP INDEX form not supported by the SQL Server stand-in.")
                    };
                    if (c is BackwardsCompatibleDropIndexClause bc) table = new SchemaObjectName { Identifiers = { bc.Index.BaseIdentifier } };
                    Run($"DROP INDEX {(di.IsIfExists ? "IF EXISTS " : "")}{IndexName(table, index)}");
                }
                break;
            case DropViewStatement dv: foreach (var o in dv.Objects) Run($"DROP VIEW {(dv.IsIfExists ? "IF EXISTS " : "")}{_tr.ObjectName(o)}"); break;
            case DropTriggerStatement dtr:
                foreach (var o in dtr.Objects) Run("DELETE FROM main._standin_triggers WHERE name = @n", p => o.BaseIdentifier.Value);
                break;
            case TriggerStatementBody tb: RecordTrigger(tb); break;
            case ViewStatementBody vb: CreateView(vb); break;
            case TruncateTableStatement tt:
                Run($"DELETE FROM {_tr.ObjectName(tt.TableName)}");
                try { Run("DELETE FROM main.sqlite_sequence WHERE name = @n", p => tt.TableName.BaseIdentifier.Value); } catch (SqlError) { }
                break;
            case CreateDatabaseStatement cd:
                // A new database gets the schema.sql tables at once, whereas SQL Server starts a
                // new database as a copy of model.
                if (Store.Exists(cd.DatabaseName.Value)) throw new SqlError(1801, $"Database '{cd.DatabaseName.Value}' already exists. Choose a different database name.");
                Store.FileFor(cd.DatabaseName.Value);
                break;
            case DropDatabaseStatement dd:
                foreach (var d in dd.Databases)
                    if (!Store.Drop(d.Value) && !dd.IsIfExists) throw new SqlError(3701, $"Cannot drop the database '{d.Value}', because it does not exist.");
                break;
            case ExecuteStatement ex: Execute(ex.ExecuteSpecification); break;
            case PrintStatement pr: _out.Info(0, SqlType.Text(Scalar(pr.Expression)) ?? ""); break;
            case ThrowStatement th:
                if (th.ErrorNumber == null) throw Caught ?? new SqlError(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
                throw new SqlError((int)SqlType.ToInt(Scalar(th.ErrorNumber)), SqlType.Text(Scalar(th.Message)));
            case RaiseErrorStatement re:
            {
                var msg = SqlType.Text(Scalar(re.FirstParameter)) ?? "";
                var args = re.OptionalParameters.Select(a => Scalar(a)).ToList();
                int k = 0;
                // Flags, width and precision are dropped, and each specifier becomes the plain
                // text of the next argument; SQL Server applies them. A numeric first argument is
                // used as message text rather than looked up in sys.messages.
                msg = System.Text.RegularExpressions.Regex.Replace(msg, "%[-+ #0]*\\d*(\\.\\d+)?[dislouxXS]", m => k < args.Count ? SqlType.Text(args[k++]) ?? "(null)" : m.Value);
                // Severities above 16 are lowered to 16, so nothing ends the connection as
                // severity 20 and up does in SQL Server; the state argument is not read.
                var sev = (int)SqlType.ToInt(Scalar(re.SecondParameter));
                if (sev <= 10) _out.Info(50000, msg);
                else throw new SqlError(50000, msg, (byte)Math.Min(sev, 16));
                break;
            }
            case ReturnStatement: throw new Return();
            case BreakStatement: throw new Break();
            case ContinueStatement: throw new Continue();
            default:
                throw new SqlError(40517, $"Statement '{st.GetType().Name.Replace("Statement", "")}' is not supported by the SQL Server stand-in.");
        }
    }

    string Cte(WithCtesAndXmlNamespaces w)
    {
        if (w == null || w.CommonTableExpressions.Count == 0) return "";
        return "WITH " + string.Join(", ", w.CommonTableExpressions.Select(c =>
            Translator.Quote(c.ExpressionName.Value) + (c.Columns.Count > 0 ? " (" + string.Join(", ", c.Columns.Select(x => Translator.Quote(x.Value))) + ")" : "")
            + " AS (" + _tr.Render(c.QueryExpression) + ")")) + " ";
    }

    public object Scalar(ScalarExpression e)
    {
        var r = Run("SELECT " + _tr.Render(e));
        return r.Rows.Count > 0 ? r.Rows[0][0] : null;
    }

    bool Predicate(BooleanExpression p) => Run($"SELECT CASE WHEN {_tr.Predicate(p)} THEN 1 ELSE 0 END").Rows[0][0] is long l && l == 1;

    void SetVariable(SetVariableStatement sv)
    {
        if (sv.Expression == null) throw new SqlError(40517, "SET @variable for cursors is not supported by the SQL Server stand-in.");
        var name = sv.Variable.Name;
        if (!_vars.TryGetValue(name, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
        var value = Scalar(sv.Expression);
        if (sv.AssignmentKind != AssignmentKind.Equals)
        {
            var op = sv.AssignmentKind switch
            {
                AssignmentKind.AddEquals => "tsql_add(@__a, @__b)", AssignmentKind.SubtractEquals => "tsql_sub(@__a, @__b)",
                AssignmentKind.MultiplyEquals => "@__a * @__b", AssignmentKind.DivideEquals => "@__a / @__b", AssignmentKind.ModEquals => "@__a % @__b",
                AssignmentKind.BitwiseAndEquals => "@__a & @__b", AssignmentKind.BitwiseOrEquals => "@__a | @__b", _ => "((@__a | @__b) - (@__a & @__b))"
            };
            value = Run("SELECT " + op, p => p == "@__a" ? v.Value : value).Rows[0][0];
        }
        v.Value = v.Type.ToStorage(value);
        RowCount = 1;
    }

    // ---------------------------------------------------------------- SELECT

    void Select(SelectStatement s)
    {
        var cte = Cte(s.WithCtesAndXmlNamespaces);
        var qe = s.QueryExpression;
        if (s.Into != null) { SelectInto(s, cte); return; }
        if (qe is QuerySpecification q && q.SelectElements.Any(e => e is SelectSetVariable))
        {
            var rr = Run(cte + _tr.Render(q));
            if (rr.Rows.Count > 0)
                for (int k = 0; k < q.SelectElements.Count; k++)
                    if (q.SelectElements[k] is SelectSetVariable sv)
                    {
                        if (!_vars.TryGetValue(sv.Variable.Name, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{sv.Variable.Name}\".");
                        v.Value = v.Type.ToStorage(rr.Rows[^1][k]);
                    }
            RowCount = rr.Rows.Count;
            return;
        }
        var raw = Run(cte + _tr.Render(qe));
        var rs = BuildResult(raw, ElementTypes(qe));
        RowCount = rs.Rows.Count;
        _out.Result(rs);
        _out.Done(CurCmd.Select, rs.Rows.Count, !NoCount);
    }

    List<SqlType> ElementTypes(QueryExpression qe)
    {
        while (qe is QueryParenthesisExpression p) qe = p.QueryExpression;
        while (qe is BinaryQueryExpression b) qe = b.FirstQueryExpression;
        if (qe is not QuerySpecification q || q.SelectElements.Any(e => e is not SelectScalarExpression)) return null;
        return q.SelectElements.Select(e => _tr.Infer(((SelectScalarExpression)e).Expression)).ToList();
    }

    ResultSet BuildResult(RawResult raw, IList<SqlType> inferred)
    {
        var rs = new ResultSet();
        int n = raw.Names.Length;
        for (int i = 0; i < n; i++)
        {
            var name = raw.Names[i].StartsWith("__noname") || raw.Names[i].StartsWith("__var_") ? "" : raw.Names[i];
            var values = raw.Rows.Select(r => r[i]);
            // A declared column type wins, else the type inferred from the select list. If any
            // value does not fit, the type is re-derived from the values alone, so an empty or
            // all-NULL column of unknown type is sent as nvarchar(4000), while SQL Server would
            // describe it from the query.
            var t = SqlType.Parse(raw.DeclTypes[i]) ?? (inferred != null && i < inferred.Count ? inferred[i] : null);
            if (t != null && !values.All(v => t.TryClr(v, out _))) t = null;
            if (t == null)
            {
                var kinds = values.Where(v => v != null).Select(SqlType.OfValue).ToList();
                t = kinds.Count == 0 ? SqlType.NVarChar(4000)
                    : kinds.All(k => k.IsInteger) ? (kinds.Any(k => k.Kind == TypeKind.BigInt) ? SqlType.BigInt : SqlType.Int)
                    : kinds.All(k => k.IsInteger || k.Kind == TypeKind.Float) ? SqlType.Float
                    : kinds.All(k => k.Kind == TypeKind.VarBinary) ? SqlType.VarBinary(-1) : SqlType.NVarChar(4000);
            }
            if ((t.IsText || t.Kind is TypeKind.VarBinary or TypeKind.Binary) && t.Length >= 0)
            {
                int longest = values.Select(v => v is string s ? s.Length : v is byte[] b ? b.Length : 0).DefaultIfEmpty(0).Max();
                int limit = t.IsText ? 4000 : 8000;
                if (longest > t.Length || t.Length > limit)
                    t = new SqlType(t.Kind == TypeKind.Binary ? TypeKind.VarBinary : t.Kind == TypeKind.NChar ? TypeKind.NVarChar : t.Kind, longest > limit || t.Length > limit ? -1 : limit, t.Name);
            }
            rs.Columns.Add(new ColumnInfo { Name = name, Type = t });
        }
        foreach (var row in raw.Rows)
        {
            var clr = new object[n];
            for (int i = 0; i < n; i++)
            {
                if (!rs.Columns[i].Type.TryClr(row[i], out clr[i])) clr[i] = SqlType.Text(row[i]);
            }
            rs.Rows.Add(clr);
        }
        return rs;
    }

    void SelectInto(SelectStatement s, string cte)
    {
        var raw = Run(cte + _tr.Render(s.QueryExpression));
        var rs = BuildResult(raw, ElementTypes(s.QueryExpression));
        var target = s.Into;
        bool temp = target.BaseIdentifier.Value.StartsWith('#');
        var name = _tr.ObjectName(target);
        // The new table gets only names, types and collation, without the NOT NULL and IDENTITY
        // properties that SQL Server's SELECT INTO copies.
        var cols = rs.Columns.Select((c, i) => Translator.Quote(c.Name == "" ? "Column" + (i + 1) : c.Name) + " " + DdlType(c.Type.ToString()) + (c.Type.IsText || c.Type.Kind == TypeKind.Guid ? " COLLATE NOCASE" : "")).ToList();
        Run($"CREATE TABLE {name} ({string.Join(", ", cols)})");
        var insert = $"INSERT INTO {name} VALUES ({string.Join(", ", rs.Columns.Select((c, i) => "@__c" + i))})";
        foreach (var row in raw.Rows) Run(insert, p => row[int.Parse(p[4..])]);
        RowCount = raw.Rows.Count;
        _out.Done(CurCmd.Select, raw.Rows.Count, !NoCount);
    }

    // ---------------------------------------------------------------- INSERT / UPDATE / DELETE

    (string Sql, string Table) Target(TableReference t) => t switch
    {
        NamedTableReference n => (_tr.ObjectName(n.SchemaObject), n.SchemaObject.BaseIdentifier.Value),
        VariableTableReference v => ("temp." + Translator.Quote(v.Variable.Name), v.Variable.Name),
        _ => throw new SqlError(40517, "This DML target is not supported by the SQL Server stand-in.")
    };

    string Returning(OutputClause oc, OutputIntoClause oic, string table, bool isUpdate)
    {
        if (oc != null && oic != null) throw new SqlError(40517, "OUTPUT together with OUTPUT … INTO is not supported by the SQL Server stand-in.");
        var cols = oc?.SelectColumns ?? oic?.SelectColumns;
        if (cols == null) return "";
        _tr.OutputContext = true;
        _tr.OutputDeletedIsOld = isUpdate;
        try { return " RETURNING " + string.Join(", ", cols.Select(_tr.Render)); }
        finally { _tr.OutputContext = false; _tr.OutputDeletedIsOld = false; }
    }

    void Output(RawResult rr, OutputClause oc, OutputIntoClause oic)
    {
        if (oic != null)
        {
            var (into, _) = Target(oic.IntoTable);
            var colList = oic.IntoTableColumns.Count > 0 ? " (" + string.Join(", ", oic.IntoTableColumns.Select(c => Translator.Quote(c.MultiPartIdentifier.Identifiers[^1].Value))) + ")" : "";
            var sql = $"INSERT INTO {into}{colList} VALUES ({string.Join(", ", Enumerable.Range(0, rr.Names.Length).Select(i => "@__o" + i))})";
            foreach (var row in rr.Rows) Run(sql, p => row[int.Parse(p[4..])]);
        }
        else if (oc != null)
        {
            var types = oc.SelectColumns.All(c => c is SelectScalarExpression) ? oc.SelectColumns.Select(c => _tr.Infer(((SelectScalarExpression)c).Expression)).ToList() : null;
            _out.Result(BuildResult(rr, types));
        }
    }

    void Insert(InsertSpecification ins, string cte)
    {
        var (target, table) = Target(ins.Target);
        var cols = ins.Columns.Select(c => c.MultiPartIdentifier.Identifiers[^1].Value).ToList();
        var tableCols = Catalog.Columns(table);
        string source;
        switch (ins.InsertSource)
        {
            case ValuesInsertSource { IsDefaultValues: true }: source = "DEFAULT VALUES"; break;
            case ValuesInsertSource v:
            {
                if (cols.Count == 0) cols = tableCols.Where(c => !c.Identity && !c.Computed).Select(c => c.Name).ToList();
                var rows = v.RowValues.Select(r => r.ColumnValues.ToList()).ToList();
                if (rows.Count == 1 && rows[0].Any(x => x is DefaultLiteral))
                {
                    var keep = Enumerable.Range(0, rows[0].Count).Where(i => rows[0][i] is not DefaultLiteral).ToList();
                    cols = keep.Select(i => cols[i]).ToList();
                    rows[0] = keep.Select(i => rows[0][i]).ToList();
                }
                if (rows.Any(r => r.Any(x => x is DefaultLiteral))) throw new SqlError(40517, "DEFAULT in a multi-row VALUES list is not supported by the SQL Server stand-in.");
                source = cols.Count == 0 ? "DEFAULT VALUES" : "VALUES " + string.Join(", ", rows.Select(r => "(" + string.Join(", ", r.Select((x, i) => Value(x, i < cols.Count ? Catalog.Type(tableCols, cols[i]) : null))) + ")"));
                break;
            }
            case SelectInsertSource s:
                if (cols.Count == 0) cols = tableCols.Where(c => !c.Identity && !c.Computed).Select(c => c.Name).ToList();
                source = _tr.Render(s.Select);
                break;
            default: throw new SqlError(40517, "INSERT … EXEC is not supported by the SQL Server stand-in.");
        }
        var colSql = cols.Count > 0 && source != "DEFAULT VALUES" ? " (" + string.Join(", ", cols.Select(Translator.Quote)) + ")" : "";
        var triggers = Triggers(ins.Target, TriggerActionType.Insert);
        var returning = WithRowImage(Returning(ins.OutputClause, ins.OutputIntoClause, table, false), triggers);
        var rr = Run($"{cte}INSERT INTO {target}{colSql} {source}{returning}");
        RowCount = rr.Changes;
        if (rr.Changes > 0 && tableCols.Any(c => c.Identity)) LastIdentity = Sqlite.LastInsertRowId;
        var image = SplitRowImage(rr, triggers, tableCols.Count);
        Output(rr, ins.OutputClause, ins.OutputIntoClause);
        _out.Done(CurCmd.Insert, rr.Changes, !NoCount);
        Fire(triggers, table, image, null, rr.Changes);
    }

    /// <summary>A value written into a column: a string literal going into a date column is stored in date form.</summary>
    string Value(ScalarExpression x, SqlType columnType)
    {
        if (x is StringLiteral s && columnType is { IsDateLike: true } && SqlType.TryParseDate(s.Value, out var d)) return Translator.Lit((string)columnType.ToStorage(d));
        if (x is StringLiteral g && columnType is { Kind: TypeKind.Guid } && Guid.TryParse(g.Value, out var guid)) return Translator.Lit(guid.ToString("D").ToUpperInvariant());
        return _tr.Render(x);
    }

    /// <summary>Finds the table an UPDATE/DELETE target names in its FROM clause: (table, qualifier, in FROM?).</summary>
    (SchemaObjectName Table, string Qualifier, bool InFrom) Resolve(TableReference target, FromClause from)
    {
        var t = target as NamedTableReference;
        var name = t?.SchemaObject.BaseIdentifier.Value ?? ((VariableTableReference)target).Variable.Name;
        if (from != null)
            foreach (var n in Descendants(from).OfType<NamedTableReference>())
                if ((n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value).Equals(name, StringComparison.OrdinalIgnoreCase))
                    return (n.SchemaObject, n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value, true);
        return (t?.SchemaObject, name, false);
    }

    static IEnumerable<TSqlFragment> Descendants(TableReference r) => r switch
    {
        JoinTableReference j => new[] { (TSqlFragment)j }.Concat(Descendants(j.FirstTableReference)).Concat(Descendants(j.SecondTableReference)),
        JoinParenthesisTableReference p => Descendants(p.Join),
        _ => new[] { (TSqlFragment)r }
    };

    static IEnumerable<TSqlFragment> Descendants(FromClause f) => f.TableReferences.SelectMany(Descendants);

    void Update(UpdateSpecification u, string cte)
    {
        var (targetSql, table) = Target(u.Target);
        var (real, qual, inFrom) = Resolve(u.Target, u.FromClause);
        var realSql = real != null ? _tr.ObjectName(real) : targetSql;
        var realName = real?.BaseIdentifier.Value ?? table;
        var tableCols = Catalog.Columns(realName);
        var sets = new List<(string Col, string Val)>();
        foreach (var c in u.SetClauses)
        {
            if (c is not AssignmentSetClause a || a.Column == null) throw new SqlError(40517, "SET @variable = … inside UPDATE is not supported by the SQL Server stand-in.");
            var col = a.Column.MultiPartIdentifier.Identifiers[^1].Value;
            var val = Value(a.NewValue, Catalog.Type(tableCols, col));
            var cur = Translator.Quote(col);
            // Only =, +=, -=, *= and /= are accepted in UPDATE; %=, &=, |= and ^= give error
            // 40517, although SQL Server supports them.
            val = a.AssignmentKind switch
            {
                AssignmentKind.Equals => val, AssignmentKind.AddEquals => $"tsql_add({cur}, {val})", AssignmentKind.SubtractEquals => $"tsql_sub({cur}, {val})",
                AssignmentKind.MultiplyEquals => $"({cur} * {val})", AssignmentKind.DivideEquals => $"({cur} / {val})", _ => throw new SqlError(40517, "Compound assignment not supported.")
            };
            sets.Add((col, val));
        }
        var triggers = real != null ? Triggers(realName, TriggerActionType.Update) : new();
        var returning = WithRowImage(Returning(u.OutputClause, u.OutputIntoClause, realName, true), triggers);
        string sql, rowids;
        if (u.FromClause == null && u.TopRowFilter == null)
        {
            sql = $"{cte}UPDATE {realSql} SET {string.Join(", ", sets.Select(s => Translator.Quote(s.Col) + " = " + s.Val))} {_tr.Render(u.WhereClause)}{returning}";
            rowids = $"SELECT rowid FROM {realSql} {_tr.Render(u.WhereClause)}";
        }
        else
        {
            var from = u.FromClause != null ? _tr.Render(u.FromClause) + (inFrom ? "" : ", " + realSql + " AS " + Translator.Quote(qual)) : "FROM " + realSql + " AS " + Translator.Quote(qual);
            var top = u.TopRowFilter != null ? $" LIMIT ({_tr.Render(u.TopRowFilter.Expression)})" : "";
            var inner = $"SELECT {Translator.Quote(qual)}.rowid AS __rid{string.Concat(sets.Select((s, i) => $", {s.Val} AS __v{i}"))} {from} {_tr.Render(u.WhereClause)}{top}";
            sql = $"{cte}UPDATE {realSql} AS __u SET {string.Join(", ", sets.Select((s, i) => $"{Translator.Quote(s.Col)} = __s.__v{i}"))} FROM ({inner}) AS __s WHERE __u.rowid = __s.__rid{returning}";
            rowids = $"SELECT __rid FROM ({inner})";
        }
        var before = triggers.Count > 0 ? Run($"{cte}SELECT * FROM {realSql} WHERE rowid IN ({rowids})") : null;
        var rr = Run(sql);
        RowCount = rr.Changes;
        var image = SplitRowImage(rr, triggers, tableCols.Count);
        Output(rr, u.OutputClause, u.OutputIntoClause);
        _out.Done(CurCmd.Update, rr.Changes, !NoCount);
        Fire(triggers, realName, image, before, rr.Changes);
    }

    void Delete(DeleteSpecification d, string cte)
    {
        var (targetSql, table) = Target(d.Target);
        var (real, qual, inFrom) = Resolve(d.Target, d.FromClause);
        var realSql = real != null ? _tr.ObjectName(real) : targetSql;
        var realName = real?.BaseIdentifier.Value ?? table;
        var triggers = real != null ? Triggers(realName, TriggerActionType.Delete) : new();
        var returning = WithRowImage(Returning(d.OutputClause, d.OutputIntoClause, realName, false), triggers);
        string sql;
        if (d.FromClause == null && d.TopRowFilter == null)
            sql = $"{cte}DELETE FROM {realSql} {_tr.Render(d.WhereClause)}{returning}";
        else
        {
            var from = d.FromClause != null ? _tr.Render(d.FromClause) + (inFrom ? "" : ", " + realSql + " AS " + Translator.Quote(qual)) : "FROM " + realSql + " AS " + Translator.Quote(qual);
            var top = d.TopRowFilter != null ? $" LIMIT ({_tr.Render(d.TopRowFilter.Expression)})" : "";
            sql = $"{cte}DELETE FROM {realSql} WHERE rowid IN (SELECT {Translator.Quote(qual)}.rowid {from} {_tr.Render(d.WhereClause)}{top}){returning}";
        }
        var rr = Run(sql);
        RowCount = rr.Changes;
        var image = SplitRowImage(rr, triggers, Catalog.Columns(realName).Count);
        Output(rr, d.OutputClause, d.OutputIntoClause);
        _out.Done(CurCmd.Delete, rr.Changes, !NoCount);
        Fire(triggers, realName, null, image, rr.Changes);
    }

    // ---------------------------------------------------------------- AFTER triggers
    // CREATE TRIGGER bodies are kept in _standin_triggers and run here after the statement that fires them, with the
    // affected rows in temp tables "inserted" and "deleted" (one level: statements of a trigger fire no triggers).

    bool _inTrigger;

    List<TriggerStatementBody> Triggers(TableReference target, TriggerActionType action) =>
        target is NamedTableReference n ? Triggers(n.SchemaObject.BaseIdentifier.Value, action) : new();

    List<TriggerStatementBody> Triggers(string table, TriggerActionType action)
    {
        if (_inTrigger || table.StartsWith('#')) return new();
        // INSTEAD OF triggers are recorded but never run, so the statement itself executes; SQL
        // Server would run the trigger in its place.
        return Run("SELECT definition FROM main._standin_triggers WHERE parent = @p", p => table).Rows
            .Select(r => Parse((string)r[0]).Batches.SelectMany(b => b.Statements).OfType<TriggerStatementBody>().FirstOrDefault())
            .Where(t => t != null && t.TriggerType != TriggerType.InsteadOf && t.TriggerActions.Any(a => a.TriggerActionType == action))
            .ToList();
    }

    static string WithRowImage(string returning, List<TriggerStatementBody> triggers) =>
        triggers.Count == 0 ? returning : returning.Length == 0 ? " RETURNING *" : returning + ", *";

    /// <summary>Takes the row image (RETURNING *) off the end of a DML result, leaving the OUTPUT columns.</summary>
    static RawResult SplitRowImage(RawResult rr, List<TriggerStatementBody> triggers, int columns)
    {
        if (triggers.Count == 0) return null;
        int keep = rr.Names.Length - columns;
        var image = new RawResult { Names = rr.Names[keep..], DeclTypes = rr.DeclTypes[keep..], Rows = rr.Rows.Select(r => r[keep..]).ToList() };
        rr.Names = rr.Names[..keep];
        rr.DeclTypes = rr.DeclTypes[..keep];
        rr.Rows = rr.Rows.Select(r => r[..keep]).ToList();
        return image;
    }

    void Fire(List<TriggerStatementBody> triggers, string table, RawResult inserted, RawResult deleted, long rowCount)
    {
        // No trigger runs when no row changed, whereas SQL Server fires AFTER triggers once per
        // statement even for zero rows.
        if (triggers.Count == 0 || rowCount == 0) return;
        var (savedTr, savedVars, savedOut, savedRowCount, savedNoCount) = (_tr, _vars, _out, RowCount, NoCount);
        _inTrigger = true;
        try
        {
            foreach (var (name, rows) in new[] { ("inserted", inserted), ("deleted", deleted) })
            {
                Run($"DROP TABLE IF EXISTS temp.{name}");
                Run($"CREATE TEMP TABLE {name} ({string.Join(", ", Catalog.Columns(table).Select(c => Translator.Quote(c.Name) + " " + (c.Decl == "" ? "" : c.Decl)
                    + (SqlType.Parse(c.Decl) is { } t && (t.IsText || t.Kind == TypeKind.Guid) ? " COLLATE NOCASE" : "")))})");
                foreach (var row in rows?.Rows ?? new())
                    Run($"INSERT INTO temp.{name} VALUES ({string.Join(", ", row.Select((_, i) => "@__t" + i))})", p => row[int.Parse(p[4..])]);
            }
            foreach (var t in triggers)
            {
                _vars = new(StringComparer.OrdinalIgnoreCase);
                _tr = new Translator(this, t);
                RowCount = rowCount;
                // Result sets, row counts and PRINT messages of trigger bodies are dropped, while
                // SQL Server sends them to the client.
                _out = new Silent();
                try { foreach (var st in t.StatementList?.Statements ?? new List<TSqlStatement>()) Exec(st); }
                catch (Return) { }
            }
        }
        finally
        {
            _inTrigger = false;
            (_tr, _vars, _out, RowCount, NoCount) = (savedTr, savedVars, savedOut, savedRowCount, savedNoCount);
            Run("DROP TABLE IF EXISTS temp.inserted");
            Run("DROP TABLE IF EXISTS temp.deleted");
        }
    }

    /// <summary>Output of trigger bodies: discarded, except transaction changes, which the client must see.</summary>
    sealed class Silent : IOutput
    {
        public void Result(ResultSet rs) { }
        public void Done(CurCmd cmd, long count, bool hasCount) { }
        public void Info(int number, string message) { }
        public void EnvDatabase(string oldDb, string newDb) { }
        public void EnvTransaction(byte type, long descriptor) { }
    }

    // ---------------------------------------------------------------- EXEC

    void Execute(ExecuteSpecification spec)
    {
        switch (spec.ExecutableEntity)
        {
            case ExecutableStringList sl:
            {
                var text = string.Concat(sl.Strings.Select(s => SqlType.Text(Scalar(s))));
                var saveTr = _tr;
                try { ExecuteBatch(text, _out); }
                finally { _tr = saveTr; }
                break;
            }
            case ExecutableProcedureReference pr:
            {
                var name = pr.ProcedureReference?.ProcedureReference?.Name?.BaseIdentifier.Value ?? "";
                var args = pr.Parameters;
                switch (name.ToLowerInvariant())
                {
                    case "sp_executesql":
                    {
                        var stmt = SqlType.Text(Scalar(args[0].ParameterValue));
                        var decl = args.Count > 1 ? SqlType.Text(Scalar(args[1].ParameterValue)) : "";
                        var parameters = ParseParamDecl(decl).ToList();
                        for (int i = 2; i < args.Count; i++)
                        {
                            var a = args[i];
                            int idx = a.Variable != null ? parameters.FindIndex(p => p.Name.Equals(a.Variable.Name, StringComparison.OrdinalIgnoreCase)) : i - 2;
                            if (idx < 0 || idx >= parameters.Count) throw new SqlError(8145, $"{a.Variable?.Name} is not a parameter for procedure sp_executesql.");
                            parameters[idx].Value.Value = parameters[idx].Value.Type.ToStorage(Scalar(a.ParameterValue));
                        }
                        var saveTr = _tr;
                        try { ExecuteBatch(stmt, _out, parameters); }
                        finally { _tr = saveTr; }
                        for (int i = 2; i < args.Count; i++)
                            if (args[i].IsOutput && args[i].ParameterValue is VariableReference outVar && _vars.TryGetValue(outVar.Name, out var target))
                            {
                                int idx = args[i].Variable != null ? parameters.FindIndex(p => p.Name.Equals(args[i].Variable.Name, StringComparison.OrdinalIgnoreCase)) : i - 2;
                                target.Value = target.Type.ToStorage(parameters[idx].Value.Value);
                            }
                        break;
                    }
                    // No application lock is taken; the call succeeds at once with return status
                    // 0, where SQL Server would wait on a conflicting lock.
                    case "sp_getapplock": case "sp_releaseapplock":
                        break;
                    case "sp_rename":
                    {
                        var from = Functions.SplitName(SqlType.Text(Scalar(args[0].ParameterValue)));
                        var to = SqlType.Text(Scalar(args[1].ParameterValue));
                        var kind = args.Count > 2 ? SqlType.Text(Scalar(args[2].ParameterValue))?.ToUpperInvariant() : "OBJECT";
                        // Only COLUMN is handled on its own; any other kind, including INDEX, is
                        // carried out as a table rename, and schema parts of the name are ignored.
                        if (kind == "COLUMN") Run($"ALTER TABLE {Translator.Quote(from[^2])} RENAME COLUMN {Translator.Quote(from[^1])} TO {Translator.Quote(to)}");
                        else Run($"ALTER TABLE {Translator.Quote(from[^1])} RENAME TO {Translator.Quote(to)}");
                        break;
                    }
                    default:
                        // No stored procedures can be created here, so any name other than those
                        // above gives 2812.
                        throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
                }
                // The return status is always 0.
                if (spec.Variable != null && _vars.TryGetValue(spec.Variable.Name, out var ret)) ret.Value = 0L;
                break;
            }
            default: throw new SqlError(40517, "This EXEC form is not supported by the SQL Server stand-in.");
        }
    }

    /// <summary>Parses sp_executesql's parameter list ("@a int, @b nvarchar(50) OUTPUT").</summary>
    public static IEnumerable<(string Name, Var Value)> ParseParamDecl(string decl)
    {
        if (string.IsNullOrWhiteSpace(decl)) yield break;
        int depth = 0, start = 0;
        var parts = new List<string>();
        for (int i = 0; i <= decl.Length; i++)
        {
            if (i == decl.Length || (decl[i] == ',' && depth == 0)) { parts.Add(decl[start..i]); start = i + 1; }
            else if (decl[i] == '(') depth++;
            else if (decl[i] == ')') depth--;
        }
        foreach (var part in parts.Select(p => p.Trim()).Where(p => p.Length > 0))
        {
            var words = part.Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
            var typeText = words.Length > 1 ? System.Text.RegularExpressions.Regex.Replace(words[1], @"\s+(OUTPUT|OUT|READONLY)\s*$", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Trim() : "sql_variant";
            if (typeText.StartsWith("AS ", StringComparison.OrdinalIgnoreCase)) typeText = typeText[3..].Trim();
            yield return (words[0], new Var(SqlType.Parse(typeText) ?? SqlType.NVarChar(4000), null));
        }
    }

    // ---------------------------------------------------------------- transactions and databases

    public void Begin()
    {
        if (TranCount == 0)
        {
            // SQLite cannot attach a database inside a transaction: the other databases are attached beforehand.
            // The write lock is taken on the current database only (an empty write), the others lock when written.
            foreach (var db in Store.Names().Where(n => !n.Equals(Database, StringComparison.OrdinalIgnoreCase)).Take(8)) Sqlite.Alias(db);
            Sqlite.Exec("BEGIN; DELETE FROM main._standin_triggers WHERE 0");
            _tranDescriptor = Interlocked.Increment(ref _descriptorSeed);
            _out?.EnvTransaction(8, _tranDescriptor);
        }
        TranCount++;
    }

    public void Commit()
    {
        if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--TranCount > 0) return;
        if (Sqlite.InTransaction) Sqlite.Exec("COMMIT");
        _out?.EnvTransaction(9, _tranDescriptor);
    }

    public void Rollback(string savepoint = null)
    {
        if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (savepoint != null)
        {
            // Any name that is not a savepoint, including a misspelt one, rolls back the whole
            // transaction, whereas SQL Server rejects an unknown name with error 6401.
            try { Sqlite.Exec($"ROLLBACK TO {Translator.Quote(savepoint)}"); return; }
            catch (Exception) { /* not a savepoint: the transaction's own name */ }
        }
        TranCount = 0;
        if (Sqlite.InTransaction) Sqlite.Exec("ROLLBACK");
        _out?.EnvTransaction(10, _tranDescriptor);
    }

    public void SetOutput(IOutput o) => _out = o;

    public void ChangeDatabase(string db)
    {
        if (TranCount > 0) throw new SqlError(40517, "USE inside a transaction is not supported by the SQL Server stand-in.");
        var old = Database;
        if (db.Equals(old, StringComparison.OrdinalIgnoreCase)) { _out?.EnvDatabase(old, db); return; }
        Sqlite.Open(db);
        Catalog = new Catalog(Sqlite);
        _out?.EnvDatabase(old, db);
        _out?.Info(5701, $"Changed database context to '{db}'.");
    }

    // ---------------------------------------------------------------- DDL

    void CreateTable(CreateTableStatement ct)
    {
        var n = ct.SchemaObjectName;
        // A name starting with '#' includes '##', so global temp tables are private to the session
        // here, unlike SQL Server.
        bool temp = n.BaseIdentifier.Value.StartsWith('#');
        var name = temp ? "temp." + Translator.Quote(n.BaseIdentifier.Value) : _tr.ObjectName(n);
        Run(CreateTableSql(name, ct.Definition, out var indexes));
        foreach (var ix in indexes) CreateIndex(ix.Name.Value, n, ix.Unique, ix.Columns, ix.FilterPredicate);
    }

    string CreateTableSql(string name, TableDefinition def, out List<IndexDefinition> indexes)
    {
        indexes = def.Indexes.ToList();
        bool identity = def.ColumnDefinitions.Any(c => c.IdentityOptions != null);
        var parts = def.ColumnDefinitions.Select(c => ColumnSql(c, identity, def.TableConstraints)).ToList();
        // Only UNIQUE, PRIMARY KEY and CHECK table constraints reach the DDL; FOREIGN KEY
        // constraints are dropped, so SQL Server's referential checks never happen.
        foreach (var tc in def.TableConstraints)
            switch (tc)
            {
                case UniqueConstraintDefinition u:
                    parts.Add((u.IsPrimaryKey && !identity ? "PRIMARY KEY" : "UNIQUE") + " (" + string.Join(", ", u.Columns.Select(c => Translator.Quote(c.Column.MultiPartIdentifier.Identifiers[^1].Value))) + ")");
                    break;
                case CheckConstraintDefinition ch: parts.Add("CHECK (" + _tr.Render(ch.CheckCondition) + ")"); break;
            }
        return $"CREATE TABLE {name} ({string.Join(", ", parts)})";
    }

    string ColumnSql(ColumnDefinition cd, bool tableHasIdentity, IList<ConstraintDefinition> tableConstraints)
    {
        var name = Translator.Quote(cd.ColumnIdentifier.Value);
        if (cd.ComputedColumnExpression != null) return $"{name} AS ({_tr.Render(cd.ComputedColumnExpression)})";
        // The identity column always becomes the SQLite rowid key. Seed, increment and declared
        // type are ignored, and any PRIMARY KEY on other columns is turned into UNIQUE, whereas
        // SQL Server keeps them as declared.
        if (cd.IdentityOptions != null) return $"{name} INTEGER PRIMARY KEY AUTOINCREMENT";
        var typeText = Translator.TypeText(cd.DataType);
        var type = SqlType.Parse(typeText) ?? throw new SqlError(2715, $"Column, parameter, or variable #1: Cannot find data type {typeText}.");
        var sb = new StringBuilder(name + " " + DdlType(typeText));
        foreach (var c in cd.Constraints)
            switch (c)
            {
                case NullableConstraintDefinition nc when !nc.Nullable: sb.Append(" NOT NULL"); break;
                case UniqueConstraintDefinition u: sb.Append(u.IsPrimaryKey && !tableHasIdentity ? " NOT NULL PRIMARY KEY" : " UNIQUE"); break;
                case CheckConstraintDefinition ch: sb.Append(" CHECK (").Append(_tr.Render(ch.CheckCondition)).Append(')'); break;
            }
        var dflt = cd.DefaultConstraint?.Expression ?? tableConstraints.OfType<DefaultConstraintDefinition>()
            .FirstOrDefault(d => d.Column?.Value.Equals(cd.ColumnIdentifier.Value, StringComparison.OrdinalIgnoreCase) == true)?.Expression;
        if (dflt != null) sb.Append(" DEFAULT (").Append(Value(dflt, type)).Append(')');
        // NOCASE folds only ASCII letters, so non-ASCII text compares case-sensitively and accents
        // always count, unlike SQL Server's _CI_ and _AI_ collations.
        if (type.IsText || type.Kind == TypeKind.Guid) sb.Append(" COLLATE ").Append(cd.Collation != null && (cd.Collation.Value.Contains("_BIN") || cd.Collation.Value.Contains("_CS_")) ? "BINARY" : "NOCASE");
        return sb.ToString();
    }

    /// <summary>Declared type as SQLite keeps it: (max) is written (-1); real as float(24), since SQLite reports REAL for its own doubles.</summary>
    static string DdlType(string typeText) => typeText.Equals("real", StringComparison.OrdinalIgnoreCase) ? "float(24)" : typeText.Replace("(max)", "(-1)", StringComparison.OrdinalIgnoreCase);

    string IndexName(SchemaObjectName table, string index)
    {
        var t = table.BaseIdentifier.Value;
        var alias = Sqlite.Alias(t.StartsWith('#') ? "tempdb" : table.DatabaseIdentifier?.Value);
        return (alias == "main" ? "" : Translator.Quote(alias) + ".") + Translator.Quote(t + "__" + index);
    }

    void CreateIndex(string index, SchemaObjectName table, bool unique, IList<ColumnWithSortOrder> columns, BooleanExpression filter)
    {
        var cols = string.Join(", ", columns.Select(c => Translator.Quote(c.Column.MultiPartIdentifier.Identifiers[^1].Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : "")));
        try
        {
            Run($"CREATE {(unique ? "UNIQUE " : "")}INDEX {IndexName(table, index)} ON {Translator.Quote(table.BaseIdentifier.Value)} ({cols})" + (filter != null ? " WHERE " + _tr.Render(filter) : ""));
        }
        catch (SqlError e) when (e.Message.Contains("already exists"))
        {
            throw new SqlError(1913, $"The operation failed because an index or statistics with name '{index}' already exists on table '{table.BaseIdentifier.Value}'.");
        }
    }

    static bool ConstantDefault(ScalarExpression e) => e switch
    {
        null => true, Literal => true, ParenthesisExpression p => ConstantDefault(p.Expression), UnaryExpression u => ConstantDefault(u.Expression), _ => false
    };

    void AlterAdd(AlterTableAddTableElementStatement at)
    {
        var table = at.SchemaObjectName.BaseIdentifier.Value;
        var def = at.Definition;
        foreach (var cd in def.ColumnDefinitions)
        {
            var sql = ColumnSql(cd, false, def.TableConstraints);
            bool notNull = cd.Constraints.OfType<NullableConstraintDefinition>().Any(c => !c.Nullable);
            var dflt = cd.DefaultConstraint?.Expression ?? def.TableConstraints.OfType<DefaultConstraintDefinition>().FirstOrDefault(d => d.Column?.Value == cd.ColumnIdentifier.Value)?.Expression;
            bool simple = cd.IdentityOptions == null && cd.ComputedColumnExpression == null && !cd.Constraints.OfType<UniqueConstraintDefinition>().Any()
                          && ConstantDefault(dflt) && !(notNull && dflt == null);
            if (simple) Run($"ALTER TABLE {_tr.ObjectName(at.SchemaObjectName)} ADD COLUMN {sql}");
            else Rebuild(table, parts => { parts.Add(sql); return parts; });
        }
        foreach (var tc in def.TableConstraints)
            switch (tc)
            {
                case UniqueConstraintDefinition u:
                    var cols = string.Join(", ", u.Columns.Select(c => Translator.Quote(c.Column.MultiPartIdentifier.Identifiers[^1].Value)));
                    Rebuild(table, parts => { parts.Add((u.IsPrimaryKey ? "PRIMARY KEY" : "UNIQUE") + " (" + cols + ")"); return parts; });
                    break;
                case CheckConstraintDefinition ch:
                    var check = "CHECK (" + _tr.Render(ch.CheckCondition) + ")";
                    Rebuild(table, parts => { parts.Add(check); return parts; });
                    break;
                case DefaultConstraintDefinition d when !def.ColumnDefinitions.Any(c => c.ColumnIdentifier.Value == d.Column?.Value):
                    var col = Translator.Quote(d.Column.Value);
                    var type = Catalog.Type(Catalog.Columns(table), d.Column.Value);
                    var val = Value(d.Expression, type);
                    Rebuild(table, parts => parts.Select(p => p.StartsWith(col, StringComparison.OrdinalIgnoreCase) ? StripDefault(p) + " DEFAULT (" + val + ")" : p).ToList());
                    break;
            }
    }

    static string StripDefault(string colSql)
    {
        int i = colSql.IndexOf(" DEFAULT (", StringComparison.OrdinalIgnoreCase);
        if (i < 0) return colSql;
        int depth = 0, j = i + 9;
        for (; j < colSql.Length; j++) { if (colSql[j] == '(') depth++; else if (colSql[j] == ')' && --depth == 0) break; }
        return colSql[..i] + colSql[(j + 1)..];
    }

    void AlterDrop(AlterTableDropTableElementStatement ad)
    {
        // Only dropped columns are carried out; DROP CONSTRAINT and other elements are skipped
        // without error, so the constraint stays in force, unlike SQL Server.
        foreach (var e in ad.AlterTableDropTableElements)
            if (e.TableElementType == TableElementType.Column)
                Run($"ALTER TABLE {_tr.ObjectName(ad.SchemaObjectName)} DROP COLUMN {Translator.Quote(e.Name.Value)}");
    }

    void AlterColumn(AlterTableAlterColumnStatement ac)
    {
        // ALTER COLUMN forms without a data type change nothing.
        if (ac.DataType == null) return;
        var col = Translator.Quote(ac.ColumnIdentifier.Value);
        var typeText = Translator.TypeText(ac.DataType);
        var type = SqlType.Parse(typeText);
        var sql = col + " " + DdlType(typeText) + (ac.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NotNull ? " NOT NULL" : "")
                  + (type != null && (type.IsText || type.Kind == TypeKind.Guid) ? " COLLATE NOCASE" : "");
        Rebuild(ac.SchemaObjectName.BaseIdentifier.Value, parts => parts.Select(p => p.StartsWith(col, StringComparison.OrdinalIgnoreCase) || p.StartsWith(ac.ColumnIdentifier.Value + " ", StringComparison.OrdinalIgnoreCase) ? sql : p).ToList());
    }

    /// <summary>Re-creates a table with an edited column/constraint list, keeping rows, indexes and triggers.</summary>
    void Rebuild(string table, Func<List<string>, List<string>> edit)
    {
        var def = Run("SELECT name, sql FROM main.sqlite_master WHERE type = 'table' AND name = @t COLLATE NOCASE", p => table).Rows.FirstOrDefault()
                  ?? throw new SqlError(4902, $"Cannot find the object \"{table}\" because it does not exist or you do not have permissions.");
        table = (string)def[0];
        var sql = (string)def[1];
        int open = sql.IndexOf('('), close = sql.LastIndexOf(')');
        var parts = new List<string>();
        int depth = 0, start = open + 1;
        bool quoted = false;
        for (int i = open + 1; i <= close; i++)
        {
            char ch = sql[i];
            if (ch is '\'' or '"') quoted = !quoted;
            if (quoted) continue;
            if (ch == '(') depth++;
            else if (ch == ')' && i < close) depth--;
            if ((ch == ',' && depth == 0) || i == close) { parts.Add(sql[start..i].Trim()); start = i + 1; }
        }
        var oldCols = Catalog.Columns(table).Where(c => !c.Computed).Select(c => Translator.Quote(c.Name)).ToList();
        var others = Run("SELECT sql FROM main.sqlite_master WHERE tbl_name = @t AND type IN ('index', 'trigger') AND sql IS NOT NULL", p => table).Rows.Select(r => (string)r[0]).ToList();
        parts = edit(parts);
        Sqlite.Exec("SAVEPOINT standin_rebuild");
        try
        {
            Run($"CREATE TABLE \"_standin_new\" ({string.Join(", ", parts)})");
            var keep = Catalog.Columns("_standin_new", fresh: true).Select(c => Translator.Quote(c.Name)).Intersect(oldCols, StringComparer.OrdinalIgnoreCase).ToList();
            Run($"INSERT INTO \"_standin_new\" ({string.Join(", ", keep)}) SELECT {string.Join(", ", keep)} FROM {Translator.Quote(table)}");
            Run($"DROP TABLE {Translator.Quote(table)}");
            Run($"ALTER TABLE \"_standin_new\" RENAME TO {Translator.Quote(table)}");
            foreach (var o in others) Run(o);
            Sqlite.Exec("RELEASE standin_rebuild");
        }
        catch
        {
            Sqlite.Exec("ROLLBACK TO standin_rebuild; RELEASE standin_rebuild;");
            throw;
        }
        Catalog.Stale = true;
    }

    void RecordTrigger(TriggerStatementBody tb)
    {
        var name = tb.Name.BaseIdentifier.Value;
        var parent = (tb.TriggerObject?.Name?.BaseIdentifier?.Value) ?? "";
        bool replace = tb is AlterTriggerStatement or CreateOrAlterTriggerStatement;
        if (!replace && Run("SELECT 1 FROM main._standin_triggers WHERE name = @n", p => name).Rows.Count > 0)
            throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
        // Kept in the catalogue (sys.triggers, OBJECT_ID, OBJECT_DEFINITION); AFTER triggers run through Fire.
        Run("INSERT OR REPLACE INTO main._standin_triggers (name, parent, definition) VALUES (@n, @p, @d)", p => p switch { "@n" => name, "@p" => parent, _ => _tr.TokenText(tb) });
    }

    void CreateView(ViewStatementBody vb)
    {
        var name = _tr.ObjectName(vb.SchemaObjectName);
        if (vb is AlterViewStatement or CreateOrAlterViewStatement) Run($"DROP VIEW IF EXISTS {name}");
        var cols = vb.Columns.Count > 0 ? " (" + string.Join(", ", vb.Columns.Select(c => Translator.Quote(c.Value))) + ")" : "";
        Run($"CREATE VIEW {name}{cols} AS {Cte(vb.SelectStatement.WithCtesAndXmlNamespaces)}{_tr.Render(vb.SelectStatement.QueryExpression)}");
    }
}

/// <summary>Declared column types of the session's tables (main and temp), re-read when the schema changes.</summary>
public sealed class Catalog
{
    public sealed record Col(string Name, string Decl, bool Identity, bool Computed);
    readonly SqliteSession _s;
    Dictionary<string, List<Col>> _tables = new(StringComparer.OrdinalIgnoreCase);
    (long, long) _version = (-1, -1);
    public bool Stale = true;

    public Catalog(SqliteSession s) => _s = s;

    void Refresh()
    {
        if (!Stale) return;
        Stale = false;
        var v = ((long)_s.Run("PRAGMA main.schema_version", null).Rows[0][0], (long)_s.Run("PRAGMA temp.schema_version", null).Rows[0][0]);
        if (v == _version) return;
        _version = v;
        _tables = new(StringComparer.OrdinalIgnoreCase);
        var tempNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var schema in new[] { "temp", "main" })
        {
            var rows = _s.Run($"SELECT m.name, p.name, p.type, p.pk, p.hidden FROM {schema}.sqlite_master m JOIN pragma_table_xinfo(m.name, '{schema}') p WHERE m.type IN ('table', 'view') ORDER BY m.name, p.cid", null).Rows;
            foreach (var r in rows)
            {
                var t = (string)r[0];
                if (schema == "temp") tempNames.Add(t);
                else if (tempNames.Contains(t)) continue;
                if (!_tables.TryGetValue(t, out var list)) _tables[t] = list = new();
                list.Add(new Col((string)r[1], r[2] as string ?? "", (long)r[3] == 1 && (r[2] as string) == "INTEGER", (long)r[4] is 2 or 3));
            }
        }
    }

    public List<Col> Columns(string table, bool fresh = false)
    {
        if (fresh) { Stale = true; _version = (-1, -1); }
        Refresh();
        return _tables.TryGetValue(table, out var list) ? list : new List<Col>();
    }

    public SqlType Type(List<Col> cols, string col) => SqlType.Parse(cols.FirstOrDefault(c => c.Name.Equals(col, StringComparison.OrdinalIgnoreCase))?.Decl);

    public SqlType ColumnType(string table, string col)
    {
        Refresh();
        if (table != null) return _tables.TryGetValue(table, out var list) ? Type(list, col) : null;
        SqlType found = null;
        foreach (var list in _tables.Values)
            if (Type(list, col) is { } t)
            {
                if (found != null && found.ToString() != t.ToString()) return null;
                found = t;
            }
        return found;
    }
}
