// Stands in for SQL Server: encoding and decoding of the TDS 7.4 tokens and values that
// System.Data.SqlClient exchanges with the server (packets, TYPE_INFO, COLMETADATA, ROW, DONE, ERROR, ...).
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServer
{
    /// <summary>Column (or parameter) type as it travels over TDS.</summary>
    public class TypKolumny
    {
        public byte Typ;          // TDS type byte (nullable variants: 0x26 INTN, 0x68 BITN, 0x6A DECIMALN, ...)
        public int Dlugosc;       // max length (bytes) for variable types, 0xFFFF = (max)
        public byte Precyzja, Skala;
        public byte[] Kolacja;    // 5 bytes for character types
        public string Nazwa = "";
        public bool Tozsamosc;    // identity column (bulk copy skips it)
        public bool Plp => Dlugosc == 0xFFFF && (Typ == 0xE7 || Typ == 0xA7 || Typ == 0xA5 || Typ == 0xEF || Typ == 0xAF || Typ == 0xAD);

        /// <summary>
        /// Every character column and the collation ENVCHANGE sent at login use this one collation,
        /// whereas SQL Server reports the collation each column or database actually has.
        /// </summary>
        public static readonly byte[] DomyslnaKolacja = { 0x15, 0x04, 0xD0, 0x00, 0x00 }; // Polish_CI_AS (LCID 0x415)
        public static TypKolumny Int(int dl) => new TypKolumny { Typ = 0x26, Dlugosc = dl };
        public static TypKolumny Bit() => new TypKolumny { Typ = 0x68, Dlugosc = 1 };
        public static TypKolumny Decimal(byte p, byte s) => new TypKolumny { Typ = 0x6A, Dlugosc = 17, Precyzja = p, Skala = s };
        public static TypKolumny Float(int dl) => new TypKolumny { Typ = 0x6D, Dlugosc = dl };
        public static TypKolumny DataCzas() => new TypKolumny { Typ = 0x6F, Dlugosc = 8 };
        public static TypKolumny Guid() => new TypKolumny { Typ = 0x24, Dlugosc = 16 };
        public static TypKolumny NVarChar(int znaki) => new TypKolumny { Typ = 0xE7, Dlugosc = znaki > 4000 ? 0xFFFF : Math.Max(znaki, 1) * 2, Kolacja = DomyslnaKolacja };
        public static TypKolumny VarBinary(int dl) => new TypKolumny { Typ = 0xA5, Dlugosc = dl > 8000 ? 0xFFFF : Math.Max(dl, 1) };

        /// <summary>SQL Server type name, as used in error texts and in the bulk copy metadata answer.</summary>
        public bool Znakowy => Typ == 0xE7 || Typ == 0xA7 || Typ == 0xEF || Typ == 0xAF || Typ == 0x63 || Typ == 0x23;
    }

    /// <summary>Reads TDS request payloads (little-endian).</summary>
    public class CzytnikTds
    {
        readonly byte[] b; public int Poz;
        public CzytnikTds(byte[] dane, int poz = 0) { b = dane; Poz = poz; }
        public bool Koniec => Poz >= b.Length;
        public byte U8() => b[Poz++];
        public ushort U16() { var v = BitConverter.ToUInt16(b, Poz); Poz += 2; return v; }
        public int I32() { var v = BitConverter.ToInt32(b, Poz); Poz += 4; return v; }
        public uint U32() { var v = BitConverter.ToUInt32(b, Poz); Poz += 4; return v; }
        public long I64() { var v = BitConverter.ToInt64(b, Poz); Poz += 8; return v; }
        public ulong U64() { var v = BitConverter.ToUInt64(b, Poz); Poz += 8; return v; }
        public byte[] Bajty(int n) { var r = new byte[n]; Array.Copy(b, Poz, r, 0, n); Poz += n; return r; }
        public string Ucs2(int znaki) { var s = Encoding.Unicode.GetString(b, Poz, znaki * 2); Poz += znaki * 2; return s; }
        public string BVarChar() => Ucs2(U8());
        public string UsVarChar() => Ucs2(U16());

        /// <summary>TYPE_INFO of an RPC parameter or a bulk-load column.</summary>
        public TypKolumny TypInfo()
        {
            var t = new TypKolumny { Typ = U8() };
            switch (t.Typ)
            {
                case 0x30: t.Typ = 0x26; t.Dlugosc = 1; break;   // fixed types -> nullable equivalents
                case 0x34: t.Typ = 0x26; t.Dlugosc = 2; break;
                case 0x38: t.Typ = 0x26; t.Dlugosc = 4; break;
                case 0x7F: t.Typ = 0x26; t.Dlugosc = 8; break;
                case 0x32: t.Typ = 0x68; t.Dlugosc = 1; break;
                case 0x3B: t.Typ = 0x6D; t.Dlugosc = 4; break;
                case 0x3E: t.Typ = 0x6D; t.Dlugosc = 8; break;
                case 0x3A: t.Typ = 0x6F; t.Dlugosc = 4; break;
                case 0x3D: t.Typ = 0x6F; t.Dlugosc = 8; break;
                case 0x7A: t.Typ = 0x6E; t.Dlugosc = 4; break;
                case 0x3C: t.Typ = 0x6E; t.Dlugosc = 8; break;
                case 0x28: break;                                   // date
                case 0x29: case 0x2A: case 0x2B: t.Skala = U8(); break; // time, datetime2, datetimeoffset
                case 0x6A: case 0x6C: t.Dlugosc = U8(); t.Precyzja = U8(); t.Skala = U8(); break;
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24: t.Dlugosc = U8(); break;
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: t.Dlugosc = U16(); t.Kolacja = Bajty(5); break;
                case 0xA5: case 0xAD: t.Dlugosc = U16(); break;
                case 0x63: case 0x23: t.Dlugosc = I32(); t.Kolacja = Bajty(5); break; // ntext, text
                case 0x22: t.Dlugosc = I32(); break;                                  // image
                // Types not listed here, such as xml, sql_variant or user-defined types, stop the
                // read with NotSupportedException, although SQL Server accepts them in RPC
                // parameters and bulk loads.
                default: throw new NotSupportedException($"Typ TDS 0x{t.Typ:X2} nie jest obsługiwany");
            }
            return t;
        }

        /// <summary>Value of the given type (RPC parameter or bulk-load row), as a .NET value or DBNull.</summary>
        public object Wartosc(TypKolumny t)
        {
            switch (t.Typ)
            {
                case 0x26: { int n = U8(); return n == 0 ? DBNull.Value : n == 1 ? (object)(int)U8() : n == 2 ? (int)(short)U16() : n == 4 ? (object)I32() : I64(); }
                case 0x68: { int n = U8(); return n == 0 ? DBNull.Value : (object)(U8() != 0); }
                case 0x6D: { int n = U8(); return n == 0 ? DBNull.Value : n == 4 ? (object)BitConverter.ToSingle(Bajty(4), 0) : BitConverter.ToDouble(Bajty(8), 0); }
                case 0x6E:
                    {
                        int n = U8(); if (n == 0) return DBNull.Value;
                        long v = n == 4 ? I32() : ((long)I32() << 32) | U32();
                        return v / 10000m;
                    }
                case 0x6A: case 0x6C:
                    {
                        int n = U8(); if (n == 0) return DBNull.Value;
                        bool plus = U8() == 1;
                        var mant = new BigInteger(Bajty(n - 1), isUnsigned: true);
                        var d = (decimal)mant / (decimal)BigInteger.Pow(10, t.Skala);
                        return plus ? d : -d;
                    }
                case 0x6F:
                    {
                        int n = U8(); if (n == 0) return DBNull.Value;
                        if (n == 4) { int dni = U16(), min = U16(); return new DateTime(1900, 1, 1).AddDays(dni).AddMinutes(min); }
                        int d = I32(); uint tyk = U32();
                        return new DateTime(1900, 1, 1).AddDays(d).AddTicks((long)Math.Round(tyk * (10000000m / 300m)));
                    }
                case 0x28: { int n = U8(); return n == 0 ? DBNull.Value : (object)DateTime.MinValue.AddDays(Dni3()); }
                case 0x2A: case 0x29: case 0x2B:
                    {
                        int n = U8(); if (n == 0) return DBNull.Value;
                        int dlCzasu = t.Skala <= 2 ? 3 : t.Skala <= 4 ? 4 : 5;
                        var cz = new byte[8]; Array.Copy(b, Poz, cz, 0, dlCzasu); Poz += dlCzasu;
                        long jednostki = BitConverter.ToInt64(cz, 0);
                        var czas = TimeSpan.FromTicks(jednostki * (long)Math.Pow(10, 7 - t.Skala));
                        if (t.Typ == 0x29) return czas;
                        var wynik = DateTime.MinValue.AddDays(Dni3()).Add(czas);
                        if (t.Typ == 0x2B) { short off = (short)U16(); return wynik.AddMinutes(off); }
                        return wynik;
                    }
                case 0x24: { int n = U8(); return n == 0 ? DBNull.Value : (object)new System.Guid(Bajty(16)); }
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
                    {
                        byte[] dane;
                        if (t.Plp) { dane = Plp(); if (dane == null) return DBNull.Value; }
                        else { int n = U16(); if (n == 0xFFFF) return DBNull.Value; dane = Bajty(n); }
                        return Zdekoduj(t, dane);
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        int n = I32(); if (n == -1) return DBNull.Value;
                        return Zdekoduj(t, Bajty(n));
                    }
            }
            throw new NotSupportedException($"Typ TDS 0x{t.Typ:X2}");
        }

        int Dni3() { int d = b[Poz] | (b[Poz + 1] << 8) | (b[Poz + 2] << 16); Poz += 3; return d; }

        byte[] Plp()
        {
            ulong dl = U64();
            if (dl == 0xFFFFFFFFFFFFFFFF) return null;
            var ms = new MemoryStream();
            for (int kaw = I32(); kaw != 0; kaw = I32()) ms.Write(Bajty(kaw), 0, kaw);
            return ms.ToArray();
        }

        static object Zdekoduj(TypKolumny t, byte[] dane)
        {
            if (t.Typ == 0xA5 || t.Typ == 0xAD || t.Typ == 0x22) return dane;
            if (t.Typ == 0xE7 || t.Typ == 0xEF || t.Typ == 0x63) return Encoding.Unicode.GetString(dane);
            return KodowanieKolacji(t.Kolacja).GetString(dane);
        }

        /// <summary>Code page of a collation (LCID in the low 20 bits), as the client uses it for varchar.</summary>
        public static Encoding KodowanieKolacji(byte[] k)
        {
            try
            {
                int lcid = k == null ? 0x415 : (k[0] | (k[1] << 8) | ((k[2] & 0x0F) << 16));
                int cp = lcid == 0 ? 1252 : new System.Globalization.CultureInfo(lcid).TextInfo.ANSICodePage;
                return Encoding.GetEncoding(cp);
            }
            catch { return Encoding.GetEncoding(1250); }
        }
    }

    /// <summary>Builds a TDS token stream (response payload).</summary>
    public class PisarzTds
    {
        public readonly MemoryStream Str = new MemoryStream();
        public void U8(int v) => Str.WriteByte((byte)v);
        public void U16(int v) { U8(v); U8(v >> 8); }
        public void I32(int v) => Str.Write(BitConverter.GetBytes(v), 0, 4);
        public void I64(long v) => Str.Write(BitConverter.GetBytes(v), 0, 8);
        public void Bajty(byte[] b) => Str.Write(b, 0, b.Length);
        public void BVarChar(string s) { U8(s.Length); Bajty(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { U16(s.Length); Bajty(Encoding.Unicode.GetBytes(s)); }

        // token with a 2-byte length that we fill in afterwards
        void ZDlugoscia(int token, Action tresc)
        {
            U8(token); long p = Str.Position; U16(0); tresc();
            long k = Str.Position; Str.Position = p; U16((int)(k - p - 2)); Str.Position = k;
        }

        public void EnvChange(int typ, string nowa, string stara) => ZDlugoscia(0xE3, () => { U8(typ); BVarChar(nowa); BVarChar(stara); });
        public void EnvChangeKolacja() => ZDlugoscia(0xE3, () => { U8(7); U8(5); Bajty(TypKolumny.DomyslnaKolacja); U8(0); });

        public void LoginAck() => ZDlugoscia(0xAD, () =>
        {
            // The acknowledgment carries the same fixed program name and version bytes on every
            // login, whereas SQL Server reports its own build.
            U8(1); Bajty(new byte[] { 0x74, 0x00, 0x00, 0x04 }); BVarChar("Microsoft SQL Server"); Bajty(new byte[] { 15, 0, 0x07, 0xD0 });
        });

        public void Blad(int numer, string tekst, byte klasa = 16, string procedura = "") => ZDlugoscia(0xAA, () =>
        {
            I32(numer); U8(1); U8(klasa); UsVarChar(tekst.Length > 4000 ? tekst.Substring(0, 4000) : tekst);
            // Server name, state (1) and line number (1) are fixed here, whereas SQL Server fills
            // them from the server and from the line of the batch that failed.
            BVarChar("SqlServer"); BVarChar(procedura.Length > 128 ? procedura.Substring(0, 128) : procedura); I32(1);
        });

        public const int DoneWiecej = 0x01, DoneBlad = 0x02, DoneLicznik = 0x10, DoneAttn = 0x20;
        public void Done(int status, long wiersze = 0, int token = 0xFD, int polecenie = 0xC1) { U8(token); U16(status); U16(polecenie); I64(wiersze); }
        public void ReturnStatus(int v) { U8(0x79); I32(v); }

        public void TypInfo(TypKolumny t)
        {
            U8(t.Typ);
            switch (t.Typ)
            {
                // Decimal and numeric always go out with a length of 17 bytes, whatever the
                // precision. The row values written further down do the same. SQL Server instead
                // picks 5, 9, 13 or 17 from the precision.
                case 0x6A: case 0x6C: U8(17); U8(t.Precyzja); U8(t.Skala); break;
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: U16(t.Dlugosc); Bajty(t.Kolacja ?? TypKolumny.DomyslnaKolacja); break;
                case 0xA5: case 0xAD: U16(t.Dlugosc); break;
                default: U8(t.Dlugosc); break;
            }
        }

        public void ColMetadata(IList<TypKolumny> kolumny)
        {
            U8(0x81); U16(kolumny.Count);
            foreach (var k in kolumny)
            {
                // Every column is announced as nullable with user type 0, whatever its definition
                // in PostgreSQL, whereas SQL Server reports each column's real nullability.
                I32(0); U16(0x0009 | (k.Tozsamosc ? 0x10 : 0)); // nullable, updateable unknown, identity
                TypInfo(k); BVarChar(k.Nazwa);
            }
        }

        public void Wiersz(IList<TypKolumny> kolumny, object[] wartosci)
        {
            U8(0xD1);
            for (int i = 0; i < kolumny.Count; i++) Wartosc(kolumny[i], wartosci[i]);
        }

        public void ReturnValue(int ordinal, string nazwa, TypKolumny t, object v)
        {
            U8(0xAC); U16(ordinal); BVarChar(nazwa); U8(0x01); I32(0); U16(0x0001); TypInfo(t); Wartosc(t, v);
        }

        /// <summary>Writes a value in the given (nullable) TDS type.</summary>
        public void Wartosc(TypKolumny t, object v)
        {
            bool nul = v == null || v is DBNull;
            switch (t.Typ)
            {
                case 0x26:
                    if (nul) { U8(0); return; }
                    U8(t.Dlugosc);
                    long l = Convert.ToInt64(v);
                    if (t.Dlugosc == 1) U8((int)l); else if (t.Dlugosc == 2) U16((int)l); else if (t.Dlugosc == 4) I32((int)l); else I64(l);
                    return;
                case 0x68: if (nul) U8(0); else { U8(1); U8(Convert.ToBoolean(v) ? 1 : 0); } return;
                case 0x6D:
                    if (nul) { U8(0); return; }
                    U8(t.Dlugosc);
                    if (t.Dlugosc == 4) Bajty(BitConverter.GetBytes(Convert.ToSingle(v))); else Bajty(BitConverter.GetBytes(Convert.ToDouble(v)));
                    return;
                case 0x6A: case 0x6C:
                    {
                        if (nul) { U8(0); return; }
                        decimal d = Convert.ToDecimal(v);
                        // exact: value * 10^scale as an integer
                        var bits = decimal.GetBits(d);
                        int skalaW = (bits[3] >> 16) & 0xFF;
                        var m = new BigInteger(new byte[] {
                            (byte)bits[0], (byte)(bits[0] >> 8), (byte)(bits[0] >> 16), (byte)(bits[0] >> 24),
                            (byte)bits[1], (byte)(bits[1] >> 8), (byte)(bits[1] >> 16), (byte)(bits[1] >> 24),
                            (byte)bits[2], (byte)(bits[2] >> 8), (byte)(bits[2] >> 16), (byte)(bits[2] >> 24), 0 });
                        if (t.Skala >= skalaW) m *= BigInteger.Pow(10, t.Skala - skalaW);
                        else m = BigInteger.Divide(m + BigInteger.Pow(10, skalaW - t.Skala) / 2, BigInteger.Pow(10, skalaW - t.Skala));
                        var mb = m.ToByteArray(isUnsigned: true);
                        U8(17); U8(d < 0 ? 0 : 1);
                        var b16 = new byte[16]; Array.Copy(mb, b16, Math.Min(16, mb.Length)); Bajty(b16);
                        return;
                    }
                case 0x6F:
                    {
                        if (nul) { U8(0); return; }
                        var dt = (DateTime)v;
                        // SQL Server's datetime cannot hold dates before 1753-01-01. Earlier
                        // values are clamped to that date here instead of failing.
                        if (dt < new DateTime(1753, 1, 1)) dt = new DateTime(1753, 1, 1);
                        var od = dt - new DateTime(1900, 1, 1);
                        int dni = (int)Math.Floor(od.TotalDays);
                        var reszta = od - TimeSpan.FromDays(dni);
                        U8(8); I32(dni); I32((int)Math.Round(reszta.Ticks / (10000000m / 300m)));
                        return;
                    }
                case 0x24: if (nul) U8(0); else { U8(16); Bajty(((System.Guid)v).ToByteArray()); } return;
                case 0xE7: case 0xA5: case 0xA7:
                    {
                        byte[] dane = nul ? null : v is byte[] bb ? bb : t.Typ == 0xA7 ? TypKolumny_Kod(t).GetBytes(Tekst(v)) : Encoding.Unicode.GetBytes(Tekst(v));
                        if (t.Plp)
                        {
                            if (dane == null) { I64(-1); return; }
                            I64(dane.Length); if (dane.Length > 0) { I32(dane.Length); Bajty(dane); } I32(0);
                        }
                        else if (dane == null) U16(0xFFFF);
                        else { U16(dane.Length); Bajty(dane); }
                        return;
                    }
            }
            // Only the types above can be written. Date, time, money, nchar, char, binary and
            // other types raise NotSupportedException, although SQL Server returns them.
            throw new NotSupportedException($"Typ TDS 0x{t.Typ:X2}");
        }

        static Encoding TypKolumny_Kod(TypKolumny t) => CzytnikTds.KodowanieKolacji(t.Kolacja);

        public static string Tekst(object v) => v switch
        {
            DateTime dt => dt.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture),
            IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
            _ => v.ToString()
        };

        public byte[] ToArray() => Str.ToArray();
    }
}
