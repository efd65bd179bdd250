/*
 * Fills one in-memory database from schema.sql with linked rows for a single firm, then prints
 * every row that each table entity and each custom query returns. All rows are written before any
 * Select, because each Select only reads what is already stored. The named values handed to Print
 * become @-parameters of that entity's SQL.
 */
using System;
using System.IO;
using System.Linq;
using Ixdetec.Server.DataClasses.OkulServisi;
using SqlServer;

namespace Example
{
    /// <summary>
    /// Saves a route, a bus, students, a trip's events, a hostess, a parent link, settings and
    /// messages on the SQL Server stand-in, then prints what each job of the library returns.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The schema is read from the output folder, and all rows live only in the in-memory
            // connection, which is discarded when this using block ends.
            using (var db = new SqlServerStandIn(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql"))))
            {
                // Every row carries LS_FIRMA_ID 7, the firm value that the COMPLEX_OGRECILER query
                // below is given.
                db.Insert(new GUZERGAH { ID = 1, ADI = "Merkez", LS_FIRMA_ID = 7 });
                db.Insert(new SERVIS_ARACI { ID = 4, PLAKA = "34 ABC 123", LS_FIRMA_ID = 7 });
                db.Insert(new OKUL_VARISLAR { ID = 6, ADI = "Okul kapisi", LS_FIRMA_ID = 7 });
                db.Insert(new OGRENCI { ID = 1, ADI = "Ali", SOYADI = "Yilmaz", GUZERGAH_ID = 1, LS_FIRMA_ID = 7 });
                db.Insert(new OGRENCI { ID = 2, ADI = "Ayse", SOYADI = "Kaya", GUZERGAH_ID = 1, LS_FIRMA_ID = 7 });
                db.Insert(new OGRENCI_GUZERGAH { ID = 1, GUZERGAH_ID = 1, OGRENCI_ID = 1, LS_FIRMA_ID = 7 });
                db.Insert(new OGRENCI_SERVIS_ARACI { ID = 1, OGRENCI_ID = 1, SERVIS_ARACI_ID = 4, LS_FIRMA_ID = 7 });
                // LS_KULLANICI is written column by column, since no entity here maps it; its ID 5
                // is the HOSTES_ID of both events.
                db.InsertRow("IXDETEC.dbo.LS_KULLANICI", ("ID", 5), ("ADI", "Zeynep"), ("SOYADI", "Demir"));
                db.Insert(new OGRENCI_SERVIS_EYLEM { ID = 1, OGRENCI_ID = 1, SERVIS_ARACI_ID = 4, HOSTES_ID = 5,
                    ISLEM_TARIHI = new DateTime(2026, 12, 14, 7, 40, 0), EYLEM = "BINDI", YOLCULUK_ID = "Y1",
                    ENLEM = 41.01, BOYLAM = 28.97, OKUL_VARISLAR_ID = 6, EV_OKUL = 1, LS_FIRMA_ID = 7 });
                db.Insert(new OGRENCI_SERVIS_EYLEM { ID = 2, OGRENCI_ID = 1, SERVIS_ARACI_ID = 4, HOSTES_ID = 5,
                    ISLEM_TARIHI = new DateTime(2026, 12, 14, 8, 5, 0), EYLEM = "INDI", YOLCULUK_ID = "Y1",
                    ENLEM = 41.04, BOYLAM = 29.01, OKUL_VARISLAR_ID = 6, EV_OKUL = 1, LS_FIRMA_ID = 7 });
                db.Insert(new OGRENCI_VELI { ID = 1, OGRENCI_ID = 1, VELI_ID = 3, ONAY = 1, LS_FIRMA_ID = 7 });
                // ID and SIRA run in opposite orders, so the settings print in SIRA order, ID 2
                // before ID 1.
                foreach (var (id, name, order) in new[] { (1, "Servis yaklasti", 2), (2, "Servise bindi", 1) })
                    db.InsertRow("OKUL_SERVIS.dbo.AYARLAR", ("ID", id), ("ADI", name), ("SIRA", order));
                db.Insert(new VELI_AYARLAR { ID = 1, VELI_ID = 3, AYARLAR_ID = 2, DEGER = 1, LS_FIRMA_ID = 7 });
                foreach (var (id, text) in new[] { (1, "Yarin servis 07:30'da"), (2, "Cuma gunu tatil") })
                    db.InsertRow("OKUL_SERVIS.dbo.MESAJ", ("ID", id), ("MSJ", text));
                // Tablet 9 has read message 1, so COMPLEX_MSJ for TABLET_ID 9 is left with message
                // 2.
                db.InsertRow("OKUL_SERVIS.dbo.MESAJ_OKUNDU", ("ID", 1), ("MSJ_ID", 1), ("TABLET_ID", 9));

                Print<OGRENCI>(db);
                Print<AYARLAR>(db);
                Print<OGRENCI_GUZERGAH>(db);
                Print<OGRENCI_SERVIS_ARACI>(db);
                Print<COMPLEX_MSJ>(db, ("TABLET_ID", 9));
                Print<COMPLEX_OGRECILER>(db, ("YOLCULUK_ID", "Y1"), ("GUZERGAH_ID", 1), ("LS_FIRMA_ID", 7));
                Print<CUSTOM_VELI_OGRENCI_EYLEM>(db, ("VELI_ID", 3));
                Print<CUSTON_VELI_AYAR_LISTESI>(db, ("VELI_ID", 3));
            }
        }

        /// <summary>
        /// Prints one line per row and lists only properties whose value is not null, so unset
        /// columns and lookups that found no row are left out.
        /// </summary>
        private static void Print<T>(SqlServerStandIn db, params (string Name, object Value)[] parameters)
            where T : new()
        {
            foreach (var row in db.Select<T>(parameters))
                Console.WriteLine($"{typeof(T).Name}: " + string.Join(", ", typeof(T).GetProperties()
                    .Where(p => p.GetValue(row) != null).Select(p => $"{p.Name}={p.GetValue(row)}")));
        }
    }
}
