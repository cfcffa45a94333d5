// Stands in for SQL Server: rewrites the T-SQL idioms that the program's ad-hoc statements use into PostgreSQL
// (WITH (NOLOCK), TOP n, dbo., [brackets], N'..', ISNULL, GETDATE(), string +, IF EXISTS .. ELSE, CONVERT/CAST,
// COUNT as int, alias = expr, AS 'alias', CROSS APPLY, DELETE without FROM, @@VERSION/@@IDENTITY/SCOPE_IDENTITY,
// SET NOCOUNT ON). Not a general T-SQL translator: only what the callers send.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServer
{
    public static class Tlumacz
    {
        enum Rodzaj { Slowo, Napis, Liczba, Parametr, Znak, Spacja }

        class Tok
        {
            public Rodzaj R; public string T;
            public Tok(Rodzaj r, string t) { R = r; T = t; }
            public bool Jest(string s) => (R == Rodzaj.Slowo || R == Rodzaj.Znak) && string.Equals(T, s, StringComparison.OrdinalIgnoreCase);
            public override string ToString() => T;
        }

        /// <summary>Objects the rewritten SQL relies on; created once per database in schema tsql (on the search path).</summary>
        public const string Zgodnosc = @"
create schema if not exists tsql;
drop function if exists tsql.isnull(text, numeric);
create or replace function tsql.isnull(anycompatible, anycompatible) returns anycompatible language sql immutable as 'select coalesce($1, $2)';
create or replace function tsql.isnull(boolean, integer) returns boolean language sql immutable as 'select coalesce($1, $2 <> 0)';
create or replace function tsql.isnull(text, integer) returns text language sql immutable as 'select coalesce($1, $2::text)';
create or replace function tsql.isnull(text, text) returns text language sql immutable as 'select coalesce($1, $2)';
create or replace function tsql.isnumeric(text) returns integer language sql immutable as $$select case when $1 ~ '^\s*[-+]?([0-9]+\.?[0-9]*|\.[0-9]+)\s*$' then 1 else 0 end$$;
create or replace function tsql.isnumeric(numeric) returns integer language sql immutable as 'select case when $1 is null then 0 else 1 end';
create or replace function tsql.bool_int_eq(boolean, integer) returns boolean language sql immutable as 'select $1 = ($2 <> 0)';
create or replace function tsql.int_bool_eq(integer, boolean) returns boolean language sql immutable as 'select ($1 <> 0) = $2';
create or replace function tsql.bool_int_ne(boolean, integer) returns boolean language sql immutable as 'select $1 <> ($2 <> 0)';
create or replace function tsql.int_bool_ne(integer, boolean) returns boolean language sql immutable as 'select ($1 <> 0) <> $2';
do $$ begin
  create operator tsql.= (leftarg = boolean, rightarg = integer, function = tsql.bool_int_eq);
  create operator tsql.= (leftarg = integer, rightarg = boolean, function = tsql.int_bool_eq);
  create operator tsql.<> (leftarg = boolean, rightarg = integer, function = tsql.bool_int_ne);
  create operator tsql.<> (leftarg = integer, rightarg = boolean, function = tsql.int_bool_ne);
  create operator tsql.+ (leftarg = text, rightarg = text, function = textcat);
exception when duplicate_function then null; end $$;
do $$ begin
  update pg_catalog.pg_cast set castcontext = 'a' where castsource = 'integer'::regtype and casttarget = 'boolean'::regtype;
exception when others then null; end $$;
";

        /// <summary>T-SQL text -> PostgreSQL text. Parameters stay as @name (lower-cased); Npgsql binds them.</summary>
        public static string Przetlumacz(string sql)
        {
            var t = Tokenizuj(sql);
            t = Proste(t);
            t = Funkcje(t);
            t = Top(t);
            t = IfExists(t);
            t = AliasPrzypisanie(t);
            return string.Concat(t.Select(x => x.T)).Trim().TrimStart(';', ' ');
        }

        static List<Tok> Tokenizuj(string s)
        {
            var w = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i]; int p = i;
                if (char.IsWhiteSpace(c)) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; w.Add(new Tok(Rodzaj.Spacja, " ")); continue; }
                if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; w.Add(new Tok(Rodzaj.Spacja, " ")); continue; }
                if (c == '/' && i + 1 < s.Length && s[i + 1] == '*') { int k = s.IndexOf("*/", i + 2); i = k < 0 ? s.Length : k + 2; w.Add(new Tok(Rodzaj.Spacja, " ")); continue; }
                if ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\'') { i++; continue; } // N'..' -> '..'
                if (c == '\'')
                {
                    i++;
                    while (i < s.Length) { if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') i += 2; else { i++; break; } } else i++; }
                    w.Add(new Tok(Rodzaj.Napis, s.Substring(p, i - p))); continue;
                }
                if (c == '[' || c == '"')
                {
                    char z = c == '[' ? ']' : '"'; int k = s.IndexOf(z, i + 1); if (k < 0) k = s.Length - 1;
                    string nazwa = s.Substring(i + 1, k - i - 1); i = k + 1;
                    w.Add(new Tok(Rodzaj.Slowo, nazwa.All(ch => char.IsLetterOrDigit(ch) || ch == '_') ? nazwa : "\"" + nazwa + "\"")); continue;
                }
                if (c == '@')
                {
                    i++; while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#')) i++;
                    w.Add(new Tok(Rodzaj.Parametr, s.Substring(p, i - p).ToLowerInvariant())); continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    w.Add(new Tok(Rodzaj.Liczba, s.Substring(p, i - p))); continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    w.Add(new Tok(Rodzaj.Slowo, s.Substring(p, i - p))); continue;
                }
                string[] dwa = { "<>", "!=", ">=", "<=", "||", "::" };
                if (i + 1 < s.Length && dwa.Contains(s.Substring(i, 2))) { w.Add(new Tok(Rodzaj.Znak, s.Substring(i, 2))); i += 2; continue; }
                w.Add(new Tok(Rodzaj.Znak, c.ToString())); i++;
            }
            return w;
        }

        // index of the next significant token at or after i (or t.Count)
        static int Nast(List<Tok> t, int i) { while (i < t.Count && t[i].R == Rodzaj.Spacja) i++; return i; }
        static bool JestNa(List<Tok> t, int i, string s) => i < t.Count && t[i].Jest(s);
        static int Para(List<Tok> t, int otw)
        {
            int g = 0;
            for (int i = otw; i < t.Count; i++) { if (t[i].Jest("(")) g++; else if (t[i].Jest(")") && --g == 0) return i; }
            return t.Count - 1;
        }
        static int PoprzedniZnaczacy(List<Tok> t, int i) { i--; while (i >= 0 && t[i].R == Rodzaj.Spacja) i--; return i; }
        static Tok S(string s) => new Tok(Rodzaj.Slowo, s);
        static Tok Sp() => new Tok(Rodzaj.Spacja, " ");
        static List<Tok> Kawalek(List<Tok> t, int od, int doWyl) => t.GetRange(od, Math.Max(0, doWyl - od));

        static readonly HashSet<string> OpcjeSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "nocount", "ansi_nulls", "ansi_padding", "ansi_warnings", "arithabort", "quoted_identifier", "concat_null_yields_null",
          "xact_abort", "textsize", "no_browsetable", "implicit_transactions", "numeric_roundabort", "dateformat", "language", "lock_timeout", "datefirst", "fmtonly" };
        static readonly HashSet<string> Wskazowki = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "nolock", "readuncommitted", "rowlock", "updlock", "readpast", "holdlock", "tablock" };

        // token-local rewrites: hints, dbo., @@vars, GETDATE, CHAR, LEN, CROSS APPLY, AS 'x', DELETE X, SET options
        static List<Tok> Proste(List<Tok> t)
        {
            var w = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i]; int n = Nast(t, i + 1);
                if (k.Jest("with") && JestNa(t, n, "(") && Wskazowki.Contains(t[Nast(t, n + 1)].T)) { i = Para(t, n); continue; }
                if (k.Jest("dbo") && JestNa(t, n, ".")) { i = n; continue; }
                if (k.Jest(".") && JestNa(t, n, ".")) { continue; } // catalog..object
                if (k.R == Rodzaj.Parametr && k.T.StartsWith("@@"))
                {
                    // @@ROWCOUNT and @@TRANCOUNT always become 0 and any other unlisted @@
                    // variable becomes null, whereas SQL Server returns the rows affected by the
                    // last statement and the open transaction depth.
                    w.Add(S(k.T == "@@version" ? "version()" : k.T == "@@identity" ? "lastval()" : k.T == "@@rowcount" ? "0" : k.T == "@@trancount" ? "0" : "null"));
                    continue;
                }
                // SCOPE_IDENTITY becomes lastval(), which is the session's last value from any
                // sequence, so it does not keep to the current scope as in SQL Server. GETDATE and
                // SYSDATETIME become localtimestamp, which PostgreSQL fixes at transaction start,
                // unlike GETDATE, which reads the clock for each statement.
                if ((k.Jest("getdate") || k.Jest("sysdatetime") || k.Jest("scope_identity")) && JestNa(t, n, "("))
                { w.Add(S(k.Jest("scope_identity") ? "lastval()" : "localtimestamp")); i = Para(t, n); continue; }
                // SQL Server's LEN leaves out trailing spaces, while PostgreSQL's length counts
                // them on text and varchar values.
                if (k.Jest("len") && JestNa(t, n, "(")) { w.Add(S("length")); continue; }
                if (k.Jest("char") && JestNa(t, n, "(") && !(PoprzedniZnaczacy(w, w.Count) >= 0 && w[PoprzedniZnaczacy(w, w.Count)].Jest("as"))) { w.Add(S("chr")); continue; }
                if (k.Jest("apply") && w.Count > 0 && PoprzedniZnaczacy(w, w.Count) >= 0 && w[PoprzedniZnaczacy(w, w.Count)].Jest("cross")) { w.Add(S("join lateral")); continue; }
                if (k.R == Rodzaj.Napis && PoprzedniZnaczacy(w, w.Count) >= 0 && w[PoprzedniZnaczacy(w, w.Count)].Jest("as"))
                { w.Add(S("\"" + k.T.Substring(1, k.T.Length - 2).Replace("''", "'") + "\"")); continue; }
                if (k.Jest("delete") && n < t.Count && t[n].R == Rodzaj.Slowo && !t[n].Jest("from")) { w.Add(k); w.Add(Sp()); w.Add(S("from")); continue; }
                // SET options are removed from the text rather than applied, so settings such as
                // NOCOUNT, DATEFORMAT or LANGUAGE have no effect here, unlike in SQL Server.
                if (k.Jest("set") && n < t.Count && OpcjeSet.Contains(t[n].T) && (PoprzedniZnaczacy(w, w.Count) < 0 || w[PoprzedniZnaczacy(w, w.Count)].Jest(";") || !CzyWUpdate(w)))
                {
                    int j = Nast(t, n + 1);
                    while (j < t.Count && !t[j].Jest(";") && !t[j].Jest("on") && !t[j].Jest("off") && t[j].R != Rodzaj.Liczba && t[j].R != Rodzaj.Napis) j = Nast(t, j + 1);
                    i = j < t.Count && t[j].Jest(";") ? j : j; continue;
                }
                w.Add(k);
            }
            return w;
        }

        static bool CzyWUpdate(List<Tok> w)
        {
            for (int i = w.Count - 1; i >= 0; i--) { if (w[i].Jest(";")) return false; if (w[i].Jest("update")) return true; }
            return false;
        }

        // CONVERT(type, x[, style]), CAST(x AS type), COUNT(..) as int
        static List<Tok> Funkcje(List<Tok> t)
        {
            var w = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i]; int n = Nast(t, i + 1);
                if ((k.Jest("convert") || k.Jest("cast") || k.Jest("count") || k.Jest("try_convert") || k.Jest("try_cast")) && JestNa(t, n, "("))
                {
                    int z = Para(t, n);
                    var wnetrze = Funkcje(Kawalek(t, n + 1, z));
                    if (k.Jest("count")) { w.Add(S("cast(count(")); w.AddRange(wnetrze); w.Add(S(") as integer)")); }
                    else if (k.Jest("cast") || k.Jest("try_cast"))
                    {
                        int a = wnetrze.FindLastIndex(x => x.Jest("as"));
                        w.Add(S("cast(")); w.AddRange(Kawalek(wnetrze, 0, a)); w.Add(S(" as " + Typ(Tekst(Kawalek(wnetrze, a + 1, wnetrze.Count))) + ")"));
                    }
                    else
                    {
                        var arg = Argumenty(wnetrze);
                        string typ = Tekst(arg[0]).Trim().ToLowerInvariant();
                        string styl = arg.Count > 2 ? Tekst(arg[2]).Trim() : null;
                        string wyr = Tekst(arg[1]);
                        string fmt = styl switch
                        {
                            "120" or "20" => "YYYY-MM-DD HH24:MI:SS", "121" or "21" or "126" => "YYYY-MM-DD HH24:MI:SS.MS",
                            "23" => "YYYY-MM-DD", "112" => "YYYYMMDD", "104" => "DD.MM.YYYY", "103" => "DD/MM/YYYY",
                            "102" => "YYYY.MM.DD", "108" => "HH24:MI:SS", "105" => "DD-MM-YYYY", _ => null
                        };
                        // Only the listed CONVERT styles are honoured, and only when converting to
                        // a character type. Any other style is dropped and the value is cast with
                        // PostgreSQL's own formatting, whereas SQL Server applies the style.
                        if (fmt != null && typ.Contains("char")) w.Add(S($"to_char(cast({wyr} as timestamp), '{fmt}')"));
                        else w.Add(S($"cast({wyr} as {Typ(typ)})"));
                    }
                    i = z; continue;
                }
                w.Add(k);
            }
            return w;
        }

        static List<List<Tok>> Argumenty(List<Tok> t)
        {
            var w = new List<List<Tok>> { new List<Tok>() }; int g = 0;
            foreach (var x in t)
            {
                if (x.Jest("(")) g++; else if (x.Jest(")")) g--;
                if (g == 0 && x.Jest(",")) { w.Add(new List<Tok>()); continue; }
                w[w.Count - 1].Add(x);
            }
            return w;
        }

        static string Tekst(List<Tok> t) => string.Concat(t.Select(x => x.T));

        /// <summary>SQL Server type name -> PostgreSQL type name (per the project's mapping).</summary>
        public static string Typ(string typ)
        {
            string s = typ.Trim().ToLowerInvariant().Replace(" ", "");
            string baza = s.Split('(')[0], arg = s.Contains('(') ? s.Substring(s.IndexOf('(')) : "";
            switch (baza)
            {
                case "bit": return "boolean";
                case "tinyint": case "smallint": return "smallint";
                case "int": case "integer": return "integer";
                case "bigint": return "bigint";
                case "money": case "smallmoney": return "numeric(19,4)";
                case "decimal": case "numeric": return "numeric" + arg;
                case "float": return "double precision";
                case "real": return "real";
                case "datetime": case "datetime2": case "smalldatetime": return "timestamp";
                case "date": return "date";
                case "uniqueidentifier": return "uuid";
                case "varbinary": case "binary": case "image": return "bytea";
                case "ntext": case "text": case "xml": case "sysname": return "text";
                case "nvarchar": case "varchar": return arg == "" || arg == "(max)" ? (arg == "" ? "varchar(30)" : "text") : "varchar" + arg;
                case "nchar": case "char": return arg == "" ? "char(30)" : "char" + arg;
            }
            return typ;
        }

        // SELECT TOP n ... -> SELECT ... LIMIT n (at the end of that query level)
        static List<Tok> Top(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Jest("select")) continue;
                int j = Nast(t, i + 1);
                if (JestNa(t, j, "distinct")) j = Nast(t, j + 1);
                if (!JestNa(t, j, "top")) continue;
                int n = Nast(t, j + 1); string ile; int poTop;
                if (JestNa(t, n, "(")) { int z = Para(t, n); ile = Tekst(Kawalek(t, n + 1, z)); poTop = z + 1; }
                else { ile = t[n].T; poTop = n + 1; }
                // Only a plain row count is carried over. With TOP n PERCENT or WITH TIES, the
                // extra words stay in the text, although SQL Server accepts them.
                t.RemoveRange(j, poTop - j);
                int g = 0, k = i + 1;
                for (; k < t.Count; k++)
                {
                    if (t[k].Jest("(")) g++;
                    else if (t[k].Jest(")")) { if (--g < 0) break; }
                    else if (g == 0 && (t[k].Jest(";") || t[k].Jest("union") || t[k].Jest("else") || t[k].Jest("except") || t[k].Jest("intersect"))) break;
                }
                t.InsertRange(k, new[] { Sp(), S("limit " + ile), Sp() });
            }
            return t;
        }

        // IF EXISTS (q) <select A> ELSE <select B>  ->  select * from (A) where exists(q) union all select * from (B) where not exists(q)
        static List<Tok> IfExists(List<Tok> t)
        {
            int i = Nast(t, 0);
            if (!JestNa(t, i, "if")) return t;
            int e = Nast(t, i + 1); bool nie = false;
            if (JestNa(t, e, "not")) { nie = true; e = Nast(t, e + 1); }
            if (!JestNa(t, e, "exists")) return t;
            int o = Nast(t, e + 1), z = Para(t, o);
            string warunek = "exists " + Tekst(Kawalek(t, o, z + 1));
            if (nie) warunek = "not " + warunek;
            int g = 0, els = -1, kon = t.Count;
            for (int k = z + 1; k < t.Count; k++)
            {
                if (t[k].Jest("(")) g++; else if (t[k].Jest(")")) g--;
                else if (g == 0 && t[k].Jest("else") && els < 0) els = k;
                else if (g == 0 && t[k].Jest(";")) { kon = k; break; }
            }
            string a = Tekst(Kawalek(t, z + 1, els < 0 ? kon : els)).Trim();
            string b = els < 0 ? null : Tekst(Kawalek(t, els + 1, kon)).Trim();
            // SQL Server runs IF ... ELSE as control flow, so each branch may be any statement.
            // Here both branches must be queries that can stand as subqueries, and with ELSE their
            // columns must line up for UNION ALL.
            string w = $"select * from ({a}) _a where {warunek}";
            if (b != null) w += $" union all select * from ({b}) _b where not ({warunek})";
            var wynik = new List<Tok> { S(w) };
            wynik.AddRange(Kawalek(t, kon, t.Count));
            return wynik;
        }

        // SELECT name = expr, ...  ->  SELECT (expr) as name
        static List<Tok> AliasPrzypisanie(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Jest("select")) continue;
                int poczatek = i + 1, g = 0;
                for (int k = i + 1; k <= t.Count; k++)
                {
                    bool koniec = k == t.Count || (g == 0 && (t[k].Jest("from") || t[k].Jest(";") || t[k].Jest("union") || t[k].Jest("where")));
                    if (k < t.Count && t[k].Jest("(")) g++;
                    if (k < t.Count && t[k].Jest(")")) { if (--g < 0) koniec = true; }
                    if (koniec || (g == 0 && t[k].Jest(",")))
                    {
                        int a = Nast(t, poczatek), b = Nast(t, a + 1);
                        if (a < k && b < k && t[a].R == Rodzaj.Slowo && t[b].Jest("=") && !t[a].Jest("case"))
                        {
                            var wyr = Kawalek(t, b + 1, k);
                            var nowe = new List<Tok> { Sp(), S("(") }; nowe.AddRange(wyr); nowe.Add(S(") as " + t[a].T + " "));
                            t.RemoveRange(a, k - a); t.InsertRange(a, nowe); k = a + nowe.Count;
                        }
                        if (koniec) break;
                        poczatek = k + 1;
                    }
                }
            }
            return t;
        }
    }
}
