/*
 * Maps rows of a school-service database onto plain C# classes for the CreatechFramework entity
 * layer, and defines the shapes passed between that layer and its callers. Classes tagged "ENTITY"
 * name a table, with "OKUL_SERVIS" as the third argument, and tag each column property with its
 * name, type and position. Classes tagged "CUSTOM_ENTITY" carry their own SQL text, and the
 * @-parameters in that text must be supplied by whoever runs them. The untagged COMPLEX_ and
 * CUSTOM_ classes are nested result holders with no column tags. In most of the queries, a row
 * whose IPTAL_TARIHI is set no longer shows up.
 */
using System;
using CreatechFramework.EntityBase;

namespace Ixdetec.Server.DataClasses.OkulServisi
{
    /// <summary>
    /// Settings rows. CUSTON_VELI_AYAR_LISTESI reads the same AYARLAR table by ID and ADI.
    /// </summary>
    [CreaEntity("AYARLAR", "ENTITY", "OKUL_SERVIS", 0)]
    public class AYARLAR
    {
        public AYARLAR()
        {
        }
        
        /// <summary>
        /// In every ENTITY class in this file, the ID column is the only one whose third CreaColumn
        /// argument is false. All other columns pass true.
        /// </summary>
        [CreaColumn("ID", "int", false, 0, 1)]
        public int ID
        {
            get; set;
        }

        /// <summary>
        /// A length of 50 is given for short strings and 0 for non-string columns. Other string
        /// columns follow the same pattern.
        /// </summary>
        [CreaColumn("ADI", "string", true, 50, 2)]
        public string ADI
        {
            get; set;
        }

        [CreaColumn("LS_FIRMA_ID", "int?", true, 0, 3)]
        public int? LS_FIRMA_ID
        {
            get; set;
        }

        /// <summary>
        /// Every query in this file filters on IPTAL_TARIHI IS NULL for its tables, so setting this
        /// date hides a row instead of deleting it.
        /// </summary>
        [CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 4)]
        public DateTime? IPTAL_TARIHI
        {
            get; set;
        }
        /// <summary>
        /// Carries no CreaColumn tag, unlike the mapped properties, and it appears on most classes
        /// here for passing a message back with the object.
        /// </summary>
        public string VALIDATION_MESSAGE { get; set; }


    }
    /// <summary>
    /// Result of a tablet device check: a boolean outcome plus the hostess list as
    /// COMPLEX_HOSTESLER entries. Both fields can be left unset, so the array may be null.
    /// </summary>
    public class COMLEX_TABLET_CIHAZ_KONTROL
    {
        public bool SONUC { get; set; }
        public COMPLEX_HOSTESLER[] HOSTESLER { get; set; }
    }
    /// <summary>
    /// The same first four fields as COMPLEX_SERVISIN_OGRENCILERI, without the vehicle, route and
    /// direction fields.
    /// </summary>
    public class COMPLEX_GUZERGAH_OGRENCILER
    {
        public string YOLCULUK_DURUMU { get; set; }

        public string YOLCULUK_ID { get; set; }

        public string YOLCULUK_BARKOD { get; set; }

        public CUSTOM_SERVISIN_OGRENCILERI[] OGRENCILER { get; set; }
        public string VALIDATION_MESSAGE { get; set; }
    }
    public class COMPLEX_HOSTESLER
    {
        public string ID { get; set; }

        public string ADI { get; set; }
    }
    [CreaEntity("COMPLEX_MSJ", "CUSTOM_ENTITY", @"

SELECT TOP 1
M.ID,
M.MSJ
FROM OKUL_SERVIS.dbo.MESAJ AS M
WHERE 
M.IPTAL_TARIHI IS NULL
AND NOT EXISTS(SELECT 1 FROM OKUL_SERVIS.dbo.MESAJ_OKUNDU AS O WHERE O.MSJ_ID = M.ID AND O.IPTAL_TARIHI IS NULL AND O.TABLET_ID = @TABLET_ID)

"
)]
    public class COMPLEX_MSJ
    {
        public COMPLEX_MSJ()
        {
        }

        /// <summary>
        /// Nullable, unlike the ID of table entities, since it is filled from a query result rather
        /// than a keyed table.
        /// </summary>
        [CreaColumn("ID", "int?", true, 0, 1)]
        public int? ID
        {
            get; set;
        }

        [CreaColumn("MSJ", "string", true, 0, 2)]
        public string MSJ
        {
            get; set;
        }


        public string VALIDATION_MESSAGE { get; set; }


    }
    [CreaEntity("COMPLEX_OGRECILER", "CUSTOM_ENTITY", @"

SELECT
O.ID,
O.ADI + ' ' + O.SOYADI AS ISIM,
(SELECT TOP 1 E.EYLEM FROM OKUL_SERVIS.dbo.OGRENCI_SERVIS_EYLEM AS E WHERE E.IPTAL_TARIHI IS NULL AND E.OGRENCI_ID = O.ID AND E.YOLCULUK_ID = @YOLCULUK_ID ORDER BY E.ID DESC) AS EYLEM,
(SELECT TOP 1 E.EV_OKUL FROM OKUL_SERVIS.dbo.OGRENCI_SERVIS_EYLEM AS E WHERE E.IPTAL_TARIHI IS NULL AND E.OGRENCI_ID = O.ID AND E.YOLCULUK_ID = @YOLCULUK_ID ORDER BY E.ID DESC) AS EV_OKUL
FROM OKUL_SERVIS.dbo.OGRENCI AS O
WHERE O.IPTAL_TARIHI IS NULL AND O.GUZERGAH_ID = @GUZERGAH_ID AND O.LS_FIRMA_ID = @LS_FIRMA_ID

"
)]

    public class COMPLEX_OGRECILER
    {
        public COMPLEX_OGRECILER()
        {
        }

        [CreaColumn("ID", "int?", true, 0, 1)]
        public int? ID
        {
            get; set;
        }

        /// <summary>
        /// Built as ADI + ' ' + SOYADI in SQL. For example, 'Ali' and 'Kaya' give 'Ali Kaya'. Under
        /// SQL Server's default null handling, a NULL in either part makes the whole name NULL.
        /// </summary>
        [CreaColumn("ISIM", "string", true, 0, 2)]
        public string ISIM
        {
            get; set;
        }

        [CreaColumn("EYLEM", "string", true, 0, 3)]
        public string EYLEM
        {
            get; set;
        }

        /// <summary>
        /// Nullable because a student with no action row on the trip gets NULL here.
        /// </summary>
        [CreaColumn("EV_OKUL", "int?", true, 0, 4)]
        public int? EV_OKUL
        {
            get; set;
        }

        public string VALIDATION_MESSAGE { get; set; }
    }
    /// <summary>
    /// One address of a student, nested in CUSTOM_SERVISIN_OGRENCILERI.ADRESLER. The coordinates
    /// may be null while BILDIRIM and MESAFE are plain ints that default to 0.
    /// </summary>
    public class COMPLEX_OGRENCI_ADRESLERI
    {
        public int ADRES_ID { get; set; }

        public string ADRES_ADI { get; set; }

        public double? ENLEM { get; set; }

        public double? BOYLAM { get; set; }

        public int BILDIRIM { get; set; }

        public int MESAFE { get; set; }
    }
    /// <summary>
    /// Flags returned after recording a student action, plus a text message in MSJ. All four
    /// booleans start as false until set.
    /// </summary>
    public class COMPLEX_OGRENCI_EYLEM_KAYIT
    {
        public bool KAYIT { get; set; }

        public bool ADRES { get; set; }

        public bool HATA { get; set; }

        public string MSJ { get; set; }

        public bool SERVIS_TAMAM { get; set; }
    }
    /// <summary>
    /// Trip view for one service vehicle. It holds the trip state, ID and barcode, the student
    /// list, and the vehicle, route and direction it applies to.
    /// </summary>
    public class COMPLEX_SERVISIN_OGRENCILERI
    {
        public string YOLCULUK_DURUMU { get; set; }

        public string YOLCULUK_ID { get; set; }

        public string YOLCULUK_BARKOD { get; set; }

        public CUSTOM_SERVISIN_OGRENCILERI[] OGRENCILER { get; set; }

        public int? SERVIS_ARACI_ID {
            get; set;
        }
        public int? GUZERGAH_ID
        {
            get; set;
        }
        /// <summary>
        /// A plain int, unlike EV_OKUL in OGRENCI_SERVIS_EYLEM. A value not set stays 0.
        /// </summary>
        public int EV_OKUL
        {
            get; set;
        }
        public string VALIDATION_MESSAGE { get; set; }
    }

    /// <summary>
    /// Parent-side address line. BILDIRIM_ID and OGRENCI_OKUL_VARISLAR_ID carry the same names as
    /// columns of OGRENCI_OKUL_VARISLAR.
    /// </summary>
    public class COMPLEX_VELI_ADRESLER
    {
        public string OGRENCI { get; set; }

        public string ADRES { get; set; }

        public int BILDIRIM_ID { get; set; }

        public int OGRENCI_OKUL_VARISLAR_ID { get; set; }
        public string VALIDATION_MESSAGE { get; set; }
    }
    /// <summary>
    /// Map point for a parent: a name, nullable coordinates, an optional vehicle and the names of
    /// the students at that point.
    /// </summary>
    public class COMPLEX_VELI_HARITA
    {
        public string ADI { get; set; }

        public double? ENLEM { get; set; }

        public double? BOYLAM { get; set; }

        public int? TOPLU { get; set; }

        public int? SERVIS_ARACI_ID { get; set; }

        public string[] OGRENCILER { get; set; }
        public string VALIDATION_MESSAGE { get; set; }
    }
    /// <summary>
    /// One student inside a trip list. It holds the identity and photo fields, the latest action
    /// text, the direction and distance ints, the EV and OKUL values as on OGRENCI, and the
    /// student's addresses.
    /// </summary>
    public class CUSTOM_SERVISIN_OGRENCILERI
    {
        public CUSTOM_SERVISIN_OGRENCILERI()
        {

        }
        public int? OGRENCI_ID { get; set; }

        public string OGRENCI { get; set; }

        public string EYLEM { get; set; }

        public string RESIM { get; set; }

        public int RESIM_IZIN { get; set; }

        public int EV_OKUL { get; set; }

        public int MESAFE { get; set; }

        public int? EV { get; set; }

        public int? OKUL { get; set; }

        public COMPLEX_OGRENCI_ADRESLERI[] ADRESLER { get; set; }
        public string VALIDATION_MESSAGE { get; set; }
    }
    [CreaEntity("CUSTOM_VELI_OGRENCI_EYLEM", "CUSTOM_ENTITY", @"SELECT  
(SELECT O.ADI + ' ' + O.SOYADI FROM OGRENCI AS O WHERE O.IPTAL_TARIHI IS NULL AND O.ID = OSE.OGRENCI_ID) AS OGRENCI,  
OSE.EYLEM,  
convert(varchar, OSE.ISLEM_TARIHI, 104) + ' ' + convert(varchar, OSE.ISLEM_TARIHI, 108) AS TARIH,  
(SELECT SH.ADI + ' ' + SH.SOYADI FROM IXDETEC.DBO.LS_KULLANICI AS SH WHERE SH.IPTAL_TARIHI IS NULL AND SH.ID = OSE.HOSTES_ID) AS HOSTES,  
OSE.ENLEM,  
OSE.BOYLAM,
(SELECT SA.PLAKA FROM SERVIS_ARACI AS SA WHERE SA.ID =  OSE.SERVIS_ARACI_ID) AS SERVIS_ARACI_PLAKA,
(SELECT OV.ADI FROM OKUL_VARISLAR AS OV WHERE OV.ID = OSE.OKUL_VARISLAR_ID) AS ADRES   
FROM OGRENCI_SERVIS_EYLEM AS OSE  
WHERE OSE.IPTAL_TARIHI IS NULL  
AND EXISTS (SELECT 1 FROM OGRENCI_VELI AS OV  WHERE OV.IPTAL_TARIHI IS NULL AND OV.ONAY = 1 AND OV.VELI_ID = @VELI_ID AND OV.OGRENCI_ID = OSE.OGRENCI_ID)
ORDER BY OSE.ID DESC")]
    public class CUSTOM_VELI_OGRENCI_EYLEM
    {
        public CUSTOM_VELI_OGRENCI_EYLEM()
        {
        }
        [CreaColumn("OGRENCI", "string", true, 0, 1)]
        public string OGRENCI
        {
            get; set;
        }
        [CreaColumn("EYLEM", "string", true, 0, 2)]
        public string EYLEM
        {
            get; set;
        }
        /// <summary>
        /// A string, not a DateTime. SQL styles 104 and 108 render it as dd.mm.yyyy followed by
        /// hh:mi:ss.
        /// </summary>
        [CreaColumn("TARIH", "string", true, 0, 3)]
        public string TARIH
        {
            get; set;
        }
        [CreaColumn("HOSTES", "string", true, 0, 4)]
        public string HOSTES
        {
            get; set;
        }
        /// <summary>
        /// Copied straight from the action row, so it is null when the action was saved without a
        /// position.
        /// </summary>
        [CreaColumn("ENLEM", "double?", true, 0, 5)]
        public double? ENLEM
        {
            get; set;
        }
        [CreaColumn("BOYLAM", "double?", true, 0, 6)]
        public double? BOYLAM
        {
            get; set;
        }
        [CreaColumn("SERVIS_ARACI_PLAKA", "string", true, 0, 7)]
        public string SERVIS_ARACI_PLAKA
        {
            get; set;
        }
        [CreaColumn("ADRES", "string", true, 0, 8)]
        public string ADRES
        {
            get; set;
        }
        public string VALIDATION_MESSAGE { get; set; }
    }
    [CreaEntity("CUSTON_VELI_AYAR_LISTESI", "CUSTOM_ENTITY", @"
SELECT 
A.ID, 
A.ADI, 
CASE WHEN EXISTS(SELECT 1 FROM VELI_AYARLAR AS VA WHERE VA.IPTAL_TARIHI IS NULL AND VA.AYARLAR_ID = A.ID AND VA.VELI_ID = @VELI_ID AND VA.DEGER = 1) THEN 1 ELSE 0 END AS DEGER 
FROM AYARLAR AS A 
WHERE A.IPTAL_TARIHI IS NULL
ORDER BY A.SIRA
")]

    public class CUSTON_VELI_AYAR_LISTESI
    {
        public CUSTON_VELI_AYAR_LISTESI()
        {
        }

        [CreaColumn("ID", "int?", true, 0, 1)]
        public int? ID
        {
            get; set;
        }

        [CreaColumn("ADI", "string", true, 0, 2)]
        public string ADI
        {
            get; set;
        }

        /// <summary>
        /// Declared nullable, but the CASE expression yields only 0 or 1.
        /// </summary>
        [CreaColumn("DEGER", "int?", true, 0, 3)]
        public int? DEGER
        {
            get; set;
        }

        public string VALIDATION_MESSAGE { get; set; }
    }
    /// <summary>
    /// Route table. BARKOD sits beside it, and trip results also carry a YOLCULUK_BARKOD string.
    /// </summary>
    [CreaEntity("GUZERGAH", "ENTITY", "OKUL_SERVIS", 0)]
    public class GUZERGAH
    {
        public GUZERGAH()
        {
        }
        
        [CreaColumn("ID", "int", false, 0, 1)]
        public int ID
        {
            get; set;
        }

        [CreaColumn("ADI", "string", true, 50, 2)]
        public string ADI
        {
            get; set;
        }

        /// <summary>
        /// The only string lengths given as -1 are ROTA here and RESMI on OGRENCI. All other
        /// strings use 50.
        /// </summary>
        [CreaColumn("ROTA", "string", true, -1, 3)]
        public string ROTA
        {
            get; set;
        }

        [CreaColumn("LS_FIRMA_ID", "int?", true, 0, 4)]
        public int? LS_FIRMA_ID
        {
            get; set;
        }

        [CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 5)]
        public DateTime? IPTAL_TARIHI
        {
            get; set;
        }

        [CreaColumn("BARKOD", "string", true, 50, 6)]
        public string BARKOD
        {
            get; set;
        }
        public string VALIDATION_MESSAGE { get; set; }


    }
    /// <summary>
    /// Student table. COMPLEX_OGRECILER reads ADI, SOYADI, GUZERGAH_ID and LS_FIRMA_ID from it, and
    /// CUSTOM_VELI_OGRENCI_EYLEM reads the name.
    /// </summary>
    [CreaEntity("OGRENCI", "ENTITY", "OKUL_SERVIS", 0)]
    public class OGRENCI
    {
        public OGRENCI()
        {
        }
        
        [CreaColumn("ID", "int", false, 0, 1)]
        public int ID
        {
            get; set;
        }

        [CreaColumn("ADI", "string", true, 50, 2)]
        public string ADI
        {
            get; set;
        }

        [CreaColumn("SOYADI", "string", true, 50, 3)]
        public string SOYADI
        {
            get; set;
        }

        [CreaColumn("OGRENCI_NO", "string", true, 50, 4)]
        public string OGRENCI_NO
        {
            get; set;
        }

        [CreaColumn("DOGUM_TARIHI", "DateTime?", true, 0, 5)]
        public DateTime? DOGUM_TARIHI
        {
            get; set;
        }

        [CreaColumn("LS_FIRMA_ID", "int?", true, 0, 6)]
        public int? LS_FIRMA_ID
        {
            get; set;
        }

        [CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 7)]
        public DateTime? IPTAL_TARIHI
        {
            get; set;
        }

        [CreaColumn("CINSIYET", "string", true, 50, 8)]
        public string CINSIYET
        {
            get; set;
        }

        [CreaColumn("RESMI", "string", true, -1, 9)]
        public string RESMI
        {
            get; set;
        }

        [CreaColumn("VELI_GSM", "string", true, 50, 10)]
        public string VELI_GSM
        {
            get; set;
        }

        [CreaColumn("VELI_EMAIL", "string", true, 50, 11)]
        public string VELI_EMAIL
        {
            get; set;
        }

        /// <summary>
        /// Eight nullable ints in two groups of four with matching suffixes: OKULA_GIDIS_ for one
        /// direction and EVE_DONUS_ for the other.
        /// </summary>
        [CreaColumn("OKULA_GIDIS_SERVIS_YAKLASTI", "int?", true, 0, 12)]
        public int? OKULA_GIDIS_SERVIS_YAKLASTI
        {
            get; set;
        }

        [CreaColumn("OKULA_GIDIS_SERVISE_BILDI", "int?", true, 0, 13)]
        public int? OKULA_GIDIS_SERVISE_BILDI
        {
            get; set;
        }

        [CreaColumn("OKULA_GIDIS_SERVISTEN_INDI", "int?", true, 0, 14)]
        public int? OKULA_GIDIS_SERVISTEN_INDI
        {
            get; set;
        }

        [CreaColumn("OKULA_GIDIS_GELMEDI", "int?", true, 0, 15)]
        public int? OKULA_GIDIS_GELMEDI
        {
            get; set;
        }

        [CreaColumn("EVE_DONUS_SERVIS_YAKLASTI", "int?", true, 0, 16)]
        public int? EVE_DONUS_SERVIS_YAKLASTI
        {
            get; set;
        }

        [CreaColumn("EVE_DONUS_SERVISE_BILDI", "int?", true, 0, 17)]
        public int? EVE_DONUS_SERVISE_BILDI
        {
            get; set;
        }

        [CreaColumn("EVE_DONUS_SERVISTEN_INDI", "int?", true, 0, 18)]
        public int? EVE_DONUS_SERVISTEN_INDI
        {
            get; set;
        }

        [CreaColumn("EVE_DONUS_GELMEDI", "int?", true, 0, 19)]
        public int? EVE_DONUS_GELMEDI
        {
            get; set;
        }

        /// <summary>
        /// COMPLEX_OGRECILER selects students by this column directly, not through
        /// OGRENCI_GUZERGAH.
        /// </summary>
        [CreaColumn("GUZERGAH_ID", "int?", true, 0, 20)]
        public int? GUZERGAH_ID
        {
            get; set;
        }

        [CreaColumn("EV", "int?", true, 0, 21)]
        public int? EV
        {
            get; set;
        }

        [CreaColumn("OKUL", "int?", true, 0, 22)]
        public int? OKUL
        {
            get; set;
        }
        public string VALIDATION_MESSAGE { get; set; }


    }
    /// <summary>
    /// Link table between students and routes, with lookup columns for display.
    /// </summary>
    [CreaEntity("OGRENCI_GUZERGAH", "ENTITY", "OKUL_SERVIS", 0)]
    public class OGRENCI_GUZERGAH
    {
        public OGRENCI_GUZERGAH()
        {
        }
        
        [CreaColumn("ID", "int", false, 0, 1)]
        public int ID
        {
            get; set;
        }

        [CreaColumn("GUZERGAH_ID", "int?", true, 0, 2)]
        public int? GUZERGAH_ID
        {
            get; set;
        }

        /// <summary>
        /// The extra arguments name another table, the column expression to read from it, the local
        /// key column and the key it matches. Here GUZERGAH.ADI is looked up through GUZERGAH_ID =
        /// ID. The position 2 repeats that of GUZERGAH_ID.
        /// </summary>
        [CreaColumn("GUZERGAH_ID_REF_ADI", "int?", true, 0, 2, true, "GUZERGAH", "ADI", "GUZERGAH_ID", "ID")]
        public string GUZERGAH_ID_REF_ADI
        {
            get; set;
        }

        [CreaColumn("OGRENCI_ID", "int?", true, 0, 3)]
        public int? OGRENCI_ID
        {
            get; set;
        }

        /// <summary>
        /// The lookup expression joins first and last name with a space, the same form the custom
        /// queries use for student names.
        /// </summary>
        [CreaColumn("OGRENCI_ID_REF_ADI", "int?", true, 0, 3, true, "OGRENCI", "ADI + ' ' + SOYADI", "OGRENCI_ID", "ID")]
        public string OGRENCI_ID_REF_ADI
        {
            get; set;
        }

        [CreaColumn("OGRENCI_ID_REF_RESIM", "int?", true, 0, 3, true, "OGRENCI", "RESMI", "OGRENCI_ID", "ID")]
        public string OGRENCI_ID_REF_RESIM
        {
            get; set;
        }

        [CreaColumn("LS_FIRMA_ID", "int?", true, 0, 4)]
        public int? LS_FIRMA_ID
        {
            get; set;
        }

        [CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 5)]
        public DateTime? IPTAL_TARIHI
        {
            get; set;
        }
        public string VALIDATION_MESSAGE { get; set; }


    }
    /// <summary>
    /// Links a student to an arrival point in OKUL_VARISLAR. OGRENCI_SERVIS_EYLEM.OKUL_VARISLAR_ID
    /// points at the same table, which CUSTOM_VELI_OGRENCI_EYLEM reads for its ADRES name.
    /// </summary>
    [CreaEntity("OGRENCI_OKUL_VARISLAR", "ENTITY", "OKUL_SERVIS", 0)]
    public class OGRENCI_OKUL_VARISLAR
    {
        public OGRENCI_OKUL_VARISLAR()
        {
        }
        
        [CreaColumn("ID", "int", false, 0, 1)]
        public int ID
        {
            get; set;
        }

        [CreaColumn("OKUL_VARISLAR_ID", "int?", true, 0, 2)]
        public int? OKUL_VARISLAR_ID
        {
            get; set;
        }

        [CreaColumn("OGRENCI_ID", "int?", true, 0, 3)]
        public int? OGRENCI_ID
        {
            get; set;
        }

        [CreaColumn("BILDIRIM_ID", "int?", true, 0, 4)]
        public int? BILDIRIM_ID
        {
            get; set;
        }

        [CreaColumn("LS_FIRMA_ID", "int?", true, 0, 5)]
        public int? LS_FIRMA_ID
        {
            get; set;
        }

        [CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 6)]
        public DateTime? IPTAL_TARIHI
        {
            get; set;
        }
        public string VALIDATION_MESSAGE { get; set; }


    }
    /// <summary>
    /// Links a student to a service vehicle. The vehicle lookup reads SERVIS_ARACI.PLAKA, the same
    /// column CUSTOM_VELI_OGRENCI_EYLEM shows as SERVIS_ARACI_PLAKA.
    /// </summary>
    [CreaEntity("OGRENCI_SERVIS_ARACI", "ENTITY", "OKUL_SERVIS", 0)]
    public class OGRENCI_SERVIS_ARACI
    {
        public OGRENCI_SERVIS_ARACI()
        {
        }
        
        [CreaColumn("ID", "int", false, 0, 1)]
        public int ID
        {
            get; set;
        }

        [CreaColumn("OGRENCI_ID", "int?", true, 0, 2)]
        public int? OGRENCI_ID
        {
            get; set;
        }

        [CreaColumn("OGRENCI_ID_REF_ADI", "int?", true, 0, 2, true, "OGRENCI", "ADI + ' ' + SOYADI", "OGRENCI_ID", "ID")]
        public string OGRENCI_ID_REF_ADI
        {
            get; set;
        }

        [CreaColumn("SERVIS_ARACI_ID", "int?", true, 0, 3)]
        public int? SERVIS_ARACI_ID
        {
            get; set;
        }

        [CreaColumn("SERVIS_ARACI_ID_REF_ADI", "int?", true, 0, 3, true, "SERVIS_ARACI", "PLAKA", "SERVIS_ARACI_ID", "ID")]
        public string SERVIS_ARACI_ID_REF_ADI
        {
            get; set;
        }

        [CreaColumn("OGRENCI_ID_REF_RESIM", "int?", true, 0, 3, true, "OGRENCI", "RESMI", "OGRENCI_ID", "ID")]
        public string OGRENCI_ID_REF_RESIM
        {
            get; set;
        }

        [CreaColumn("LS_FIRMA_ID", "int?", true, 0, 4)]
        public int? LS_FIRMA_ID
        {
            get; set;
        }

        [CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 5)]
        public DateTime? IPTAL_TARIHI
        {
            get; set;
        }
        public string VALIDATION_MESSAGE { get; set; }


    }
    /// <summary>
    /// Log of student actions on the bus. Both custom queries treat the highest ID as the latest,
    /// so rows must be inserted in time order for "latest" to hold.
    /// </summary>
    [CreaEntity("OGRENCI_SERVIS_EYLEM", "ENTITY", "OKUL_SERVIS", 0)]
    public class OGRENCI_SERVIS_EYLEM
    {
        public OGRENCI_SERVIS_EYLEM()
        {
        }
        
        [CreaColumn("ID", "int", false, 0, 1)]
        public int ID
        {
            get; set;
        }

        [CreaColumn("OGRENCI_ID", "int?", true, 0, 2)]
        public int? OGRENCI_ID
        {
            get; set;
        }

        [CreaColumn("OGRENCI_ID_REF_ADI", "int?", true, 0, 2, true, "OGRENCI", "ADI + ' ' + SOYADI", "OGRENCI_ID", "ID")]
        public string OGRENCI_ID_REF_ADI
        {
            get; set;
        }

        [CreaColumn("SERVIS_ARACI_ID", "int?", true, 0, 3)]
        public int? SERVIS_ARACI_ID
        {
            get; set;
        }

        [CreaColumn("HOSTES_ID", "int?", true, 0, 4)]
        public int? HOSTES_ID
        {
            get; set;
        }

        [CreaColumn("ISLEM_TARIHI", "DateTime?", true, 0, 5)]
        public DateTime? ISLEM_TARIHI
        {
            get; set;
        }

        [CreaColumn("EYLEM", "string", true, 50, 6)]
        public string EYLEM
        {
            get; set;
        }

        [CreaColumn("YOLCULUK_ID", "string", true, 50, 7)]
        public string YOLCULUK_ID
        {
            get; set;
        }

        [CreaColumn("LS_FIRMA_ID", "int?", true, 0, 8)]
        public int? LS_FIRMA_ID
        {
            get; set;
        }

        [CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 9)]
        public DateTime? IPTAL_TARIHI
        {
            get; set;
        }

        [CreaColumn("ENLEM", "double?", true, 0, 10)]
        public double? ENLEM
        {
            get; set;
        }

        [CreaColumn("BOYLAM", "double?", true, 0, 11)]
        public double? BOYLAM
        {
            get; set;
        }

        [CreaColumn("GUZERGAH_ID", "int?", true, 0, 12)]
        public int? GUZERGAH_ID
        {
            get; set;
        }

        /// <summary>
        /// Joined by CUSTOM_VELI_OGRENCI_EYLEM to OKUL_VARISLAR to produce its ADRES text.
        /// </summary>
        [CreaColumn("OKUL_VARISLAR_ID", "int?", true, 0, 13)]
        public int? OKUL_VARISLAR_ID
        {
            get; set;
        }

        [CreaColumn("ISLEM", "int?", true, 0, 14)]
        public int? ISLEM
        {
            get; set;
        }

        [CreaColumn("EV_OKUL", "int?", true, 0, 15)]
        public int? EV_OKUL
        {
            get; set;
        }
        public string VALIDATION_MESSAGE { get; set; }


    }
    /// <summary>
    /// Parent-student link. CUSTOM_VELI_OGRENCI_EYLEM shows a student's actions to a parent only
    /// through an active row here with ONAY = 1.
    /// </summary>
    [CreaEntity("OGRENCI_VELI", "ENTITY", "OKUL_SERVIS", 0)]
    public class OGRENCI_VELI
    {
        public OGRENCI_VELI()
        {
        }
        
        [CreaColumn("ID", "int", false, 0, 1)]
        public int ID
        {
            get; set;
        }

        [CreaColumn("OGRENCI_ID", "int?", true, 0, 2)]
        public int? OGRENCI_ID
        {
            get; set;
        }

        [CreaColumn("VELI_ID", "int?", true, 0, 3)]
        public int? VELI_ID
        {
            get; set;
        }

        [CreaColumn("LS_FIRMA_ID", "int?", true, 0, 4)]
        public int? LS_FIRMA_ID
        {
            get; set;
        }

        [CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 5)]
        public DateTime? IPTAL_TARIHI
        {
            get; set;
        }

        /// <summary>
        /// Only the value 1 counts in the shown query. NULL or any other value keeps the student's
        /// history hidden from that parent.
        /// </summary>
        [CreaColumn("ONAY", "int?", true, 0, 6)]
        public int? ONAY
        {
            get; set;
        }
        public string VALIDATION_MESSAGE { get; set; }
    }
}
