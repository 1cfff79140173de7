/*
 * Builds default parameter lists for several groups: a company-wide set, a general and a
 * per-relation set for the ComarchEdi groups, a per-user set and a b2b set. Each static method
 * creates a new Parametreler on every call and fills its ParametreListesi with Parametre entries.
 * Every entry carries a group text, a second field, two empty fields, an integer, a name and a
 * default string value. The second field is empty, a relation ID or a user, depending on the
 * method. The methods share no state and can be called in any order, and changing a returned list
 * has no effect on later calls.
 */
namespace ZendeFen.Mikro.ParametreTanimlari
{
	public static partial class ParametrelerDefault
	{
		/// <summary>
		/// Company-wide defaults for the IxmeTro group. The second argument is empty here because
		/// these values are not tied to a user or relation. Every value is stored as a string,
		/// including flags and numbers, so readers must parse it themselves.
		/// </summary>
		public static Parametreler IxmeTro()
		{
			// ParametreListesi is filled with a collection initializer without "new", so Add is
			// called on the collection the property already holds; if Parametreler left that
			// property null, this line would throw. The tax entries come in name, long-name and
			// percentage triplets. Slots 0 to 10 start at 2 + 3k and slots 11 to 20 start at 75 +
			// 3(k - 11). For example, Vergi4 uses 14, 15 and 16, and Vergi12 uses 78, 79 and 80.
			// The integers 35 to 39 and 49 are not used by any entry.
			Parametreler pr = new Parametreler()
			{
				ParametreListesi =
				{
					new Parametre("IxmeTro","","","",1,"CariYeniCariHesapOnEkleri",""),
					new Parametre("IxmeTro","","","",2,"Vergi0KisaAdi","Tanımsız"),
					new Parametre("IxmeTro","","","",3,"Vergi0UzunAdi","TANIMSIZ"),
					new Parametre("IxmeTro","","","",4,"Vergi0Yuzde","0"),
					new Parametre("IxmeTro","","","",5,"Vergi1KisaAdi","Yok"),
					new Parametre("IxmeTro","","","",6,"Vergi1UzunAdi","YOK"),
					new Parametre("IxmeTro","","","",7,"Vergi1Yuzde","0"),
					new Parametre("IxmeTro","","","",8,"Vergi2KisaAdi","%1"),
					new Parametre("IxmeTro","","","",9,"Vergi2UzunAdi","K.D.V. (%) 1"),
					new Parametre("IxmeTro","","","",10,"Vergi2Yuzde","1"),
					new Parametre("IxmeTro","","","",11,"Vergi3KisaAdi","%10"),
					new Parametre("IxmeTro","","","",12,"Vergi3UzunAdi","K.D.V. (%) 10"),
					new Parametre("IxmeTro","","","",13,"Vergi3Yuzde","10"),
					new Parametre("IxmeTro","","","",14,"Vergi4KisaAdi","%20"),
					new Parametre("IxmeTro","","","",15,"Vergi4UzunAdi","K.D.V. (%) 20"),
					new Parametre("IxmeTro","","","",16,"Vergi4Yuzde","20"),
					new Parametre("IxmeTro","","","",17,"Vergi5KisaAdi","ÖM"),
					new Parametre("IxmeTro","","","",18,"Vergi5UzunAdi","ÖZEL MATRAH"),
					new Parametre("IxmeTro","","","",19,"Vergi5Yuzde","0"),
					new Parametre("IxmeTro","","","",20,"Vergi6KisaAdi",""),
					new Parametre("IxmeTro","","","",21,"Vergi6UzunAdi",""),
					new Parametre("IxmeTro","","","",22,"Vergi6Yuzde","0"),
					new Parametre("IxmeTro","","","",23,"Vergi7KisaAdi",""),
					new Parametre("IxmeTro","","","",24,"Vergi7UzunAdi",""),
					new Parametre("IxmeTro","","","",25,"Vergi7Yuzde","0"),
					new Parametre("IxmeTro","","","",26,"Vergi8KisaAdi",""),
					new Parametre("IxmeTro","","","",27,"Vergi8UzunAdi",""),
					new Parametre("IxmeTro","","","",28,"Vergi8Yuzde","0"),
					new Parametre("IxmeTro","","","",29,"Vergi9KisaAdi",""),
					new Parametre("IxmeTro","","","",30,"Vergi9UzunAdi",""),
					new Parametre("IxmeTro","","","",31,"Vergi9Yuzde","0"),
					new Parametre("IxmeTro","","","",32,"Vergi10KisaAdi",""),
					new Parametre("IxmeTro","","","",33,"Vergi10UzunAdi",""),
					new Parametre("IxmeTro","","","",34,"Vergi10Yuzde","0"),
					new Parametre("IxmeTro","","","",40,"CariYeniCariMuhasebeKodu",""),
					new Parametre("IxmeTro","","","",41,"BarkodOlusturmaBarkodYuksekligi","50"),
					new Parametre("IxmeTro","","","",42,"BarkodOlusturmaBarkodYaziBoyutu","10"),
					new Parametre("IxmeTro","","","",43,"BarkodOlusturmaPartiKoduBasi","PL"),
					new Parametre("IxmeTro","","","",44,"BarkodOlusturmaPartiKoduRakamSayisi","8"),
					new Parametre("IxmeTro","","","",45,"BarkodOlusturmaOkutulanBarkodYazdir","0"),
					new Parametre("IxmeTro","","","",46,"BarkodOlusturmaOkutulanBarkodYuksekligi","50"),
					new Parametre("IxmeTro","","","",47,"BarkodOlusturmaOkutulanBarkodYaziBoyutu","10"),
					new Parametre("IxmeTro","","","",48,"BarkodOlusturmaOkutulanBarkodBaslangic","70"),
					new Parametre("IxmeTro","","","",50,"EMikroyaFaturaGonder","0"),
					new Parametre("IxmeTro","","","",51,"EMikroyaIrsaliyeGonder","0"),
					new Parametre("IxmeTro","","","",52,"EMikroAppKey",""),
					new Parametre("IxmeTro","","","",53,"EMikroVKN",""),
					new Parametre("IxmeTro","","","",54,"EMikroPassword",""),
					new Parametre("IxmeTro","","","",55,"FirmaWebSitesi",""),
					new Parametre("IxmeTro","","","",56,"FirmaTicaretSicilNo",""),
					new Parametre("IxmeTro","","","",57,"FirmaMersisNo",""),
					new Parametre("IxmeTro","","","",58,"FirmaUnvan",""),
					new Parametre("IxmeTro","","","",59,"FirmaAdresRoom",""),
					new Parametre("IxmeTro","","","",60,"FirmaAdresStreetName",""),
					new Parametre("IxmeTro","","","",61,"FirmaAdresBuildingNumber",""),
					new Parametre("IxmeTro","","","",62,"FirmaAdresCitySubdivisionName",""),
					new Parametre("IxmeTro","","","",63,"FirmaAdresCityName",""),
					new Parametre("IxmeTro","","","",64,"FirmaAdresPostalZone",""),
					new Parametre("IxmeTro","","","",65,"FirmaVergiDairesi",""),
					new Parametre("IxmeTro","","","",66,"FirmaTelefon",""),
					new Parametre("IxmeTro","","","",67,"FirmaTelefax",""),
					new Parametre("IxmeTro","","","",68,"FirmaElectronicMail",""),
					new Parametre("IxmeTro","","","",69,"EMikroTestOrtami","1"),
					new Parametre("IxmeTro","","","",70,"GibNoBeklemeSuresi","60"),
					new Parametre("IxmeTro","","","",71,"EMikroBelgeNoGuncelle","0"),
					new Parametre("IxmeTro","","","",72,"FirstName",""),
					new Parametre("IxmeTro","","","",73,"FamilyName",""),
					new Parametre("IxmeTro","","","",74,"MikroAPIAdresi","localhost:8094"),

					new Parametre("IxmeTro","","","",75,"Vergi11KisaAdi","") ,
					new Parametre("IxmeTro","","","",76,"Vergi11UzunAdi","") ,
					new Parametre("IxmeTro","","","",77,"Vergi11Yuzde","0") ,
					new Parametre("IxmeTro","","","",78,"Vergi12KisaAdi","") ,
					new Parametre("IxmeTro","","","",79,"Vergi12UzunAdi","") ,
					new Parametre("IxmeTro","","","",80,"Vergi12Yuzde","0") ,
					new Parametre("IxmeTro","","","",81,"Vergi13KisaAdi","") ,
					new Parametre("IxmeTro","","","",82,"Vergi13UzunAdi","") ,
					new Parametre("IxmeTro","","","",83,"Vergi13Yuzde","0") ,
					new Parametre("IxmeTro","","","",84,"Vergi14KisaAdi","") ,
					new Parametre("IxmeTro","","","",85,"Vergi14UzunAdi","") ,
					new Parametre("IxmeTro","","","",86,"Vergi14Yuzde","0") ,
					new Parametre("IxmeTro","","","",87,"Vergi15KisaAdi","") ,
					new Parametre("IxmeTro","","","",88,"Vergi15UzunAdi","") ,
					new Parametre("IxmeTro","","","",89,"Vergi15Yuzde","0") ,
					new Parametre("IxmeTro","","","",90,"Vergi16KisaAdi","") ,
					new Parametre("IxmeTro","","","",91,"Vergi16UzunAdi","") ,
					new Parametre("IxmeTro","","","",92,"Vergi16Yuzde","0") ,
					new Parametre("IxmeTro","","","",93,"Vergi17KisaAdi","") ,
					new Parametre("IxmeTro","","","",94,"Vergi17UzunAdi","") ,
					new Parametre("IxmeTro","","","",95,"Vergi17Yuzde","0") ,
					new Parametre("IxmeTro","","","",96,"Vergi18KisaAdi","") ,
					new Parametre("IxmeTro","","","",97,"Vergi18UzunAdi","") ,
					new Parametre("IxmeTro","","","",98,"Vergi18Yuzde","0") ,
					new Parametre("IxmeTro","","","",99,"Vergi19KisaAdi","") ,
					new Parametre("IxmeTro","","","",100,"Vergi19UzunAdi","") ,
					new Parametre("IxmeTro","","","",101,"Vergi19Yuzde","0") ,
					new Parametre("IxmeTro","","","",102,"Vergi20KisaAdi","") ,
					new Parametre("IxmeTro","","","",103,"Vergi20UzunAdi","") ,
					new Parametre("IxmeTro","","","",104,"Vergi20Yuzde","0") ,

					new Parametre("IxmeTro","","","",105,"TTHotSalesBaseUrl","https://dem-tnt-api.e-taxes.gov.az/"),
					new Parametre("IxmeTro","","","",106,"TTHotSalesUserName","YOUR_USERNAME"),
					new Parametre("IxmeTro","","","",107,"TTHotSalesPassword","YOUR_PASSWORD"),
					new Parametre("IxmeTro","","","",108,"MukerrerKayitKiraKontroluKapat","0"),
					new Parametre("IxmeTro","","","",109,"EvrakKayitHatasiHataliKapat","0"),
					new Parametre("IxmeTro","","","",110,"HareketsizCariHizliSorguKapat","0"),
					new Parametre("IxmeTro","","","",111,"CariAramaUnvan2Kapat","0"),
					new Parametre("IxmeTro","","","",112,"StokV17RenkBedenEslemesiKapat","0"),
					new Parametre("IxmeTro","","","",113,"PromosyonSayacKirilimSatiriKapat","0"),
				}
			};

			// Returns 107 entries in total: 1 to 34, 40 to 48 and 50 to 113. Percentages are whole
			// numbers written as text, such as "1", "10" and "20". Every unused tax slot has an
			// empty name and "0" as its percentage, so a reader that parses the percentage always
			// gets a number, even for an empty slot.
			return pr;
		}

		/// <summary>
		/// Builds the shared defaults for the ComarchEdiGenel group. The second field is empty, so
		/// these values belong to the group as a whole and not to a relation. The integers run
		/// without gaps from 1 to 14.
		/// </summary>
		public static Parametreler ComarchEdiGenelParametreler()
		{
			// Numeric settings such as ZamanAsimi "5", SenkronizasyonSuresi "10" and EMailSmtpPort
			// "587" are stored as text, and EMailSmtpUseSSL and the final marking setting use "0"
			// or "1" as flags. As with the other lists, each value has to be parsed by the code
			// that reads it.
			Parametreler pr = new Parametreler()
			{
				ParametreListesi =
				{
					new Parametre("ComarchEdiGenel","","","",1,"KullaniciAdi",""),
					new Parametre("ComarchEdiGenel","","","",2,"Sifre",""),
					new Parametre("ComarchEdiGenel","","","",3,"ZamanAsimi","5"),
					new Parametre("ComarchEdiGenel","","","",4,"SenkronizasyonSuresi","10"),
					new Parametre("ComarchEdiGenel","","","",5,"SpecialAlan1","ORNEK"),
					new Parametre("ComarchEdiGenel","","","",6,"SpecialAlan2","EDI"),
					new Parametre("ComarchEdiGenel","","","",7,"SpecialAlan3",""),
					new Parametre("ComarchEdiGenel","","","",8,"EMailSmtpServer",""),
					new Parametre("ComarchEdiGenel","","","",9,"EMailSmtpPort","587"),
					new Parametre("ComarchEdiGenel","","","",10,"EMailAdress",""),
					new Parametre("ComarchEdiGenel","","","",11,"EMailSmtpPassword",""),
					new Parametre("ComarchEdiGenel","","","",12,"EMailSmtpUseSSL","0"),
					new Parametre("ComarchEdiGenel","","","",13,"EMailGorunenAd",""),
					new Parametre("ComarchEdiGenel","","","",14,"AktarilanKayitlariOkunduOlarakIsaretle","0"),
				}
			};

			// Returns a new list on each call. A caller that changes values, for example to fill
			// in a user name or an SMTP server, does not change what the next call returns.
			return pr;
		}

		/// <summary>
		/// Builds one ComarchEdiIliski set for the relation given in IliskiID. The value is copied
		/// unchanged into the second field of all seven entries, and no check for null or empty
		/// text is made here. Every relation reuses the integers 1 to 7, so an entry is told apart
		/// only by its group, relation ID and integer together. Two calls with different IDs give
		/// lists that differ only in that second field.
		/// </summary>
		public static Parametreler ComarchEdiIliskiParametreleri(string IliskiID)
		{
			// SiparisAktarimiAktif and BirimFiyatiBirim2KatsayisinaBol start as "0". The code,
			// project, series and e-mail fields start empty, so a new relation has no values in
			// them until they are set.
			Parametreler pr = new Parametreler()
			{
				ParametreListesi =
				{
					new Parametre("ComarchEdiIliski",IliskiID,"","",1,"SiparisAktarimiAktif","0"),
					new Parametre("ComarchEdiIliski",IliskiID,"","",2,"SorumlulukMerkeziKodu",""),
					new Parametre("ComarchEdiIliski",IliskiID,"","",3,"ProjeKodu",""),
					new Parametre("ComarchEdiIliski",IliskiID,"","",4,"EvrakSeri",""),
					new Parametre("ComarchEdiIliski",IliskiID,"","",5,"YeniSiparisBilgilendirmeEpostaAdresi",""),
					new Parametre("ComarchEdiIliski",IliskiID,"","",6,"HataBilgilendirmeEpostaAdresi",""),
					new Parametre("ComarchEdiIliski",IliskiID,"","",7,"BirimFiyatiBirim2KatsayisinaBol","0"),
				}
			};

			// Returns a new list with exactly seven entries for the given relation.
			return pr;
		}

		/// <summary>
		/// Per-user defaults. The group is written as lowercase "ixmetro", unlike the company-wide
		/// "IxmeTro". Any lookup that compares the group text exactly will treat the two as
		/// separate groups. User fills the second field of every entry.
		/// </summary>
		public static Parametreler IxmeTroKullanici(string User)
		{
			// User goes into the second field of every entry, so each user gets a separate copy of
			// the same 68 defaults. These are numbered 100 to 167 with no gaps. The default stock
			// query sums, for each item in STOKLAR, its sth_miktar rows from STOK_HAREKETLERI. It
			// adds rows whose sth_tip is 0, subtracts rows whose sth_tip is 1, and skips rows
			// whose sth_cins is 9 or 15. For example, one row of type 0 with 10 and one row of
			// type 1 with 3 give a miktar of 7. Items with no matching rows get a NULL total,
			// because SUM over no rows returns NULL. The query returns two columns, hedef_sto_kod
			// and miktar.
			Parametreler pr = new Parametreler()
			{
				ParametreListesi =
				{
					new Parametre("ixmetro",User,"","",100,"DepoKaliteKontrolYonetimiIslemGirisiYapabilir","0"),
					new Parametre("ixmetro",User,"","",101,"DepoKaliteKontrolYonetimiKaynakDepo","1"),
					new Parametre("ixmetro",User,"","",102,"DepoKaliteKontrolYonetimiOnayDepo","1"),
					new Parametre("ixmetro",User,"","",103,"DepoKaliteKontrolYonetimiRetDepo","1"),
					new Parametre("ixmetro",User,"","",104,"DepoKaliteKontrolYonetimiHurdaDepo","1"),
					new Parametre("ixmetro",User,"","",105,"DepoKaliteKontrolYonetimiIadeDepo","1"),
					new Parametre("ixmetro",User,"","",106,"DepoKaliteKontrolYonetimiDepolarArasiSevkEvrakSeri","KK"),
					new Parametre("ixmetro",User,"","",107,"DepoKaliteKontrolYonetimiKayitHikayesiGorebilir","0"),
					new Parametre("ixmetro",User,"","",108,"DepoKaliteKontrolYonetimiKayitHikayesiGorebilirButunKullanicilar","0"),
					new Parametre("ixmetro",User,"","",109,"DepoKaliteKontrolYonetimiKayitHikayesiIslemSilebilir","0"),
					new Parametre("ixmetro",User,"","",110,"DepoKaliteKontrolYonetimiKayitHikayesiIslemSilebilirButunKullanicilar","0"),
					new Parametre("ixmetro",User,"","",111,"DepoKaliteKontrolYonetimiKayitHikayesiBaslangicTarihi","7"),
					new Parametre("ixmetro",User,"","",112,"DepoKaliteKontrolYonetimiGunSayisi","60"),
					new Parametre("ixmetro",User,"","",113,"BankaAktarimiYapabilir","0"),
					new Parametre("ixmetro",User,"","",114,"BankaAktarimiParametreleriDuzenleyebilir","0"),
					new Parametre("ixmetro",User,"","",115,"DepoKaliteKontrolYonetimiKaynakDepoDegistirebilir","0"),
					new Parametre("ixmetro",User,"","",116,"DepoKaliteKontrolYonetimiOnayDepoDegistirebilir","0"),
					new Parametre("ixmetro",User,"","",117,"DepoKaliteKontrolYonetimiRetDepoDegistirebilir","0"),
					new Parametre("ixmetro",User,"","",118,"DepoKaliteKontrolYonetimiHurdaDepoDegistirebilir","0"),
					new Parametre("ixmetro",User,"","",119,"DepoKaliteKontrolYonetimiIadeDepoDegistirebilir","0"),
					new Parametre("ixmetro",User,"","",120,"BaskaFirmaninStokMiktarlariniZamanliAktarim_GirisiYapabilir","0"),
					new Parametre("ixmetro",User,"","",121,"BaskaFirmaninStokMiktarlariniZamanliAktarim_SqlServer","localhost"),
					new Parametre("ixmetro",User,"","",122,"BaskaFirmaninStokMiktarlariniZamanliAktarim_SqlKullaniciAdi",""),
					new Parametre("ixmetro",User,"","",123,"BaskaFirmaninStokMiktarlariniZamanliAktarim_SqlSifre",""),
					new Parametre("ixmetro",User,"","",124,"BaskaFirmaninStokMiktarlariniZamanliAktarim_SqlDBName","MikroDB_V14_firmadi"),
					new Parametre("ixmetro",User,"","",125,"BaskaFirmaninStokMiktarlariniZamanliAktarim_StokSorgusu","SELECT sto_kod as [hedef_sto_kod],(SELECT SUM ( CASE WHEN sth_tip=0 THEN sth_miktar WHEN sth_tip=1 THEN (-1) * sth_miktar ELSE 0 END) FROM  dbo.STOK_HAREKETLERI WITH (NOLOCK, INDEX = NDX_STOK_HAREKETLERI_04) WHERE (sth_stok_kod=sto_kod) AND not (sth_cins in (9,15)) AND ((sth_tip=0) OR (sth_tip=1))) AS [miktar] FROM  STOKLAR WITH (NOLOCK)"),
					new Parametre("ixmetro",User,"","",126,"BaskaFirmaninStokMiktarlariniZamanliAktarim_HedefDepoNo","10"),
					new Parametre("ixmetro",User,"","",127,"BaskaFirmaninStokMiktarlariniZamanliAktarim_EvrakSeri",""),
					new Parametre("ixmetro",User,"","",128,"BaskaFirmaninStokMiktarlariniZamanliAktarim_EvrakSira","1"),
					new Parametre("ixmetro",User,"","",129,"BaskaFirmaninStokMiktarlariniZamanliAktarim_KacDakikadaBir","60"),
					new Parametre("ixmetro",User,"","",130,"TopluBakimTalepEvragiGirisiEvrakSeri",""),
					new Parametre("ixmetro",User,"","",131,"TopluBakimTalepEvragiGirisiTeslimEdilmeSekli","1"),
					new Parametre("ixmetro",User,"","",132,"TopluBakimTalepEvragiGirisiMusteriBilgilendirmeSekli","0"),
					new Parametre("ixmetro",User,"","",133,"TopluBakimTalepEvragiGirisiTalepGelisSekli","4"),
					new Parametre("ixmetro",User,"","",134,"TopluBakimTalepEvragiGirisiKargo",""),
					new Parametre("ixmetro",User,"","",135,"TopluBakimTalepEvragiGirisiCari",""),
					new Parametre("ixmetro",User,"","",136,"TopluBakimTalepEvragiGirisiServisTuru","0"),
					new Parametre("ixmetro",User,"","",137,"TopluBakimTalepEvragiGirisiServisYeri","0"),
					new Parametre("ixmetro",User,"","",138,"TopluBakimTalepEvragiGirisiEkipKodu",""),
					new Parametre("ixmetro",User,"","",139,"TopluBakimTalepEvragiGirisiDepo","1"),
					new Parametre("ixmetro",User,"","",140,"TopluBakimTalepEvragiGirisiTabStopTuketiciKodu","1"),
					new Parametre("ixmetro",User,"","",141,"TopluBakimTalepEvragiGirisiTabStopTuketiciAdi","1"),
					new Parametre("ixmetro",User,"","",142,"TopluBakimTalepEvragiGirisiTabStopEvrakSeri","1"),
					new Parametre("ixmetro",User,"","",143,"TopluBakimTalepEvragiGirisiTabStopEvrakTarih","1"),
					new Parametre("ixmetro",User,"","",144,"TopluBakimTalepEvragiGirisiTabStopBelgeNo","1"),
					new Parametre("ixmetro",User,"","",145,"TopluBakimTalepEvragiGirisiTabStopBelgeTarihi","1"),
					new Parametre("ixmetro",User,"","",146,"TopluBakimTalepEvragiGirisiTabStopTalepGelisSekli","1"),
					new Parametre("ixmetro",User,"","",147,"TopluBakimTalepEvragiGirisiTabStopKargo","1"),
					new Parametre("ixmetro",User,"","",148,"TopluBakimTalepEvragiGirisiTabStopBayi","1"),
					new Parametre("ixmetro",User,"","",149,"TopluBakimTalepEvragiGirisiTabStopKargoNo","1"),
					new Parametre("ixmetro",User,"","",150,"TopluBakimTalepEvragiGirisiTabStopIrsaliyeNo","1"),
					new Parametre("ixmetro",User,"","",151,"TopluBakimTalepEvragiGirisiTabStopServisTuru","1"),
					new Parametre("ixmetro",User,"","",152,"TopluBakimTalepEvragiGirisiTabStopServisYeri","1"),
					new Parametre("ixmetro",User,"","",153,"TopluBakimTalepEvragiGirisiTabStopTeslimSekli","1"),
					new Parametre("ixmetro",User,"","",154,"TopluBakimTalepEvragiGirisiTabStopBilgilendirmeSekli","1"),
					new Parametre("ixmetro",User,"","",155,"TopluBakimTalepEvragiGirisiTabStopEkipKodu","1"),
					new Parametre("ixmetro",User,"","",156,"TopluBakimTalepEvragiGirisiTabStopDepo","1"),
					new Parametre("ixmetro",User,"","",157,"TopluBakimTalepEvragiGirisiVarsayilanHizmetKodu",""),
					new Parametre("ixmetro",User,"","",158,"TopluBakimTalepEvragiGirisiVarsayilanSure","10"),
					new Parametre("ixmetro",User,"","",159,"TopluBakimTalepEvragiGirisiVarsayilanMiktar","1"),
					new Parametre("ixmetro",User,"","",160,"DepoYonetimiSiparisKarsilamaSiparisKarsilayabilir","0"),
					new Parametre("ixmetro",User,"","",161,"DepoYonetimiSiparisKarsilamaIrsaliyelestirebilir","0"),
					new Parametre("ixmetro",User,"","",162,"DepoYonetimiSiparisKarsilamaIrsaliyeSeri",""),
					new Parametre("ixmetro",User,"","",163,"DepoYonetimiSiparisKarsilamaMiktarDegistirmeSifresi",""),
					new Parametre("ixmetro",User,"","",164,"DepoYonetimiSiparisKarsilamaFromAddress",""),
					new Parametre("ixmetro",User,"","",165,"DepoYonetimiSiparisKarsilamaFromPassWord",""),
					new Parametre("ixmetro",User,"","",166,"DepoYonetimiSiparisKarsilamaSmtpAddress",""),
					new Parametre("ixmetro",User,"","",167,"DepoYonetimiSiparisKarsilamaSmtpPort","587"),
				}
			};

			// The integers 100 to 113 also occur in the company-wide list. The two lists stay
			// apart only because their group texts differ in letter case. A lookup that ignores
			// case and matches on group and integer would find both entries.
			return pr;
		}

		/// <summary>
		/// Builds the defaults for the lowercase "b2b" group. Each entry has an empty second field,
		/// so one set applies to the whole group and not to a user or relation. The integers run
		/// without gaps from 1 to 11.
		/// </summary>
		public static Parametreler B2B()
		{
			// The start and end times are text in hours, minutes and seconds, with the start
			// ("08:00:00") earlier than the end ("20:00:00"). SiparisGirisiZamanKontrollu starts
			// as "0", and the password used with it starts empty. The evrak type, user number and
			// depot number are integers stored as text.
			Parametreler pr = new Parametreler()
			{
				ParametreListesi =
				{
					new Parametre("b2b","","","",1,"SiteBasligi","B2B Demo"),
					new Parametre("b2b","","","",2,"EvrakMikroUserNo","1"),
					new Parametre("b2b","","","",3,"EvrakTipi","5"),
					new Parametre("b2b","","","",4,"EvrakSeri",""),
					new Parametre("b2b","","","",5,"KaynakDepoNo","1"),
					new Parametre("b2b","","","",6,"SiparisGirisiZamanKontrollu","0"),
					new Parametre("b2b","","","",7,"SiparisGirisiBaslamaZamani","08:00:00"),
					new Parametre("b2b","","","",8,"SiparisGirisiSonlanmaZamani","20:00:00"),
					new Parametre("b2b","","","",9,"StokListelemeWebSayfasinaGonderilecek","1"),
					new Parametre("b2b","","","",10,"DepolarArasiSevkFiyat","1"),
					new Parametre("b2b","","","",11,"SiparisGirisiZamanKontrolluSifre",""),
				}
			};

			// Returns a new b2b list with eleven entries on each call. The list is not stored
			// anywhere in this class, so there is no cached copy that could go stale.
			return pr;
		}
	}
}
