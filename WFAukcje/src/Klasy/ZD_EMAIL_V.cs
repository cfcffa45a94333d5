/*
 * Maps a row of e-mail data to an XPO persistent object loaded through a DevExpress Session. The
 * row holds address fields, the date, subject, flags and owning ids.
 */
using System;
using DevExpress.Xpo;

namespace WFAukcje.Klasy
{
    /// <summary>
    /// Disabling optimistic locking means XPO keeps no lock field, so a save does not check whether
    /// the row changed meanwhile.
    /// </summary>
    [OptimisticLocking(false)]
    class ZD_EMAIL_V : XPLiteObject
    {
        /// <summary>
        /// XPO identifies each row by Id. The nullable fields accept database nulls.
        /// </summary>
        [Key]
        public int Id;
        public string Email_Od;
        public string Email_Do;
        public string Email_DW;
        public string Email_UDW;
        public DateTime Data;
        public string DataSQL;
        public int Liczba_zalacznikow;
        public bool Potwierdzenie_odczytu;
        public string Priorytet;
        public string Temat;
        public string Email_MessageID;
        public int? Id_Kategoria_Emaila;
        public int Id_Konfiguracji;
        public int Id_Folderu;
        public int? Zaznaczone;
        public bool? Email_Przeczytany;
        public string Pop3_UniqueId;
        public int Id_Programu;
        public int Id_Uzytkownika;
        public int Id_Firmy;

        /// <summary>
        /// XPO uses this Session constructor to create instances when it loads objects.
        /// </summary>
        public ZD_EMAIL_V(DevExpress.Xpo.Session session) : base(session)
        {
        }

    }
}
