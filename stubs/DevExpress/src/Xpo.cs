// Stand-in for DevExpress Xpo and Data.Filtering, written from the callers in WFAukcje: a read-only source that loads
// the persistent class's view with a plain SELECT through System.Data.SqlClient, filtered by the code's criteria strings.
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering
{
	/// <summary>Kryterium pole = wartość (filtr listy w pamięci).</summary>
	public class BinaryOperator : CriteriaOperator
	{
		internal readonly string Pole;
		internal readonly object Wartosc;
		public BinaryOperator(string pole, bool wartosc) { Pole = pole; Wartosc = wartosc; }
	}
	/// <summary>Kryterium zapisane tekstem (składnia zgodna z T-SQL) z parametrami pozycyjnymi "?".</summary>
	public class CriteriaOperator
	{
		internal string Tekst;
		internal object[] Argumenty;
		public static CriteriaOperator Parse(string tekst, params object[] argumenty) => new CriteriaOperator { Tekst = tekst, Argumenty = argumenty ?? new object[0] };

		/// <summary>Zamienia kryterium na klauzulę WHERE: literały w apostrofach i "?" idą jako parametry polecenia.</summary>
		internal string NaSql(SqlCommand polecenie)
		{
			var sql = new StringBuilder();
			int arg = 0;
			for (int i = 0; i < Tekst.Length; i++)
			{
				char c = Tekst[i];
				if (c == '\'' || c == '?')
				{
					object wartosc;
					if (c == '?') wartosc = Argumenty[arg++] ?? DBNull.Value;
					else
					{
						var literal = new StringBuilder();
						for (i++; i < Tekst.Length && !(Tekst[i] == '\'' && (i + 1 >= Tekst.Length || Tekst[i + 1] != '\'')); i++)
						{
							literal.Append(Tekst[i]);
							if (Tekst[i] == '\'') i++;
						}
						wartosc = literal.ToString();
					}
					string nazwa = "@p" + polecenie.Parameters.Count;
					polecenie.Parameters.AddWithValue(nazwa, wartosc);
					sql.Append(nazwa).Append(' '); // jak SQL Server: "?and" to parametr i słowo
				}
				else if (c == '[' || c == ']') sql.Append(' ');
				else if (char.IsLetterOrDigit(c) || c == '_' || "<>=!(),.%+- \t\r\n".IndexOf(c) >= 0 && !(c == '-' && i + 1 < Tekst.Length && Tekst[i + 1] == '-'))
					sql.Append(c);
				else throw new ArgumentException("Niedozwolony znak w kryterium: " + c);
			}
			return Regex.Replace(sql.ToString(), @"(?<![\w@.])\d+(\.\d+)?(?=\p{L})", "$0 "); // "1and" to liczba i słowo
		}
	}
}
namespace DevExpress.Xpo
{
	public class KeyAttribute : Attribute { }
	public class OptimisticLockingAttribute : Attribute
	{
		public OptimisticLockingAttribute(bool wlaczone) { }
	}
	public enum LockingOption { None, Optimistic }
	public enum OptimisticLockingReadBehavior { Default, Ignore }
	public interface IDataLayer { }
	internal class WarstwaDanych : IDataLayer
	{
		internal string ConnectionString;
	}
	public static class XpoDefault
	{
		public static IDataLayer DataLayer { get; set; }
		public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption opcja) => new WarstwaDanych { ConnectionString = connectionString };
	}
	public class Session : Component, ISupportInitialize
	{
		public Session() { }
		public Session(IContainer kontener) { kontener?.Add(this); }
		public AutoCreateOption AutoCreateOption { get; set; }
		public bool? IsObjectModifiedOnNonPersistentPropertyChange { get; set; }
		public LockingOption LockingOption { get; set; }
		public OptimisticLockingReadBehavior OptimisticLockingReadBehavior { get; set; }
		public bool TrackPropertiesModifications { get; set; }
		/// <summary>Brak pamięci podręcznej obiektów: każde wiązanie źródła czyta widok od nowa.</summary>
		public void DropIdentityMap() { }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
	public abstract class XPBaseObject
	{
		protected XPBaseObject(Session session) { }
		public static bool AutoSaveOnEndEdit { get; set; }
		public object This => this;
	}
	public abstract class XPLiteObject : XPBaseObject
	{
		protected XPLiteObject(Session session) : base(session) { }
	}
	/// <summary>Źródło tylko do odczytu: SELECT * FROM widok WHERE kryterium; wiersze jako obiekty klasy trwałej (pola publiczne).</summary>
	public class XPServerCollectionSource : Component, ISupportInitialize, IListSource
	{
		public XPServerCollectionSource(IContainer kontener) { kontener?.Add(this); }
		public XPServerCollectionSource(Session session, Type typ, CriteriaOperator kryterium) { Session = session; ObjectType = typ; Kryterium = kryterium; }
		public bool AllowNew { get; set; }
		public Type ObjectType { get; set; }
		public Session Session { get; set; } = new Session(); // bez sesji z projektanta: sesja domyślna
		internal CriteriaOperator Kryterium;
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		bool IListSource.ContainsListCollection => false;

		public IList GetList()
		{
			var wynik = new List<object>();
			if (ObjectType == null || !(XpoDefault.DataLayer is WarstwaDanych warstwa)) return wynik;
			var pola = ObjectType.GetFields(BindingFlags.Public | BindingFlags.Instance).ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);
			using (var polaczenie = new SqlConnection(warstwa.ConnectionString))
			using (var polecenie = polaczenie.CreateCommand())
			{
				polecenie.CommandText = "SELECT * FROM " + ObjectType.Name;
				if (!string.IsNullOrWhiteSpace(Kryterium?.Tekst)) polecenie.CommandText += " WHERE " + Kryterium.NaSql(polecenie);
				polaczenie.Open();
				using (var czytnik = polecenie.ExecuteReader())
					while (czytnik.Read())
					{
						object obiekt = Activator.CreateInstance(ObjectType, Session);
						for (int i = 0; i < czytnik.FieldCount; i++)
							if (pola.TryGetValue(czytnik.GetName(i), out var pole) && !czytnik.IsDBNull(i))
							{
								Type typ = Nullable.GetUnderlyingType(pole.FieldType) ?? pole.FieldType;
								pole.SetValue(obiekt, Convert.ChangeType(czytnik.GetValue(i), typ));
							}
						wynik.Add(obiekt);
					}
			}
			return wynik;
		}
	}
}
namespace DevExpress.Xpo.DB
{
	public enum AutoCreateOption { None, SchemaOnly, SchemaAlreadyExists }
}
