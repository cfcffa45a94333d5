// Stands in for SQL Server: one client connection. PRELOGIN (no encryption), LOGIN7 (any user; the login's database
// lower-cased is the PG database), SQL batches, RPC (stored procedures -> PG functions, sp_executesql), OUTPUT
// parameters, return status, errors as ERROR tokens, and SqlBulkCopy (metadata query, INSERT BULK, BULK_LOAD rows).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer
{
    /// <summary>
    /// Serves one SQL Server client over TDS by running its requests against PostgreSQL. Obsluz
    /// loops: Czytaj joins packets until one carries the end-of-message bit, the message type picks
    /// a handler, the handler writes tokens into a fresh PisarzTds, and Wyslij cuts the reply into
    /// packets of the size agreed at login. Login opens the PostgreSQL connection that every later
    /// handler uses, so it must come first. Batches and sp_executesql pass through
    /// Tlumacz.Przetlumacz, while other procedures are looked up in pg_proc and called as
    /// functions. SqlBulkCopy depends on call order: the metadata query, then INSERT BULK stores
    /// the table in tabelaBulk, and then BULK_LOAD inserts into it.
    /// </summary>
    public class Polaczenie
    {
        class Parametr { public string Nazwa; public bool Wyjsciowy; public TypKolumny Typ; public object Wartosc; }

        static readonly object Zgodnosc = new object();
        static readonly Regex BulkMeta = new Regex(@"^\s*select @@trancount; SET FMTONLY ON select \* from (.+?) SET FMTONLY OFF ;? ?exec .*sp_tablecollations_\d+ N'(.+)'\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex InsertBulk = new Regex(@"^\s*insert bulk (\S+)", RegexOptions.IgnoreCase);

        readonly TcpClient klient; readonly NetworkStream str; readonly string pgBaza;
        NpgsqlConnection pg; int rozmiarPakietu = 4096; string tabelaBulk;

        public Polaczenie(TcpClient k, string pgPolaczenie) { klient = k; str = k.GetStream(); pgBaza = pgPolaczenie; }

        public void Obsluz()
        {
            try
            {
                while (true)
                {
                    var (typ, dane) = Czytaj();
                    if (dane == null) break;
                    var w = new PisarzTds();
                    // A PL/Python error can leave the PostgreSQL session closed; the client's next request gets a new one.
                    if (pg != null && pg.State != System.Data.ConnectionState.Open) { Console.WriteLine("Ponowne połączenie z PostgreSQL (" + pg.FullState + ")"); pg.Close(); pg.Open(); }
                    switch (typ)
                    {
                        // The PRELOGIN reply is fixed and ignores the options the client sent,
                        // whereas SQL Server answers according to them.
                        case 0x12: Wyslij(PreLogin()); continue;
                        case 0x10: Login(dane, w); break;
                        case 0x01: Wsad(Encoding.Unicode.GetString(dane, BitConverter.ToInt32(dane, 0), dane.Length - BitConverter.ToInt32(dane, 0)), w); break;
                        case 0x03: Rpc(dane, w); break;
                        case 0x07: Bulk(dane, w); break;
                        // Nothing is cancelled, because each request runs to completion before the
                        // next packet is read, so an attention only gets an acknowledging DONE.
                        // SQL Server instead stops the running batch.
                        case 0x06: w.Done(PisarzTds.DoneAttn); break;
                        default: w.Blad(50000, $"Nieobsługiwany typ pakietu TDS 0x{typ:X2}"); w.Done(PisarzTds.DoneBlad); break;
                    }
                    Wyslij(w.ToArray());
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
            catch (Exception e) { Console.WriteLine("Błąd połączenia: " + e); }
            finally { pg?.Dispose(); klient.Close(); }
        }

        (byte, byte[]) Czytaj()
        {
            var ms = new MemoryStream(); byte typ = 0;
            var nagl = new byte[8];
            while (true)
            {
                if (!CzytajDokladnie(nagl, 8)) return (0, null);
                typ = nagl[0];
                int dl = (nagl[2] << 8) | nagl[3];
                var b = new byte[dl - 8];
                if (!CzytajDokladnie(b, b.Length)) return (0, null);
                ms.Write(b, 0, b.Length);
                if ((nagl[1] & 0x01) != 0) return (typ, ms.ToArray());
            }
        }

        bool CzytajDokladnie(byte[] b, int n)
        {
            for (int p = 0; p < n;) { int r = str.Read(b, p, n - p); if (r <= 0) return false; p += r; }
            return true;
        }

        void Wyslij(byte[] dane)
        {
            int max = rozmiarPakietu - 8, poz = 0; byte nr = 1;
            do
            {
                int n = Math.Min(max, dane.Length - poz);
                var pakiet = new byte[n + 8];
                pakiet[0] = 0x04; pakiet[1] = (byte)(poz + n >= dane.Length ? 1 : 0);
                pakiet[2] = (byte)((n + 8) >> 8); pakiet[3] = (byte)(n + 8); pakiet[6] = nr++;
                Array.Copy(dane, poz, pakiet, 8, n);
                str.Write(pakiet, 0, pakiet.Length);
                poz += n;
            } while (poz < dane.Length);
        }

        static byte[] PreLogin()
        {
            // options: VERSION, ENCRYPTION (ENCRYPT_NOT_SUP), INSTOPT, THREADID, MARS, terminator
            var dane = new List<byte[]> { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            var w = new MemoryStream(); int off = dane.Count * 5 + 1;
            for (int i = 0; i < dane.Count; i++) { w.WriteByte((byte)i); w.WriteByte((byte)(off >> 8)); w.WriteByte((byte)off); w.WriteByte(0); w.WriteByte((byte)dane[i].Length); off += dane[i].Length; }
            w.WriteByte(0xFF);
            foreach (var d in dane) w.Write(d, 0, d.Length);
            return w.ToArray();
        }

        void Login(byte[] d, PisarzTds w)
        {
            int pakiet = BitConverter.ToInt32(d, 8);
            string Pole(int off) { int ib = BitConverter.ToUInt16(d, off), cch = BitConverter.ToUInt16(d, off + 2); return Encoding.Unicode.GetString(d, ib, cch * 2); }
            // An empty database name gives a fixed default rather than the login's default
            // database as in SQL Server, and the password is never read.
            string baza = Pole(68); if (baza == "") baza = "magazyn";
            try
            {
                var csb = new NpgsqlConnectionStringBuilder(pgBaza) { Database = baza.ToLowerInvariant(), SearchPath = "public,tsql", IncludeErrorDetail = true };
                pg = new NpgsqlConnection(csb.ConnectionString);
                pg.Open();
                lock (Zgodnosc)
                    using (var c = new NpgsqlCommand("select to_regprocedure('tsql.isnull(text,text)') is null", pg))
                        if ((bool)c.ExecuteScalar()) { c.CommandText = Tlumacz.Zgodnosc; c.ExecuteNonQuery(); }
            }
            catch (Exception e)
            {
                Console.WriteLine($"Logowanie do {baza}: {e.Message}");
                w.Blad(4060, $"Cannot open database \"{baza}\" requested by the login. The login failed. ({e.Message})", 11);
                w.Done(PisarzTds.DoneBlad);
                return;
            }
            if (pakiet >= 512 && pakiet <= 32767) rozmiarPakietu = pakiet;
            // The previous database in this ENVCHANGE is always reported as master, whatever the
            // client had before.
            w.EnvChange(1, baza, "master");
            w.EnvChangeKolacja();
            w.LoginAck();
            w.EnvChange(4, rozmiarPakietu.ToString(), "4096");
            w.Done(0);
        }

        // ---------------------------------------------------------------- SQL batch
        void Wsad(string sql, PisarzTds w)
        {
            var m = BulkMeta.Match(sql);
            if (m.Success) { MetadaneBulk(m.Groups[1].Value, w); return; }
            var ib = InsertBulk.Match(sql);
            if (ib.Success) { tabelaBulk = Nazwa(ib.Groups[1].Value); w.Done(0); return; }
            try
            {
                long ile = Wykonaj(sql, new List<Parametr>(), w, 0xFD);
                w.Done(ile >= 0 ? PisarzTds.DoneLicznik : 0, Math.Max(ile, 0), 0xFD, 0xC5);
            }
            catch (Exception e) { Blad(e, sql, w, 0xFD); }
        }

        void Blad(Exception e, string co, PisarzTds w, int token, string proc = "")
        {
            Console.WriteLine($"BŁĄD {co.Replace('\n', ' ')} -> {e.Message}");
            // Only unique, foreign-key and not-null violations, and an unknown function when a
            // procedure was named, get SQL Server numbers. Every other error is 50000 with
            // severity 16.
            int nr = e is PostgresException pe ? pe.SqlState switch { "23505" => 2627, "23503" => 547, "23502" => 515, "42883" when proc != "" => 2812, _ => 50000 } : 50000;
            w.Blad(nr, e is PostgresException p ? p.MessageText + (p.Detail != null ? " " + p.Detail : "") : e.Message, 16, proc);
            w.Done(PisarzTds.DoneBlad, 0, token);
        }

        /// <summary>Runs rewritten T-SQL; sends each result set; returns rows affected (-1 when none).</summary>
        long Wykonaj(string tsql, List<Parametr> par, PisarzTds w, int tokenDone)
        {
            string sql = Tlumacz.Przetlumacz(tsql);
            Console.WriteLine($"SQL {sql}");
            if (sql == "") return -1;
            using var cmd = new NpgsqlCommand(sql, pg) { CommandTimeout = 0 };
            foreach (var p in par) if (!p.Nazwa.StartsWith("@@")) cmd.Parameters.Add(PgParam(p.Nazwa.TrimStart('@').ToLowerInvariant(), p.Wartosc));
            using var r = cmd.ExecuteReader();
            do { if (r.FieldCount > 0) WyslijWynik(r, w, tokenDone); } while (r.NextResult());
            return r.RecordsAffected;
        }

        static NpgsqlParameter PgParam(string nazwa, object v) => new NpgsqlParameter(nazwa, NpgsqlDbType.Unknown) { Value = NaTekst(v) };

        /// <summary>A client value as PostgreSQL text input (sent with type unknown, so PG infers the type from the context).</summary>
        static object NaTekst(object v) => v switch
        {
            null or DBNull => DBNull.Value,
            bool b => b ? "1" : "0",
            decimal d => d == Math.Truncate(d) ? Math.Truncate(d).ToString(System.Globalization.CultureInfo.InvariantCulture) : d.ToString(System.Globalization.CultureInfo.InvariantCulture),
            double f => f.ToString("R", System.Globalization.CultureInfo.InvariantCulture),
            float f => f.ToString("R", System.Globalization.CultureInfo.InvariantCulture),
            DateTime dt => dt.ToString("yyyy-MM-dd HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture),
            TimeSpan ts => ts.ToString("c"),
            byte[] b => "\\x" + Convert.ToHexString(b),
            _ => PisarzTds.Tekst(v)
        };

        void WyslijWynik(NpgsqlDataReader r, PisarzTds w, int tokenDone)
        {
            var wiersze = new List<object[]>();
            while (r.Read()) { var v = new object[r.FieldCount]; for (int i = 0; i < v.Length; i++) v[i] = Odczytaj(r, i); wiersze.Add(v); }
            var kol = new List<TypKolumny>();
            for (int i = 0; i < r.FieldCount; i++)
            {
                var t = TypWyniku(r.GetFieldType(i), wiersze.Select(x => x[i]), r.GetDataTypeName(i));
                t.Nazwa = r.GetName(i) == "?column?" ? "" : r.GetName(i);
                kol.Add(t);
            }
            w.ColMetadata(kol);
            foreach (var v in wiersze) w.Wiersz(kol, v);
            w.Done(PisarzTds.DoneWiecej | PisarzTds.DoneLicznik, wiersze.Count, tokenDone);
        }

        static object Odczytaj(NpgsqlDataReader r, int i)
        {
            if (r.IsDBNull(i)) return DBNull.Value;
            try
            {
                var v = r.GetValue(i);
                return v is DateTime || v is string || v is ValueType || v is byte[] ? v : PisarzTds.Tekst(v);
            }
            catch (InvalidCastException) { return r.GetFieldValue<string>(i); }
        }

        /// <summary>SQL type reported for a PG result column (int, bigint, smallint, bit, decimal, float, real, nvarchar, datetime, uniqueidentifier, varbinary);
        /// a string column gets its declared size, unbounded text nvarchar(max).</summary>
        static TypKolumny TypWyniku(Type t, IEnumerable<object> wartosci, string typPg)
        {
            if (t == typeof(int)) return TypKolumny.Int(4);
            if (t == typeof(short)) return TypKolumny.Int(2);
            if (t == typeof(long)) return TypKolumny.Int(8);
            if (t == typeof(byte)) return TypKolumny.Int(1);
            if (t == typeof(bool)) return TypKolumny.Bit();
            if (t == typeof(double)) return TypKolumny.Float(8);
            if (t == typeof(float)) return TypKolumny.Float(4);
            if (t == typeof(DateTime)) return TypKolumny.DataCzas();
            if (t == typeof(Guid)) return TypKolumny.Guid();
            if (t == typeof(byte[])) return TypKolumny.VarBinary(int.MaxValue);
            if (t == typeof(decimal))
            {
                // Unlike SQL Server, which reports the declared type, precision is always 38 and
                // the scale is the largest scale among the returned values, capped at 20. For
                // example, 1.5 and 2.125 give decimal(38,3).
                int skala = wartosci.OfType<decimal>().Select(d => (decimal.GetBits(d)[3] >> 16) & 0xFF).DefaultIfEmpty(0).Max();
                return TypKolumny.Decimal(38, (byte)Math.Min(skala, 20));
            }
            var rozmiar = System.Text.RegularExpressions.Regex.Match(typPg, @"^(character varying|character)\((\d+)\)$");
            return TypKolumny.NVarChar(rozmiar.Success ? int.Parse(rozmiar.Groups[2].Value) : int.MaxValue);
        }

        // ---------------------------------------------------------------- RPC
        void Rpc(byte[] d, PisarzTds w)
        {
            var c = new CzytnikTds(d, BitConverter.ToInt32(d, 0));
            int dl = c.U16(); string proc = dl == 0xFFFF ? (c.U16() == 10 ? "sp_executesql" : "?") : c.Ucs2(dl);
            c.U16();
            var par = new List<Parametr>();
            while (!c.Koniec && d[c.Poz] != 0xFF && d[c.Poz] != 0x80)
            {
                var p = new Parametr { Nazwa = c.BVarChar() };
                p.Wyjsciowy = (c.U8() & 0x01) != 0;
                p.Typ = c.TypInfo(); p.Wartosc = c.Wartosc(p.Typ);
                par.Add(p);
            }
            string nazwa = Nazwa(proc);
            try
            {
                if (nazwa == "sp_executesql")
                {
                    Console.WriteLine("RPC sp_executesql " + string.Join(", ", par.Skip(2).Select(p => p.Nazwa + "=" + p.Wartosc)));
                    long ile = Wykonaj((string)par[0].Wartosc, par.Skip(2).ToList(), w, 0xFF);
                    if (ile >= 0) w.Done(PisarzTds.DoneWiecej | PisarzTds.DoneLicznik, ile, 0xFF, 0xC5);
                    w.ReturnStatus(0);
                    w.Done(0, 0, 0xFE);
                }
                else Procedura(nazwa, par, w);
            }
            catch (Exception e) { Blad(e, proc, w, 0xFE, nazwa); }
        }

        static string Nazwa(string n) => n.Trim().Split('.').Last().Trim('[', ']', '"', ' ').ToLowerInvariant();

        /// <summary>Stored procedure X = PostgreSQL function x, called with named arguments (see the SQL Server -> PG mapping).</summary>
        void Procedura(string nazwa, List<Parametr> par, PisarzTds w)
        {
            string[] argNazwy = null, tryby = null; string zwraca = null; bool zbior = false; bool jest = false;
            using (var c = new NpgsqlCommand(@"select p.proargnames, p.proargmodes::text[], p.prorettype::regtype::text, p.proretset
                from pg_proc p join pg_namespace n on n.oid = p.pronamespace
                where lower(p.proname) = @n and n.nspname not in ('pg_catalog', 'information_schema', 'tsql') limit 1", pg))
            {
                c.Parameters.AddWithValue("n", nazwa);
                using var r = c.ExecuteReader();
                if (r.Read())
                {
                    jest = true;
                    argNazwy = r.IsDBNull(0) ? new string[0] : r.GetFieldValue<string[]>(0);
                    tryby = r.IsDBNull(1) ? argNazwy.Select(_ => "i").ToArray() : r.GetFieldValue<string[]>(1);
                    zwraca = r.GetString(2); zbior = r.GetBoolean(3);
                }
            }
            Console.WriteLine($"RPC {nazwa}(" + string.Join(", ", par.Select(p => p.Nazwa + "=" + p.Wartosc)) + ")");
            if (!jest) { w.Blad(2812, $"Could not find stored procedure '{nazwa}'.", 16, nazwa); w.Done(PisarzTds.DoneBlad, 0, 0xFE); return; }

            var argumenty = new List<string>();
            using var cmd = new NpgsqlCommand { Connection = pg, CommandTimeout = 0 };
            foreach (var p in par)
            {
                string n = p.Nazwa.TrimStart('@').ToLowerInvariant();
                // A parameter that matches no input argument of the function is skipped silently,
                // where SQL Server fails the call.
                int idx = Array.FindIndex(argNazwy, a => a.ToLowerInvariant() == n && tryby[Array.IndexOf(argNazwy, a)] is "i" or "b" or "v");
                if (idx < 0) continue;
                argumenty.Add($"\"{argNazwy[idx]}\" => @p{cmd.Parameters.Count}");
                cmd.Parameters.Add(PgParam("p" + cmd.Parameters.Count, p.Wartosc));
            }
            string wywolanie = $"{nazwa}({string.Join(", ", argumenty)})";
            bool wyjscie = tryby.Any(t => t == "o" || t == "b");
            int status = 0;
            var wyniki = new Dictionary<string, object>();

            if (zwraca == "void") { cmd.CommandText = "select " + wywolanie; cmd.ExecuteNonQuery(); }
            else if (zwraca == "refcursor")
            {
                using var tx = pg.BeginTransaction();
                cmd.CommandText = "select * from " + wywolanie;
                var kursory = new List<string>();
                using (var r = cmd.ExecuteReader()) while (r.Read()) kursory.Add(r.GetString(0));
                foreach (var k in kursory)
                    using (var f = new NpgsqlCommand($"fetch all from \"{k.Replace("\"", "\"\"")}\"", pg, tx))
                    using (var r = f.ExecuteReader()) WyslijWynik(r, w, 0xFF);
                tx.Commit();
            }
            else
            {
                cmd.CommandText = "select * from " + wywolanie;
                using var r = cmd.ExecuteReader();
                if ((wyjscie && !zbior) || (r.FieldCount == 1 && r.GetName(0).ToLowerInvariant() == "return_value"))
                {
                    if (r.Read()) for (int i = 0; i < r.FieldCount; i++) wyniki[r.GetName(i).ToLowerInvariant()] = r.IsDBNull(i) ? DBNull.Value : r.GetValue(i);
                    // The return status is taken from a result column named return_value. Without
                    // that column the status stays 0.
                    if (wyniki.TryGetValue("return_value", out var rv) && !(rv is DBNull)) status = Convert.ToInt32(rv);
                }
                else WyslijWynik(r, w, 0xFF);
            }
            w.ReturnStatus(status);
            for (int i = 0; i < par.Count; i++)
            {
                var p = par[i];
                if (!p.Wyjsciowy) continue;
                wyniki.TryGetValue(p.Nazwa.TrimStart('@').ToLowerInvariant(), out var v);
                var t = TypWyjscia(p.Typ, v);
                w.ReturnValue(i, p.Nazwa, t, v == null || v is DBNull ? DBNull.Value : DoTypu(t, v));
            }
            w.Done(0, 0, 0xFE);
        }

        /// <summary>Type of an OUTPUT parameter's value: the family the client declared.</summary>
        static TypKolumny TypWyjscia(TypKolumny d, object v)
        {
            switch (d.Typ)
            {
                case 0x26: case 0x68: case 0x6D: case 0x24: return new TypKolumny { Typ = d.Typ, Dlugosc = d.Dlugosc };
                case 0x6A: case 0x6C: return TypKolumny.Decimal(38, (byte)Math.Max(d.Skala, v is decimal m ? (decimal.GetBits(m)[3] >> 16) & 0xFF : 0));
                case 0x6E: return TypKolumny.Decimal(19, 4);
                case 0x6F: case 0x28: case 0x2A: return TypKolumny.DataCzas();
                case 0xA5: case 0xAD: case 0x22: return TypKolumny.VarBinary(int.MaxValue);
            }
            // String OUTPUT values are declared as long as their text, so "abc" gives length 3. A
            // null gives 1, or max when the client declared max.
            return TypKolumny.NVarChar(v == null || v is DBNull ? d.Dlugosc == 0xFFFF ? int.MaxValue : 1 : PisarzTds.Tekst(v).Length);
        }

        static object DoTypu(TypKolumny t, object v) => t.Typ switch
        {
            0x26 => v is string s ? long.Parse(s) : Convert.ToInt64(v),
            0x68 => v is string s2 ? s2 == "1" || s2.ToLowerInvariant() == "true" : Convert.ToBoolean(v),
            0x6A => Convert.ToDecimal(v, System.Globalization.CultureInfo.InvariantCulture),
            0x6D => Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture),
            0x6F => v is DateTime ? v : DateTime.Parse(PisarzTds.Tekst(v), System.Globalization.CultureInfo.InvariantCulture),
            0x24 => v is Guid ? v : Guid.Parse(PisarzTds.Tekst(v)),
            0xA5 => v,
            _ => PisarzTds.Tekst(v)
        };

        // ---------------------------------------------------------------- SqlBulkCopy
        /// <summary>Answers "select @@trancount; SET FMTONLY ON select * from T SET FMTONLY OFF; exec ..sp_tablecollations_100 N'T'".</summary>
        void MetadaneBulk(string tabela, PisarzTds w)
        {
            var kol = KolumnyTabeli(Nazwa(tabela));
            var tc = new List<TypKolumny> { TypKolumny.Int(4) };
            w.ColMetadata(tc); w.Wiersz(tc, new object[] { 0 }); w.Done(PisarzTds.DoneWiecej | PisarzTds.DoneLicznik, 1);
            if (kol.Count == 0) { w.Blad(208, $"Invalid object name '{tabela}'."); w.Done(PisarzTds.DoneBlad); return; }
            w.ColMetadata(kol); w.Done(PisarzTds.DoneWiecej);
            var kk = new List<TypKolumny> { TypKolumny.Int(4), TypKolumny.NVarChar(128), TypKolumny.VarBinary(5), TypKolumny.NVarChar(128) };
            kk[0].Nazwa = "colid"; kk[1].Nazwa = "name"; kk[2].Nazwa = "tds_collation_100"; kk[3].Nazwa = "collation_100";
            w.ColMetadata(kk);
            for (int i = 0; i < kol.Count; i++)
                w.Wiersz(kk, new object[] { i + 1, kol[i].Nazwa, kol[i].Znakowy ? TypKolumny.DomyslnaKolacja : (object)DBNull.Value, kol[i].Znakowy ? "Polish_CI_AS" : (object)DBNull.Value });
            w.Done(PisarzTds.DoneWiecej | PisarzTds.DoneLicznik, kol.Count);
            w.Done(0);
        }

        /// <summary>Columns of a PG table as SQL Server sees them; names as the column comment spells them (else upper case).</summary>
        List<TypKolumny> KolumnyTabeli(string tabela)
        {
            var w = new List<TypKolumny>();
            using var c = new NpgsqlCommand(@"select c.column_name, c.data_type, c.character_maximum_length, c.numeric_precision, c.numeric_scale,
                    c.is_identity = 'YES' or coalesce(c.column_default, '') like 'nextval(%',
                    col_description(format('%I.%I', c.table_schema, c.table_name)::regclass, c.ordinal_position::int)
                from information_schema.columns c where c.table_schema = 'public' and c.table_name = @t order by c.ordinal_position", pg);
            c.Parameters.AddWithValue("t", tabela);
            using var r = c.ExecuteReader();
            while (r.Read())
            {
                string typ = r.GetString(1);
                int? dl = r.IsDBNull(2) ? null : r.GetInt32(2), prec = r.IsDBNull(3) ? null : r.GetInt32(3), skala = r.IsDBNull(4) ? null : r.GetInt32(4);
                var t = typ switch
                {
                    "integer" => TypKolumny.Int(4), "smallint" => TypKolumny.Int(2), "bigint" => TypKolumny.Int(8), "boolean" => TypKolumny.Bit(),
                    "numeric" => TypKolumny.Decimal((byte)(prec ?? 38), (byte)(skala ?? (prec == null ? 10 : 0))),
                    "real" => TypKolumny.Float(4), "double precision" => TypKolumny.Float(8), "uuid" => TypKolumny.Guid(),
                    "bytea" => TypKolumny.VarBinary(int.MaxValue),
                    _ when typ.StartsWith("timestamp") || typ == "date" => TypKolumny.DataCzas(),
                    _ => TypKolumny.NVarChar(dl ?? int.MaxValue)
                };
                string nazwa = r.GetString(0), opis = r.IsDBNull(6) ? null : r.GetString(6);
                t.Nazwa = opis != null && opis.Equals(nazwa, StringComparison.OrdinalIgnoreCase) ? opis : nazwa.ToUpperInvariant();
                t.Tozsamosc = r.GetBoolean(5);
                w.Add(t);
            }
            return w;
        }

        /// <summary>BULK_LOAD message: COLMETADATA + ROWs, inserted into the table named by the preceding INSERT BULK.</summary>
        void Bulk(byte[] d, PisarzTds w)
        {
            var c = new CzytnikTds(d);
            var kol = new List<TypKolumny>(); var wiersze = new List<object[]>();
            while (!c.Koniec)
            {
                byte tok = c.U8();
                if (tok == 0x81)
                {
                    int n = c.U16();
                    for (int i = 0; i < n; i++)
                    {
                        c.I32(); c.U16(); var t = c.TypInfo();
                        if (t.Typ == 0x22 || t.Typ == 0x23 || t.Typ == 0x63) c.UsVarChar();
                        t.Nazwa = c.BVarChar(); kol.Add(t);
                    }
                }
                else if (tok == 0xD1) wiersze.Add(kol.Select(k => c.Wartosc(k)).ToArray());
                else break; // DONE
            }
            Console.WriteLine($"BULK {tabelaBulk}: {wiersze.Count} wierszy, kolumny {string.Join(",", kol.Select(k => k.Nazwa))}");
            try
            {
                string kolumny = string.Join(", ", kol.Select(k => "\"" + k.Nazwa.ToLowerInvariant() + "\""));
                // The whole BULK_LOAD message is buffered first and then inserted with multi-row
                // INSERTs of at most 500 rows, so 1203 rows give statements of 500, 500 and 203.
                for (int od = 0; od < wiersze.Count; od += 500)
                {
                    using var cmd = new NpgsqlCommand { Connection = pg };
                    var wart = new List<string>();
                    foreach (var v in wiersze.Skip(od).Take(500))
                    {
                        var l = new List<string>();
                        foreach (var x in v) { l.Add("@p" + cmd.Parameters.Count); cmd.Parameters.Add(PgParam("p" + cmd.Parameters.Count, x)); }
                        wart.Add("(" + string.Join(", ", l) + ")");
                    }
                    cmd.CommandText = $"insert into \"{tabelaBulk}\" ({kolumny}) values {string.Join(", ", wart)}";
                    cmd.ExecuteNonQuery();
                }
                w.Done(PisarzTds.DoneLicznik, wiersze.Count);
            }
            catch (Exception e) { Blad(e, "BULK " + tabelaBulk, w, 0xFD); }
        }
    }
}
