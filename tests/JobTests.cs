/*
 * Checks each data class of the library against a fresh in-memory database built from schema.sql.
 * Table entities must round-trip their stored columns, and lookups must pull values from the rows
 * they refer to. Each custom query must return the rows, order and derived values that the asserts
 * spell out. Each test writes its own rows through Insert or InsertRow, then reads them back
 * through Select with the @-parameters its query needs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using CreatechFramework.EntityBase;
using Ixdetec.Server.DataClasses.OkulServisi;
using SqlServer;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The library's jobs, each on a new SQL Server stand-in made from the shipped schema.
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// Any non-null IPTAL_TARIHI marks a row as cancelled for the queries under test, and this
        /// one value serves for all of them.
        /// </summary>
        private static readonly DateTime Cancelled = new DateTime(2026, 12, 1);

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from an empty database,
        /// and Dispose closes it afterwards.
        /// </summary>
        private readonly SqlServerStandIn db =
            new SqlServerStandIn(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));

        public void Dispose()
        {
            db.Dispose();
        }

        [Fact]
        public void EveryTableEntitySavesAndLoadsItsStoredColumnsOnly()
        {
            // Every stored-column property must have one of these exact types, because the
            // comparison below looks up its expected value by type.
            var samples = new Dictionary<Type, object>
            {
                [typeof(int)] = 3, [typeof(int?)] = 3, [typeof(string)] = "x",
                [typeof(DateTime?)] = new DateTime(2026, 12, 14, 7, 40, 5), [typeof(double?)] = 41.5,
            };
            // Exactly 16 classes carry a CreaEntity without SQL; adding or removing a table entity
            // changes this count.
            var entities = typeof(OGRENCI).Assembly.GetTypes()
                .Where(t => t.GetCustomAttribute<CreaEntityAttribute>() is { Sql: null }).ToList();
            Assert.Equal(16, entities.Count);
            foreach (var type in entities)
            {
                var entity = Activator.CreateInstance(type);
                foreach (var property in type.GetProperties().Where(p => samples.ContainsKey(p.PropertyType)))
                    property.SetValue(entity, samples[property.PropertyType]);
                // Insert and Select are generic, so for a type known only at run time they are
                // called through reflection.
                typeof(SqlServerStandIn).GetMethod("Insert").MakeGenericMethod(type).Invoke(db, new[] { entity });
                // The parameter array is passed explicitly because Invoke does not expand params;
                // the table was empty, so exactly one row must come back.
                var loaded = Assert.Single((IList)typeof(SqlServerStandIn).GetMethod("Select").MakeGenericMethod(type)
                    .Invoke(db, new object[] { new (string, object)[0] }));
                foreach (var property in type.GetProperties())
                {
                    var column = property.GetCustomAttribute<CreaColumnAttribute>();
                    // Properties without CreaColumn must come back null, and stored columns must
                    // equal their sample; lookup values depend on rows in other tables, so they
                    // are not compared.
                    if (column == null)
                        Assert.Null(property.GetValue(loaded));
                    else if (column.RefTable == null)
                        Assert.Equal(samples[property.PropertyType], property.GetValue(loaded));
                }
            }
        }

        [Fact]
        public void LookupsReadTheirExpressionFromTheRowThatTheLocalKeyNames()
        {
            db.Insert(new GUZERGAH { ID = 1, ADI = "Merkez" });
            db.Insert(new SERVIS_ARACI { ID = 4, PLAKA = "34 ABC 123" });
            db.Insert(new OGRENCI { ID = 1, ADI = "Ali", SOYADI = "Yilmaz", RESMI = "ali.png" });
            // Ayse has no SOYADI, and her OGRENCI_ID_REF_ADI is expected to be null, since joining
            // a name with NULL through the rewritten + yields NULL.
            db.Insert(new OGRENCI { ID = 2, ADI = "Ayse" });
            db.Insert(new OGRENCI_GUZERGAH { ID = 10, GUZERGAH_ID = 1, OGRENCI_ID = 1 });
            db.Insert(new OGRENCI_GUZERGAH { ID = 11, GUZERGAH_ID = 1, OGRENCI_ID = 2 });
            db.Insert(new OGRENCI_SERVIS_ARACI { ID = 1, OGRENCI_ID = 1, SERVIS_ARACI_ID = 4 });

            var routes = db.Select<OGRENCI_GUZERGAH>();
            Assert.Equal(new[] { "Ali Yilmaz", null }, routes.Select(r => r.OGRENCI_ID_REF_ADI));
            // OGRENCI_ID_REF_RESIM reads the OGRENCI row's RESMI value, here ali.png.
            Assert.Equal(("Merkez", "ali.png"), (routes[0].GUZERGAH_ID_REF_ADI, routes[0].OGRENCI_ID_REF_RESIM));
            // SERVIS_ARACI_ID_REF_ADI yields the SERVIS_ARACI row's PLAKA.
            Assert.Equal("34 ABC 123", db.Select<OGRENCI_SERVIS_ARACI>().Single().SERVIS_ARACI_ID_REF_ADI);
        }

        [Fact]
        public void TabletGetsOneLiveMessageThatItHasNotRead()
        {
            db.InsertRow("OKUL_SERVIS.dbo.MESAJ", ("ID", 1), ("MSJ", "Yarin tatil"));
            db.InsertRow("OKUL_SERVIS.dbo.MESAJ", ("ID", 2), ("MSJ", "Servis gecikecek"));
            db.InsertRow("OKUL_SERVIS.dbo.MESAJ_OKUNDU", ("ID", 1), ("MSJ_ID", 1), ("TABLET_ID", 9));
            db.InsertRow("OKUL_SERVIS.dbo.MESAJ_OKUNDU", ("ID", 2), ("MSJ_ID", 2), ("TABLET_ID", 8));

            // Tablet 9 read message 1 and tablet 8 read message 2, so each gets the other one;
            // tablet 7 read neither and still gets a single row, so the query returns at most one.
            var message = Assert.Single(db.Select<COMPLEX_MSJ>(("TABLET_ID", 9)));
            Assert.Equal((2, "Servis gecikecek"), (message.ID, message.MSJ));
            Assert.Equal(1, Assert.Single(db.Select<COMPLEX_MSJ>(("TABLET_ID", 8))).ID);
            Assert.Single(db.Select<COMPLEX_MSJ>(("TABLET_ID", 7)));
        }

        [Fact]
        public void RouteStudentsOfTheFirmWithTheirNewestEventOfTheTrip()
        {
            db.Insert(new OGRENCI { ID = 1, ADI = "Ali", SOYADI = "Yilmaz", GUZERGAH_ID = 1, LS_FIRMA_ID = 7 });
            db.Insert(new OGRENCI { ID = 2, ADI = "Ayse", SOYADI = "Kaya", GUZERGAH_ID = 1, LS_FIRMA_ID = 7 });
            db.Insert(new OGRENCI { ID = 3, ADI = "Can", SOYADI = "Er", GUZERGAH_ID = 2, LS_FIRMA_ID = 7 });
            db.Insert(new OGRENCI { ID = 4, ADI = "Efe", SOYADI = "Ak", GUZERGAH_ID = 1, LS_FIRMA_ID = 8 });
            // Event 2 has the earlier ISLEM_TARIHI but the higher ID, and Ali is expected to show
            // its INDI and EV_OKUL 2, so the latest time is not what picks the event.
            Event(1, 1, "Y1", "BINDI", 1, new DateTime(2026, 12, 14, 8, 0, 0));
            Event(2, 1, "Y1", "INDI", 2, new DateTime(2026, 12, 14, 7, 0, 0));
            Event(3, 2, "Y0", "GELMEDI", 1, null);

            // Can is on route 2 and Efe is in firm 8, so only Ali and Ayse come back. Ayse's only
            // event belongs to trip Y0, so she is listed with a null EYLEM and EV_OKUL. ISIM is
            // ADI and SOYADI joined by a space.
            var students = db.Select<COMPLEX_OGRECILER>(("YOLCULUK_ID", "Y1"), ("GUZERGAH_ID", 1), ("LS_FIRMA_ID", 7));
            Assert.Equal(new (int?, string, string, int?)[] { (1, "Ali Yilmaz", "INDI", 2), (2, "Ayse Kaya", null, null) },
                students.Select(s => (s.ID, s.ISIM, s.EYLEM, s.EV_OKUL)));
        }

        [Fact]
        public void ApprovedParentSeesTheHistoryNewestFirst()
        {
            db.Insert(new OGRENCI { ID = 1, ADI = "Ali", SOYADI = "Yilmaz" });
            db.Insert(new SERVIS_ARACI { ID = 4, PLAKA = "34 ABC 123" });
            db.Insert(new OKUL_VARISLAR { ID = 6, ADI = "Okul kapisi" });
            db.InsertRow("IXDETEC.dbo.LS_KULLANICI", ("ID", 5), ("ADI", "Zeynep"), ("SOYADI", "Demir"));
            // VELI_ID 3 is linked to OGRENCI_ID 1 with ONAY 1 and to OGRENCI_ID 2 with ONAY 0;
            // only student 1's two events are expected back.
            db.Insert(new OGRENCI_VELI { ID = 1, OGRENCI_ID = 1, VELI_ID = 3, ONAY = 1 });
            db.Insert(new OGRENCI_VELI { ID = 2, OGRENCI_ID = 2, VELI_ID = 3, ONAY = 0 });
            db.Insert(new OGRENCI_SERVIS_EYLEM { ID = 1, OGRENCI_ID = 1, SERVIS_ARACI_ID = 4, HOSTES_ID = 5,
                ISLEM_TARIHI = new DateTime(2026, 12, 14, 7, 40, 5), EYLEM = "BINDI", ENLEM = 41.01, BOYLAM = 28.97,
                OKUL_VARISLAR_ID = 6 });
            Event(2, 1, "Y1", "INDI", 1, null);
            Event(3, 2, "Y1", "BINDI", 1, null);

            var history = db.Select<CUSTOM_VELI_OGRENCI_EYLEM>(("VELI_ID", 3));
            // INDI, whose ISLEM_TARIHI is null, is expected before BINDI.
            Assert.Equal(new[] { "INDI", "BINDI" }, history.Select(h => h.EYLEM));
            var boarding = history[1];
            // TARIH is day.month.year then hours:minutes:seconds, built from convert styles 104
            // and 108. HOSTES is the LS_KULLANICI row's ADI and SOYADI, and ADRES is the
            // OKUL_VARISLAR row's ADI.
            Assert.Equal(("Ali Yilmaz", "14.12.2026 07:40:05", "Zeynep Demir", 41.01, 28.97, "34 ABC 123", "Okul kapisi"),
                (boarding.OGRENCI, boarding.TARIH, boarding.HOSTES, boarding.ENLEM, boarding.BOYLAM,
                    boarding.SERVIS_ARACI_PLAKA, boarding.ADRES));
        }

        [Fact]
        public void EveryLiveSettingInSiraOrderWithTheParentsValue()
        {
            db.InsertRow("OKUL_SERVIS.dbo.AYARLAR", ("ID", 1), ("ADI", "Servis yaklasti"), ("SIRA", 2));
            db.InsertRow("OKUL_SERVIS.dbo.AYARLAR", ("ID", 2), ("ADI", "Servise bindi"), ("SIRA", 1));
            db.Insert(new VELI_AYARLAR { ID = 1, VELI_ID = 3, AYARLAR_ID = 1, DEGER = 1 });
            db.Insert(new VELI_AYARLAR { ID = 2, VELI_ID = 3, AYARLAR_ID = 2, DEGER = 2 });
            db.Insert(new VELI_AYARLAR { ID = 3, VELI_ID = 4, AYARLAR_ID = 2, DEGER = 1 });

            // Rows come in SIRA order, so ID 2 precedes ID 1. For VELI_ID 3, stored DEGER 1 reads
            // as 1 but stored DEGER 2 reads as 0, and VELI_ID 4's row is ignored.
            var settings = db.Select<CUSTON_VELI_AYAR_LISTESI>(("VELI_ID", 3));
            Assert.Equal(new (int?, string, int?)[] { (2, "Servise bindi", 0), (1, "Servis yaklasti", 1) },
                settings.Select(s => (s.ID, s.ADI, s.DEGER)));
        }

        [Fact]
        public void CancelledRowsAreSkippedWhereTheQueriesSaySo()
        {
            db.InsertRow("OKUL_SERVIS.dbo.MESAJ", ("ID", 1), ("MSJ", "Eski"), ("IPTAL_TARIHI", Cancelled));
            db.InsertRow("OKUL_SERVIS.dbo.MESAJ", ("ID", 2), ("MSJ", "Yeni"));
            db.InsertRow("OKUL_SERVIS.dbo.MESAJ_OKUNDU", ("ID", 1), ("MSJ_ID", 2), ("TABLET_ID", 9), ("IPTAL_TARIHI", Cancelled));
            // Message 1 is cancelled, and tablet 9's read mark on message 2 is cancelled too, so
            // message 2 counts as unread.
            Assert.Equal(2, Assert.Single(db.Select<COMPLEX_MSJ>(("TABLET_ID", 9))).ID);

            db.Insert(new OGRENCI { ID = 1, ADI = "Ali", SOYADI = "Yilmaz", GUZERGAH_ID = 1, LS_FIRMA_ID = 7 });
            db.Insert(new OGRENCI { ID = 2, ADI = "Ayse", GUZERGAH_ID = 1, LS_FIRMA_ID = 7, IPTAL_TARIHI = Cancelled });
            Event(1, 1, "Y1", "BINDI", 1, null);
            db.Insert(new OGRENCI_SERVIS_EYLEM { ID = 2, OGRENCI_ID = 1, YOLCULUK_ID = "Y1", EYLEM = "INDI", HOSTES_ID = 5,
                IPTAL_TARIHI = Cancelled });
            // Ayse is cancelled and drops out; the cancelled INDI event is passed over, which
            // leaves BINDI.
            var student = Assert.Single(db.Select<COMPLEX_OGRECILER>(("YOLCULUK_ID", "Y1"), ("GUZERGAH_ID", 1), ("LS_FIRMA_ID", 7)));
            Assert.Equal((1, "BINDI"), (student.ID, student.EYLEM));

            db.InsertRow("IXDETEC.dbo.LS_KULLANICI", ("ID", 5), ("ADI", "Zeynep"), ("SOYADI", "Demir"), ("IPTAL_TARIHI", Cancelled));
            db.Insert(new OGRENCI_SERVIS_EYLEM { ID = 3, OGRENCI_ID = 1, EYLEM = "GELMEDI", HOSTES_ID = 5 });
            db.Insert(new OGRENCI_VELI { ID = 1, OGRENCI_ID = 1, VELI_ID = 3, ONAY = 1 });
            db.Insert(new OGRENCI_VELI { ID = 2, OGRENCI_ID = 1, VELI_ID = 4, ONAY = 1, IPTAL_TARIHI = Cancelled });
            var history = db.Select<CUSTOM_VELI_OGRENCI_EYLEM>(("VELI_ID", 3));
            Assert.Equal(new[] { "GELMEDI", "BINDI" }, history.Select(h => h.EYLEM));
            // The GELMEDI event stays listed although its LS_KULLANICI row is cancelled; only
            // HOSTES goes null.
            Assert.Null(history[0].HOSTES);
            // VELI_ID 4's only link is cancelled, so it sees no history.
            Assert.Empty(db.Select<CUSTOM_VELI_OGRENCI_EYLEM>(("VELI_ID", 4)));

            db.InsertRow("OKUL_SERVIS.dbo.AYARLAR", ("ID", 1), ("ADI", "Servis yaklasti"), ("SIRA", 1));
            db.InsertRow("OKUL_SERVIS.dbo.AYARLAR", ("ID", 2), ("ADI", "Eski ayar"), ("SIRA", 2), ("IPTAL_TARIHI", Cancelled));
            db.Insert(new VELI_AYARLAR { ID = 1, VELI_ID = 3, AYARLAR_ID = 1, DEGER = 1, IPTAL_TARIHI = Cancelled });
            // The cancelled setting 2 is dropped, and setting 1 reports DEGER 0 because the
            // parent's own value row is cancelled.
            var setting = Assert.Single(db.Select<CUSTON_VELI_AYAR_LISTESI>(("VELI_ID", 3)));
            Assert.Equal((1, 0), (setting.ID, setting.DEGER));
        }

        /// <summary>
        /// Writes an event with only these columns; HOSTES_ID, SERVIS_ARACI_ID, LS_FIRMA_ID and the
        /// rest stay null.
        /// </summary>
        private void Event(int id, int student, string trip, string action, int homeOrSchool, DateTime? time)
        {
            db.Insert(new OGRENCI_SERVIS_EYLEM { ID = id, OGRENCI_ID = student, YOLCULUK_ID = trip, EYLEM = action,
                EV_OKUL = homeOrSchool, ISLEM_TARIHI = time });
        }
    }
}
