/*
 * Declares eight record classes whose CreaEntity and CreaColumn attributes tie each property to a
 * named column. Each column has a type string, a flag, a length and an ordinal. The flag is false
 * only on the non-nullable int ID. Every class has an ID at ordinal 1, nullable LS_FIRMA_ID and
 * IPTAL_TARIHI columns, and an unattributed VALIDATION_MESSAGE string. The classes hold no logic
 * and only empty constructors, so any reading, writing or checking of these rows is done by code
 * that consumes the attributes.
 */
using System;
using CreatechFramework.EntityBase;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data;

namespace Ixdetec.Server.DataClasses.OkulServisi
{
	/// <summary>
	/// Every CreaEntity here repeats the class name as its first argument and passes "ENTITY" and
	/// 0; only the third argument varies between groups.
	/// </summary>
	[CreaEntity("OKUL_VARISLAR", "ENTITY", "OKUL_SERVIS", 0)]
	public class OKUL_VARISLAR
	{
		public OKUL_VARISLAR()
		{
		}
		[CreaColumn("ID", "int", false, 0, 1)]
		public int ID { get; set; }

		[CreaColumn("ADI", "string", true, 50, 2)]
		public string ADI { get; set; }

		/// <summary>
		/// ENLEM and BOYLAM are separate nullable columns, so a row can hold one without the other;
		/// code that needs a position has to check HasValue on both.
		/// </summary>
		[CreaColumn("ENLEM", "double?", true, 0, 3)]
		public double? ENLEM { get; set; }

		[CreaColumn("BOYLAM", "double?", true, 0, 4)]
		public double? BOYLAM { get; set; }

		[CreaColumn("LS_FIRMA_ID", "int?", true, 0, 5)]
		public int? LS_FIRMA_ID { get; set; }

		[CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 6)]
		public DateTime? IPTAL_TARIHI { get; set; }

		[CreaColumn("TOPLU", "int?", true, 0, 7)]
		public int? TOPLU { get; set; }

		[CreaColumn("OGRENCI_ID", "int?", true, 0, 8)]
		public int? OGRENCI_ID { get; set; }

		[CreaColumn("EV_OKUL", "int?", true, 0, 8)]
		public int? EV_OKUL { get; set; }

		/// <summary>
		/// EYLEM carries no CreaColumn attribute, so it is not among the columns this class
		/// describes and exists only on the object.
		/// </summary>
		public string EYLEM { get; set; }

		public string VALIDATION_MESSAGE { get; set; }
	}

	/// <summary>
	/// The vehicle record declares PLAKA and BARKOD as text of length 50 and has its own
	/// ENLEM/BOYLAM pair, shaped like the one in OKUL_VARISLAR.
	/// </summary>
	[CreaEntity("SERVIS_ARACI", "ENTITY", "OKUL_SERVIS", 0)]
	public class SERVIS_ARACI
	{
		public SERVIS_ARACI()
		{
		}
		[CreaColumn("ID", "int", false, 0, 1)]
		public int ID { get; set; }

		[CreaColumn("PLAKA", "string", true, 50, 2)]
		public string PLAKA { get; set; }

		[CreaColumn("LS_FIRMA_ID", "int?", true, 0, 3)]
		public int? LS_FIRMA_ID { get; set; }

		[CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 4)]
		public DateTime? IPTAL_TARIHI { get; set; }

		[CreaColumn("BARKOD", "string", true, 50, 5)]
		public string BARKOD { get; set; }

		[CreaColumn("ENLEM", "double?", true, 0, 6)]
		public double? ENLEM { get; set; }

		[CreaColumn("BOYLAM", "double?", true, 0, 7)]
		public double? BOYLAM { get; set; }

		public string VALIDATION_MESSAGE { get; set; }
	}

	[CreaEntity("SERVIS_ARACI_GUZERGAHLARI", "ENTITY", "OKUL_SERVIS", 0)]
	public class SERVIS_ARACI_GUZERGAHLARI
	{
		public SERVIS_ARACI_GUZERGAHLARI()
		{
		}
		[CreaColumn("ID", "int", false, 0, 1)]
		public int ID { get; set; }

		[CreaColumn("SERVIS_ARAC_ID", "int?", true, 0, 2)]
		public int? SERVIS_ARAC_ID { get; set; }

		[CreaColumn("GUZERGAH_ID", "int?", true, 0, 3)]
		public int? GUZERGAH_ID { get; set; }

		/// <summary>
		/// The extra arguments point this property at ADI in GUZERGAH, matched by GUZERGAH_ID
		/// against ID. That is why it is a string while GUZERGAH_ID is an int, and why it reuses
		/// ordinal 3 rather than taking its own.
		/// </summary>
		[CreaColumn("GUZERGAH_ID_REF_ADI", "int?", true, 0, 3, true, "GUZERGAH", "ADI", "GUZERGAH_ID", "ID")]
		public string GUZERGAH_ID_REF_ADI { get; set; }

		[CreaColumn("LS_FIRMA_ID", "int?", true, 0, 4)]
		public int? LS_FIRMA_ID { get; set; }

		[CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 5)]
		public DateTime? IPTAL_TARIHI { get; set; }

		public string VALIDATION_MESSAGE { get; set; }
	}

	/// <summary>
	/// Unlike the other records in this file, this entity is registered under "IXDETEC" rather
	/// than "OKUL_SERVIS", so moving it between groups changes where it is looked up.
	/// </summary>
	[CreaEntity("SERVIS_HOSTESI_VELI", "ENTITY", "IXDETEC", 0)]
	public class SERVIS_HOSTESI_VELI
	{
		/// <summary>
		/// Unlike VELI, this record adds login-related columns such as SIFRE, KULLANICI_ADI and
		/// PUSH_ID, plus an unattributed SESSION string.
		/// </summary>
		public SERVIS_HOSTESI_VELI()
		{
		}
		[CreaColumn("ID", "int", false, 0, 1)]
		public int ID { get; set; }

		[CreaColumn("ADI", "string", true, 50, 2)]
		public string ADI { get; set; }

		[CreaColumn("SOYADI", "string", true, 50, 3)]
		public string SOYADI { get; set; }

		[CreaColumn("DOGUM_TARIHI", "DateTime?", true, 0, 4)]
		public DateTime? DOGUM_TARIHI { get; set; }

		[CreaColumn("BARKOD_NO", "string", true, 100, 5)]
		public string BARKOD_NO { get; set; }

		[CreaColumn("LS_FIRMA_ID", "int?", true, 0, 6)]
		public int? LS_FIRMA_ID { get; set; }

		[CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 7)]
		public DateTime? IPTAL_TARIHI { get; set; }

		[CreaColumn("SIFRE", "string", true, 50, 8)]
		public string SIFRE { get; set; }

		/// <summary>
		/// RESMI is declared with length -1, where the other text columns in this class use 50 or
		/// 100.
		/// </summary>
		[CreaColumn("RESMI", "string", true, -1, 9)]
		public string RESMI { get; set; }

		[CreaColumn("GSM_NO", "string", true, 50, 10)]
		public string GSM_NO { get; set; }

		[CreaColumn("TUR", "string", true, 50, 11)]
		public string TUR { get; set; }

		[CreaColumn("ONAY", "int?", true, 0, 12)]
		public int? ONAY { get; set; }

		[CreaColumn("PUSH_ID", "string", true, 50, 13)]
		public string PUSH_ID { get; set; }

		/// <summary>
		/// The four SIFREMI_UNUTTUM columns are independent nullable values; nothing in this class
		/// ties the count, the number and the two dates together, so whoever updates one decides
		/// what happens to the rest.
		/// </summary>
		[CreaColumn("SIFREMI_UNUTTUM_SAYI", "int?", true, 0, 14)]
		public int? SIFREMI_UNUTTUM_SAYI { get; set; }

		[CreaColumn("SIFREMI_UNUTTUM_SON_TARIH", "DateTime?", true, 0, 15)]
		public DateTime? SIFREMI_UNUTTUM_SON_TARIH { get; set; }

		[CreaColumn("SIFREMI_UNUTTUM_ISLEM_NUMARASI", "int?", true, 0, 16)]
		public int? SIFREMI_UNUTTUM_ISLEM_NUMARASI { get; set; }

		[CreaColumn("SIFREMI_UNUTTUM_YENILEME_TARIHI", "DateTime?", true, 0, 17)]
		public DateTime? SIFREMI_UNUTTUM_YENILEME_TARIHI { get; set; }

		[CreaColumn("KULLANICI_ADI", "string", true, 50, 18)]
		public string KULLANICI_ADI { get; set; }

		/// <summary>
		/// SESSION, like VALIDATION_MESSAGE, has no CreaColumn attribute and is not part of the
		/// described column set.
		/// </summary>
		public string SESSION { get; set; }

		public string VALIDATION_MESSAGE { get; set; }
	}

	[CreaEntity("TABLET_SABITLER", "ENTITY", "OKUL_SERVIS", 0)]
	public class TABLET_SABITLER
	{
		public TABLET_SABITLER()
		{
		}
		[CreaColumn("ID", "int", false, 0, 1)]
		public int ID { get; set; }

		[CreaColumn("CIHAZ_ID", "string", true, 100, 2)]
		public string CIHAZ_ID { get; set; }

		[CreaColumn("SERVIS_ARACI_ID", "int?", true, 0, 3)]
		public int? SERVIS_ARACI_ID { get; set; }

		/// <summary>
		/// Follows the same pattern as GUZERGAH_ID_REF_ADI: the string is tied to PLAKA in
		/// SERVIS_ARACI, matched by SERVIS_ARACI_ID against ID, and shares ordinal 3 with that key.
		/// </summary>
		[CreaColumn("SERVIS_ARACI_ID_REF_ADI", "int?", true, 0, 3, true, "SERVIS_ARACI", "PLAKA", "SERVIS_ARACI_ID", "ID")]
		public string SERVIS_ARACI_ID_REF_ADI { get; set; }

		[CreaColumn("LS_FIRMA_ID", "int?", true, 0, 4)]
		public int? LS_FIRMA_ID { get; set; }

		[CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 5)]
		public DateTime? IPTAL_TARIHI { get; set; }

		[CreaColumn("ONAY", "int?", true, 0, 6)]
		public int? ONAY { get; set; }

		/// <summary>
		/// GUZERGAHLAR is an unattributed array of SERVIS_ARACI_GUZERGAHLARI records, so it is not
		/// a column. It stays null until a caller assigns it, because the constructor sets nothing.
		/// </summary>
		public SERVIS_ARACI_GUZERGAHLARI[] GUZERGAHLAR { get; set; }

		public string VALIDATION_MESSAGE { get; set; }
	}

	[CreaEntity("VELI", "ENTITY", "OKUL_SERVIS", 0)]
	public class VELI
	{
		public VELI()
		{
		}
		[CreaColumn("ID", "int", false, 0, 1)]
		public int ID { get; set; }

		[CreaColumn("ADI", "string", true, 50, 2)]
		public string ADI { get; set; }

		[CreaColumn("SOYADI", "string", true, 50, 3)]
		public string SOYADI { get; set; }

		[CreaColumn("DOGUM_TARIHI", "DateTime?", true, 0, 4)]
		public DateTime? DOGUM_TARIHI { get; set; }

		[CreaColumn("GSM_NO", "string", true, 50, 5)]
		public string GSM_NO { get; set; }

		[CreaColumn("VELI_CIHAZ_ID", "string", true, 100, 6)]
		public string VELI_CIHAZ_ID { get; set; }

		[CreaColumn("LS_FIRMA_ID", "int?", true, 0, 7)]
		public int? LS_FIRMA_ID { get; set; }

		[CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 8)]
		public DateTime? IPTAL_TARIHI { get; set; }

		public string VALIDATION_MESSAGE { get; set; }
	}

	[CreaEntity("VELI_AYARLAR", "ENTITY", "OKUL_SERVIS", 0)]
	public class VELI_AYARLAR
	{
		public VELI_AYARLAR()
		{
		}
		[CreaColumn("ID", "int", false, 0, 1)]
		public int ID { get; set; }

		[CreaColumn("VELI_ID", "int?", true, 0, 2)]
		public int? VELI_ID { get; set; }

		[CreaColumn("AYARLAR_ID", "int?", true, 0, 3)]
		public int? AYARLAR_ID { get; set; }

		/// <summary>
		/// The extra arguments tie this string to ADI in AYARLAR through AYARLAR_ID and ID, so the
		/// setting's name sits beside its numeric key.
		/// </summary>
		[CreaColumn("AYARLAR_ID_REF_ADI", "int?", true, 0, 3, true, "AYARLAR", "ADI", "AYARLAR_ID", "ID")]
		public string AYARLAR_ID_REF_ADI { get; set; }

		[CreaColumn("LS_FIRMA_ID", "int?", true, 0, 4)]
		public int? LS_FIRMA_ID { get; set; }

		[CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 5)]
		public DateTime? IPTAL_TARIHI { get; set; }

		/// <summary>
		/// DEGER is a nullable int stored per VELI_ID and AYARLAR_ID pair; no rule in this class
		/// keeps that pair unique.
		/// </summary>
		[CreaColumn("DEGER", "int?", true, 0, 6)]
		public int? DEGER { get; set; }

		public string VALIDATION_MESSAGE { get; set; }
	}

	[CreaEntity("VELI_BILDIRIM", "ENTITY", "OKUL_SERVIS", 0)]
	public class VELI_BILDIRIM
	{
		public VELI_BILDIRIM()
		{
		}
		[CreaColumn("ID", "int", false, 0, 1)]
		public int ID { get; set; }

		[CreaColumn("VELI_ID", "int?", true, 0, 2)]
		public int? VELI_ID { get; set; }

		[CreaColumn("OGRENCI_ID", "int?", true, 0, 3)]
		public int? OGRENCI_ID { get; set; }

		[CreaColumn("TARIH", "DateTime?", true, 0, 4)]
		public DateTime? TARIH { get; set; }

		/// <summary>
		/// MESAJ uses length -1 like RESMI, while YOLCULUK_ID below is a string of length 500
		/// rather than an integer key.
		/// </summary>
		[CreaColumn("MESAJ", "string", true, -1, 5)]
		public string MESAJ { get; set; }

		[CreaColumn("YOLCULUK_ID", "string", true, 500, 6)]
		public string YOLCULUK_ID { get; set; }

		[CreaColumn("AYAR_ID", "int?", true, 0, 7)]
		public int? AYAR_ID { get; set; }

		[CreaColumn("LS_FIRMA_ID", "int?", true, 0, 8)]
		public int? LS_FIRMA_ID { get; set; }

		[CreaColumn("IPTAL_TARIHI", "DateTime?", true, 0, 9)]
		public DateTime? IPTAL_TARIHI { get; set; }

		[CreaColumn("SONUC", "int?", true, 0, 10)]
		public int? SONUC { get; set; }

		/// <summary>
		/// AYARLAR_BILDIRIM_ID is a separate nullable int from AYAR_ID, so a notification can carry
		/// either, both or neither.
		/// </summary>
		[CreaColumn("AYARLAR_BILDIRIM_ID", "int?", true, 0, 10)]
		public int? AYARLAR_BILDIRIM_ID { get; set; }

		public string VALIDATION_MESSAGE { get; set; }
	}
}
