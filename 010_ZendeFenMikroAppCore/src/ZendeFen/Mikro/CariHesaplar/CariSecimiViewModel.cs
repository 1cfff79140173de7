/*
 * Keeps a searchable, pageable list of current accounts (cari) for selection, loading it on
 * background tasks. Each ListeGuncelle takes a new generation number. For route options it fetches
 * a full list from the route service and slices it locally; for the other options it fetches the
 * first page from the paged listing service. Balances and visit data follow, then the page is
 * built under _yuklemeKilidi and published as a new collection through UiIsParcacigi.
 * SonrakiSayfayiYukle appends later pages from the saved cursor, and BakiyeAraliginiYukle fills
 * balances for an index range. Balance and visit data are cached per account code across loads,
 * and filter setters trigger reloads except while the constructor runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core;

namespace ZendeFen.Mikro.CariHesaplar
{
	/// <summary>
	/// Filter properties feed SayfaIstegi, and each setter that calls ListeGuncelle starts a new
	/// generation, which makes any load still in flight drop its result.
	/// </summary>
	public class CariSecimiViewModel : INotifyPropertyChanged
	{
		#region Baþþþþþþþ Egment Features
		private Core.Listeler.enum_VeriKaynagiIsareti _kaynakIsareti;
		/// <summary>
		/// Set by the background load after each non-route first page: OzetTablo or TamTablo from
		/// the page's source, or Bilinmiyor when the fetch failed.
		/// </summary>
		public Core.Listeler.enum_VeriKaynagiIsareti KaynakIsareti
		{
			get => _kaynakIsareti;
			set
			{
				if (_kaynakIsareti == value)
					return;
				_kaynakIsareti = value;
				NotifyPropertyChanged(nameof(KaynakIsareti));
			}
		}
		/// <summary>
		/// Maps a listing result to the marker: null gives Bilinmiyor, a result from OzetTablo
		/// gives OzetTablo, and any other source gives TamTablo.
		/// </summary>
		private static Core.Listeler.enum_VeriKaynagiIsareti Isaret(CariListelemeSonucu sonuc)
		{
			if (sonuc == null)
				return Core.Listeler.enum_VeriKaynagiIsareti.Bilinmiyor;
			return sonuc.Kaynak == CariListelemeIstegi.VeriKaynagi.OzetTablo
				? Core.Listeler.enum_VeriKaynagiIsareti.OzetTablo
				: Core.Listeler.enum_VeriKaynagiIsareti.TamTablo;
		}
		public event PropertyChangedEventHandler PropertyChanged;
		public void NotifyPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

		/// <summary>
		/// While true, ListeGuncelle and SonrakiSayfayiYukle return at once; the constructor keeps
		/// it true so its property assignments do not start loads.
		/// </summary>
		public bool Initializing { get; set; }

		public string BaslikOzel { get; set; }
		public string Tag { get; set; }
		private CariSiralamaSekli _SiralamaSekli;
		/// <summary>
		/// Changing the sort order raises its notification and reloads from the first page; route
		/// lists sorted by Mesafe are reordered locally in ListeyiHesapla.
		/// </summary>
		public CariSiralamaSekli SiralamaSekli
		{
			get => _SiralamaSekli;
			set
			{
				if (_SiralamaSekli == value)
					return;
				_SiralamaSekli = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SiralamaSekli)));
				ListeGuncelle();
			}
		}
		public double MaksimumGenislik { get; set; }
		public double MaksimumYukseklik { get; set; }
		/// <summary>
		/// These underscore-prefixed flags are filled from user parameters in the constructor;
		/// _ListelemeCariBakiyeGoster also gates every balance fetch and apply step.
		/// </summary>
		public bool _KilitliCarileriKirmiziGoster { get; set; }
		public bool _ListelemeCariBakiyeGoster { get; set; }
		public bool _EFaturaAktif { get; set; }
		public bool _ListelemeCariKoduGoster { get; set; }
		public bool _ListelemeCariIsmiGoster { get; set; }
		public bool ListelemeCariUnvan1Goster { get; set; }
		public bool ListelemeCariUnvan2Goster { get; set; }
		/// <summary>
		/// When true, balance requests also ask for irsaliye amounts per currency, and a code
		/// counts as complete only once both fetched-code sets hold it.
		/// </summary>
		public bool CariListelemeBakiyeIrsaliyeDahilMi { get; set; }
		// true => ozet tablo bakiyesi; false => dogrudan tam hareket tablosu.
		public bool OzetTablodanOku { get; set; }
		bool _SadeceAcikSiparisiOlanlar { get; set; }
		/// <summary>
		/// Filter passed to both the route service and the paged request; changing it reloads the
		/// list.
		/// </summary>
		public bool SadeceAcikSiparisiOlanlar
		{
			get => _SadeceAcikSiparisiOlanlar;
			set
			{
				if (_SadeceAcikSiparisiOlanlar == value)
					return;
				_SadeceAcikSiparisiOlanlar = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SadeceAcikSiparisiOlanlar)));
				ListeGuncelle();
			}
		}

		private bool _AramaGoster = true;
		/// <summary>
		/// Unlike the other filter setters, it reloads without raising PropertyChanged.
		/// </summary>
		public bool AramaGoster
		{
			get => _AramaGoster;
			set
			{
				if (_AramaGoster == value)
					return;
				_AramaGoster = value;
				ListeGuncelle();
			}
		}
		private string _AramaMetni = "";
		/// <summary>
		/// For non-route options the text travels in the request; for route options ListeyiHesapla
		/// filters locally. Each change starts a full reload.
		/// </summary>
		public string AramaMetni
		{
			get => _AramaMetni;
			set
			{
				if (_AramaMetni == value)
					return;
				_AramaMetni = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AramaMetni)));
				ListeGuncelle();
			}
		}
		/// <summary>
		/// Representative code sent as TemsilciKodu in paged requests; the RotayaGore route fetch
		/// reads the user parameter instead of this value.
		/// </summary>
		public string _CariPersonelKodu = "";
		public string CariPersonelKodu
		{
			get => _CariPersonelKodu;
			set
			{
				if (_CariPersonelKodu == value)
					return;
				_CariPersonelKodu = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CariPersonelKodu)));
				ListeGuncelle();
			}
		}
		private bool _LokasyonGuncelleButonGoster;
		/// <summary>
		/// Set on each published full load: true for both route options, false otherwise; it starts
		/// no reload.
		/// </summary>
		public bool LokasyonGuncelleButonGoster
		{
			get => _LokasyonGuncelleButonGoster;
			set
			{
				if (_LokasyonGuncelleButonGoster == value)
					return;
				_LokasyonGuncelleButonGoster = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LokasyonGuncelleButonGoster)));
			}
		}

		/// <summary>
		/// True only after a load published with RotadakileriDahilEt.
		/// </summary>
		private bool _RotayaGoreTemsilciSecimliGoster;
		public bool RotayaGoreTemsilciSecimliGoster
		{
			get => _RotayaGoreTemsilciSecimliGoster;
			set
			{
				if (_RotayaGoreTemsilciSecimliGoster == value)
					return;
				_RotayaGoreTemsilciSecimliGoster = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(RotayaGoreTemsilciSecimliGoster)));
			}
		}

		/// <summary>
		/// Stored in AppBase rather than in this instance, so the value outlives the view model and
		/// is what the RotadakileriDahilEt route fetch reads.
		/// </summary>
		public string RotayaGoreTemsilciText
		{
			get => AppBase.CariListelemeRotayaGoreTemsilci;
			set
			{
				if (AppBase.CariListelemeRotayaGoreTemsilci == value)
					return;
				AppBase.CariListelemeRotayaGoreTemsilci = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(RotayaGoreTemsilciText)));
				ListeGuncelle();
			}
		}

		/// <summary>
		/// Only the date part is kept: 14:30 on a given day is stored as midnight of that day, and
		/// the route fetch uses that value.
		/// </summary>
		public DateTime RotayaGoreTarih
		{
			get => AppBase.CariListelemeRotayaGoreTarih;
			set
			{
				if (AppBase.CariListelemeRotayaGoreTarih == value)
					return;
				AppBase.CariListelemeRotayaGoreTarih = new DateTime(value.Year, value.Month, value.Day);
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(RotayaGoreTarih)));
				ListeGuncelle();
			}
		}

		/// <summary>
		/// Reads display flags, sort order, representative code and the data-source choice from
		/// user parameters. SiralamaSekli and CariPersonelKodu go through setters whose reloads
		/// Initializing suppresses, so the owner must call ListeGuncelle afterwards to load.
		/// </summary>
		public CariSecimiViewModel()
		{
			Initializing = true;
			BaslikOzel = "";
			Tag = "";
			MaksimumGenislik = 360d;
			MaksimumYukseklik = 1500d;
			_SadeceAcikSiparisiOlanlar = false;
			_KilitliCarileriKirmiziGoster = AppBase.KullaniciParametreleri._GetParametre("ListelemeCariKilitlileriKirmiziGoster")._GetBoolean;
			_ListelemeCariBakiyeGoster = AppBase.KullaniciParametreleri._GetParametre("ListelemeCariBakiyeGoster")._GetBoolean;
			_EFaturaAktif = AppBase.KullaniciParametreleri._GetParametre("EFaturaAktif")._GetBoolean;
			_ListelemeCariKoduGoster = AppBase.KullaniciParametreleri._GetParametre("ListelemeCariKoduGoster")._GetBoolean;
			_ListelemeCariIsmiGoster = AppBase.KullaniciParametreleri._GetParametre("ListelemeCariIsmiGoster")._GetBoolean;
			SiralamaSekli = (CariSiralamaSekli)AppBase.KullaniciParametreleri._GetParametre("ListelemeCariSiralamaSekli")._GetInt;
			CariPersonelKodu = AppBase.KullaniciParametreleri._GetParametre("CariPersonelKodu")._GetString;
			ListelemeCariUnvan1Goster = AppBase.KullaniciParametreleri._GetParametre("ListelemeCariUnvan1Goster")._GetBoolean;
			ListelemeCariUnvan2Goster = AppBase.KullaniciParametreleri._GetParametre("ListelemeCariUnvan2Goster")._GetBoolean;
			CariListelemeBakiyeIrsaliyeDahilMi = AppBase.KullaniciParametreleri._GetParametre("CariListelemeBakiyeIrsaliyeDahilMi")._GetBoolean;
			OzetTablodanOku = AppBase.KullaniciParametreleri._GetParametre("SenkronizeEt_CARI_HESAP_HAREKETLERI_OZET")._GetBoolean;
			Initializing = false;
		}
		#endregion
		#region Liste Egment Features
		public enum_cari_tipi cari_baglanti_tipi { get; set; } = enum_cari_tipi.hepsi;
		public int PageNumber { get; set; } = 1;
		public int PageSize { get; set; } = 20;

		/// <summary>
		/// Raised after each full load is published, empty or not, carrying the asgariSatir the
		/// load was started with.
		/// </summary>
		public event EventHandler<int> ListeYuklendi;

		/// <summary>
		/// Starts a background load of the first page; a positive asgariSatir asks for a larger
		/// first page so that at least that many rows arrive at once.
		/// </summary>
		public void ListeGuncelle(int asgariSatir = 0)
		{
			if (Initializing)
				return;

			// asgariSatir 60 gives a first page of max(25, 60) = 60 rows; 10 gives 25; 600 exceeds
			// KonumGeriYuklemeTavani and falls back to 25.
			var ilkSayfaBoyu = asgariSatir > 0 && asgariSatir <= KonumGeriYuklemeTavani
				? Math.Max(SayfaBoyutu, asgariSatir)
				: SayfaBoyutu;
			// Each call takes a new generation. Every await point and the UI callback compare
			// against _yuklemeNesli, so only the newest call publishes and older tasks end
			// quietly.
			var nesil = ++_yuklemeNesli;
			// The option is captured once, so every step of this load, and the later pages through
			// _aktifSecenek, use the same branch even if AppBase changes meanwhile.
			var secenek = AppBase.CariListelemeSecenek;
			Yukleniyor = true;
			Task.Run(async () =>
			{
				// 1) Rota secenekleri rota servisinden tam liste olarak okunur.
				List<CariListItem> rotaListesi = null;
				var rotaSecenegi = secenek == enum_CariListelemeSecenekleri.RotayaGore
					|| secenek == enum_CariListelemeSecenekleri.RotadakileriDahilEt;
				if (rotaSecenegi)
				{
					if (nesil != _yuklemeNesli)
						return;
					try
					{
						// RotadakileriDahilEt uses the representative and date chosen on screen;
						// RotayaGore uses the user's own representative parameter and the current
						// time.
						if (secenek == enum_CariListelemeSecenekleri.RotadakileriDahilEt)
							rotaListesi = await AppCore.IxmeTroDataServices.CariRota.GetirAsync(
								AppBase.CariListelemeRotayaGoreTemsilci, AppBase.CariListelemeRotayaGoreTarih, SiralamaSekli, _SadeceAcikSiparisiOlanlar);
						else
							rotaListesi = await AppCore.IxmeTroDataServices.CariRota.GetirAsync(
								AppBase.KullaniciParametreleri._GetParametre("CariPersonelKodu")._GetString, DateTime.Now, SiralamaSekli, _SadeceAcikSiparisiOlanlar);
					}
					catch (Exception) { rotaListesi = null; }
				}
				// 2) Diger seceneklerde ilk sayfa sayfali listeleme servisinden okunur.
				CariListelemeSonucu ilkSayfa = null;
				if (!rotaSecenegi)
				{
					if (nesil != _yuklemeNesli)
						return;
					try
					{
						ilkSayfa = await AppCore.IxmeTroDataServices.CariListeleme.GetirAsync(
							SayfaIstegi(0, ilkSayfaBoyu, secenek));
					}
					catch (Exception) { ilkSayfa = null; }
					// Only the paged branch sets the source marker; route loads leave the previous
					// value.
					KaynakIsareti = Isaret(ilkSayfa);
				}
				// 3) Ilk sayfanin bakiyeleri tek gidiste alinir.
				CariBakiyeTopluSonucu ilkBakiyeler = null;
				// When the page already carries heavy fields, its balances are used as they are;
				// otherwise one request fetches balances for all its rows.
				if (ilkSayfa != null)
					ilkBakiyeler = ilkSayfa.AgirAlanlarDolu
						? ilkSayfa.Bakiyeler
						: await BakiyeleriCekAsync(ilkSayfa.Satirlar, 0, ilkSayfa.Satirlar.Count - 1);
				List<CariListItem> rotaTamListesi = null;
				if (rotaListesi != null)
				{
					try
					{
						// The full route list is built outside the lock. If this throws,
						// SayfaHesapla rebuilds it from rotaListesi under the lock, and a second
						// failure is swallowed and shows an empty list.
						rotaTamListesi = ListeyiHesapla(secenek, rotaListesi);
					}
					catch (Exception) { rotaTamListesi = null; }
					// For routes the balance request covers only the first slice; ilkBakiyeler is
					// still null here because step 3 runs only for paged results.
					var ilkDilim = RotaDilimi(rotaTamListesi, 0, ilkSayfaBoyu);
					if (ilkDilim.Count > 0)
						ilkBakiyeler = await BakiyeleriCekAsync(ilkDilim, 0, ilkDilim.Count - 1);
				}
				// Visit data is fetched before taking the lock, so that network call never runs
				// while the lock is held.
				await ZiyaretleriHazirlaAsync();
				// 4) Son adim: nesil kontrollu kilit altinda sayfa kurulur ve ui'da yayinlanir.
				lock (_yuklemeKilidi)
				{
					if (nesil != _yuklemeNesli)
						return;
					List<CariListItem> sonuc = null;
					try
					{
						// Cursor, route list, option and DahaSayfaVarMi are reset before the page
						// is built, so a failed build leaves paging off with the cursor at 0.
						_sayfaImleci = 0;
						_rotaTamListe = rotaTamListesi;
						_aktifSecenek = secenek;
						DahaSayfaVarMi = false;
						var sayfa = SayfaHesapla(0, ilkSayfaBoyu, secenek, rotaListesi, ilkSayfa, ilkBakiyeler);
						if (sayfa != null)
						{
							sonuc = sayfa.Satirlar;
							_sayfaImleci = sayfa.SonrakiImlec;
							DahaSayfaVarMi = sayfa.DahaVarMi;
						}
					}
					catch (Exception) { }
					// Checked again after building, because ListeGuncelle increments the counter
					// outside the lock and a newer call may have started meanwhile.
					if (nesil != _yuklemeNesli)
						return;
					var sonuc2 = sonuc;
					Utility.UiIsParcacigi.Calistir(() =>
					{
						// Checked once more when the callback runs, because a newer load may have
						// started between posting and execution.
						if (nesil != _yuklemeNesli)
							return;
						if (sonuc2 != null)
						{
							// A new collection replaces the old one instead of being cleared, and
							// only ListeItemSource is announced; code still holding the previous
							// instance keeps the old rows.
							_Liste = new Core.CustomObservableCollection<CariListItem>(sonuc2);
							LokasyonGuncelleButonGoster = secenek == enum_CariListelemeSecenekleri.RotayaGore
								|| secenek == enum_CariListelemeSecenekleri.RotadakileriDahilEt;
							RotayaGoreTemsilciSecimliGoster = secenek == enum_CariListelemeSecenekleri.RotadakileriDahilEt;
							PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ListeItemSource)));
						}
						else
						{
							// A failed or discarded page shows an empty list rather than keeping
							// the previous rows.
							_Liste = new Core.CustomObservableCollection<CariListItem>(new List<CariListItem>());
							PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ListeItemSource)));
						}
						Yukleniyor = false;
						ListeYuklendi?.Invoke(this, asgariSatir);
					});
				}
			});
		}

		/// <summary>
		/// Builds the paged request from the current filter state; AgirAlanlar asks for balances
		/// inside the page only when balances are shown, and the request is passed through
		/// Normalize.
		/// </summary>
		private CariListelemeIstegi SayfaIstegi(int imlec, int adet, enum_CariListelemeSecenekleri secenek)
		{
			return new CariListelemeIstegi
			{
				AramaMetni = AramaMetni,
				Secenek = secenek,
				AktifGrup = AppBase.CariListelemeAktifGrup,
				TemsilciKodu = CariPersonelKodu,
				TemsilciCariKartMiAdresMi = AppBase.KullaniciParametreleri._GetParametre("TemsilciCariKartMiAdresMi")._GetInt,
				Siralama = SiralamaSekli,
				SadeceAcikSiparisiOlanlar = _SadeceAcikSiparisiOlanlar,
				Imlec = imlec,
				Adet = adet,
				AgirAlanlar = _ListelemeCariBakiyeGoster,
				OzetTablodanOku = OzetTablodanOku,
				IrsaliyelerIstensin = CariListelemeBakiyeIrsaliyeDahilMi
			}.Normalize();
		}

		// Hazir satirlarla bir sayfayi kurar; cagrici kilidi tutar.
		// null = sonuc bu sayfaya ait degil (cagrici sessizce iptal eder).
		private ListeSayfasi<CariListItem> SayfaHesapla(int imlec, int sayfaBoyutu, enum_CariListelemeSecenekleri secenek,
			List<CariListItem> rotaListesi, CariListelemeSonucu hazirSayfa, CariBakiyeTopluSonucu hazirBakiyeler)
		{
			List<CariListItem> satirlar;
			bool dahaVarMi;
			int sonrakiImlec;
			if (secenek == enum_CariListelemeSecenekleri.RotayaGore || secenek == enum_CariListelemeSecenekleri.RotadakileriDahilEt)
			{
				// Rota secenekleri onceden kurulmus tam listeden dilimlenir.
				if (_rotaTamListe == null)
				{
					_rotaTamListe = ListeyiHesapla(secenek, rotaListesi);
					if (_rotaTamListe == null)
						return null;
				}
				satirlar = new List<CariListItem>();
				// Copies at most sayfaBoyutu rows from the cursor: with 30 rows, cursor 25 and
				// size 25 it takes 5 rows, the next cursor is 30 and dahaVarMi becomes false.
				for (var i = imlec; i < _rotaTamListe.Count && satirlar.Count < sayfaBoyutu; i++)
					satirlar.Add(_rotaTamListe[i]);
				sonrakiImlec = imlec + satirlar.Count;
				dahaVarMi = sonrakiImlec < _rotaTamListe.Count;
			}
			else
			{
				if (hazirSayfa == null)
					return null;
				satirlar = hazirSayfa.Satirlar;
				if (imlec > 0 && _sayfaKaynagi != CariListelemeIstegi.VeriKaynagi.Belirsiz
					&& hazirSayfa.Kaynak != _sayfaKaynagi)
					return null; // kaynak pencere ortasinda degisti: devam sayfasi iptal
				// The first page (cursor 0) skips the check above and records the source that
				// later pages of the same load are compared against.
				_sayfaKaynagi = hazirSayfa.Kaynak;
				sonrakiImlec = imlec + satirlar.Count;
				// A full page means more may follow: 25 rows of 25 sets it true even if nothing
				// remains, and the next request returning 0 rows then sets it false.
				dahaVarMi = satirlar.Count == sayfaBoyutu;
			}
			// Balances are applied directly rather than through UiIsParcacigi because these rows
			// are not yet in the bound collection; the caller's lock covers the shared caches.
			if (satirlar.Count > 0)
				BakiyeleriUygula(satirlar, 0, satirlar.Count - 1, hazirBakiyeler, uiAbonesiVar: false);
			ZiyaretleriUygula(satirlar);
			return new ListeSayfasi<CariListItem>(satirlar, sonrakiImlec, dahaVarMi);
		}

		/// <summary>
		/// Appends the next page to the current collection; it does nothing when no more pages are
		/// expected, during construction, or while another page load is still running.
		/// </summary>
		public void SonrakiSayfayiYukle()
		{
			if (!DahaSayfaVarMi || Initializing)
				return;
			// Exchange returns the previous value, so only the caller that changes 0 to 1
			// proceeds; the finally block sets it back to 0 on every exit path.
			if (Interlocked.Exchange(ref _sayfaYukleniyor, 1) == 1)
				return;
			// Generation, cursor and option are captured before the task starts, so a reload
			// started meanwhile makes this page stale and it is dropped.
			var nesil = _yuklemeNesli;
			var imlec = _sayfaImleci;
			var secenek = _aktifSecenek;
			Task.Run(async () =>
			{
				try
				{
					var rotaDali = secenek == enum_CariListelemeSecenekleri.RotayaGore
						|| secenek == enum_CariListelemeSecenekleri.RotadakileriDahilEt;
					CariListelemeSonucu gelenSayfa = null;
					if (!rotaDali)
					{
						if (nesil != _yuklemeNesli)
							return;
						gelenSayfa = await AppCore.IxmeTroDataServices.CariListeleme.GetirAsync(
							SayfaIstegi(imlec, SayfaBoyutu, secenek));
						// A null result ends the attempt without changing DahaSayfaVarMi, so a
						// later call retries from the same cursor.
						if (gelenSayfa == null)
							return;
					}
					CariBakiyeTopluSonucu gelenBakiyeler = null;
					if (gelenSayfa != null)
						gelenBakiyeler = gelenSayfa.AgirAlanlarDolu
							? gelenSayfa.Bakiyeler
							: await BakiyeleriCekAsync(gelenSayfa.Satirlar, 0, gelenSayfa.Satirlar.Count - 1);
					else if (rotaDali)
					{
						List<CariListItem> dilim;
						// The route list is read under the lock because ListeGuncelle replaces it
						// there.
						lock (_yuklemeKilidi)
							dilim = RotaDilimi(_rotaTamListe, imlec, SayfaBoyutu);
						if (dilim.Count > 0)
							gelenBakiyeler = await BakiyeleriCekAsync(dilim, 0, dilim.Count - 1);
					}
					await ZiyaretleriHazirlaAsync();
					lock (_yuklemeKilidi)
					{
						if (nesil != _yuklemeNesli)
							return;
						// SayfaHesapla returns null when the data source changed since the first
						// page, which leaves the cursor unchanged.
						var sayfa = SayfaHesapla(imlec, SayfaBoyutu, secenek, null, gelenSayfa, gelenBakiyeler);
						if (sayfa == null)
							return;
						// The cursor advances under the lock before the guard is released, so a
						// following SonrakiSayfayiYukle starts after these rows.
						_sayfaImleci = sayfa.SonrakiImlec;
						DahaSayfaVarMi = sayfa.DahaVarMi;
						Utility.UiIsParcacigi.Calistir(() =>
						{
							// Rows are added one by one to the collection published by this
							// generation; after a reload the generation differs and they are
							// skipped.
							if (nesil != _yuklemeNesli || _Liste == null)
								return;
							foreach (var satir in sayfa.Satirlar)
								_Liste.Add(satir);
						});
					}
				}
				catch (Exception) { }
				finally
				{
					Interlocked.Exchange(ref _sayfaYukleniyor, 0);
				}
			});
		}

		/// <summary>
		/// Returns an empty list for null input, a cursor outside the list or a non-positive count;
		/// otherwise, for example, 30 rows with cursor 25 and count 25 give GetRange(25, 5).
		/// </summary>
		private static List<CariListItem> RotaDilimi(List<CariListItem> tamListe, int imlec, int adet)
		{
			if (tamListe == null || imlec < 0 || imlec >= tamListe.Count || adet <= 0)
				return new List<CariListItem>();
			return tamListe.GetRange(imlec, Math.Min(adet, tamListe.Count - imlec));
		}

		/// <summary>
		/// Builds the full route list. It computes Mesafe from AppBase.Latitude/Longitude when both
		/// are non-zero, sorts by it if requested, marks each row RotaMi and filters by AramaMetni.
		/// It returns null for null input and throws for non-route options.
		/// </summary>
		private List<CariListItem> ListeyiHesapla(enum_CariListelemeSecenekleri secenek, List<CariListItem> rotaListesi)
		{
			if (secenek != enum_CariListelemeSecenekleri.RotayaGore && secenek != enum_CariListelemeSecenekleri.RotadakileriDahilEt)
				throw new InvalidOperationException("ListeyiHesapla YALNIZ rota secenekleri icindir; rota disi secenekler routed sayfa yolundan (ICariListelemeRepository) gelir. Gelen secenek: " + secenek.ToString());
			if (rotaListesi == null)
				return null;
			var kaynak = rotaListesi;
			if (AppBase.Latitude != 0d && AppBase.Longitude != 0d)
			{
				foreach (var cari in kaynak)
				{
					// A row whose address or coordinates cannot be read keeps its previous Mesafe
					// instead of stopping the loop.
					try
					{
						cari.Mesafe = Utility.CoordinatesDistanceExtensions.DistanceTo(
							new Utility.Coordinates(AppBase.Latitude, AppBase.Longitude),
							new Utility.Coordinates((double)cari.CariAdres.adr_gps_enlem, (double)cari.CariAdres.adr_gps_boylam),
							Utility.UnitOfLength.Kilometers);
					}
					catch { }
				}
			}
			// Sorting by Mesafe happens only with a non-zero position; otherwise the service order
			// is kept.
			if (SiralamaSekli == CariSiralamaSekli.Mesafe && AppBase.Latitude != 0d && AppBase.Longitude != 0d)
				kaynak = kaynak.OrderBy(o => o.Mesafe).ToList();

			// Lowercase i is replaced with İ before ToUpper, so "istanbul" becomes "İSTANBUL"
			// whatever the current culture does with i.
			string Buyut(string metin) => metin.Replace('i', 'İ').ToUpper();

			var sonuc = new List<CariListItem>();
			foreach (var cari in kaynak)
			{
				cari.RotaMi = true;
				// An empty search keeps every row; otherwise a row stays when its code, either
				// title or its address contains the text, compared case-insensitively through
				// Buyut.
				if (AramaMetni == "")
					sonuc.Add(cari);
				else if (Buyut(cari.cari_kod).Contains(Buyut(AramaMetni))
					|| Buyut(cari.cari_unvan1).Contains(Buyut(AramaMetni))
					|| Buyut(cari.cari_unvan2).Contains(Buyut(AramaMetni))
					|| Buyut(cari.CariAdres.GosterAdres).Contains(Buyut(AramaMetni)))
					sonuc.Add(cari);
			}
			return sonuc;
		}

		/// <summary>
		/// Fills balances and visit flags for rows ilkIndex to sonIndex of the shown list, widened
		/// by BakiyeAralikTamponu. The list instance is captured, so a reload in between updates
		/// only the old instance.
		/// </summary>
		public void BakiyeAraliginiYukle(int ilkIndex, int sonIndex)
		{
			if (!_ListelemeCariBakiyeGoster)
				return;
			var liste = _Liste;
			if (liste == null || liste.Count == 0)
				return;
			Task.Run(async () =>
			{
				try
				{
					var gelen = await BakiyeleriCekAsync(liste, ilkIndex, sonIndex);
					lock (_yuklemeKilidi)
					{
						// Applied with uiAbonesiVar true so values reach the bound rows through
						// UiIsParcacigi; the lock guards the shared caches.
						BakiyeleriUygula(liste, ilkIndex, sonIndex, gelen, uiAbonesiVar: true);
						ZiyaretleriUygula(liste);
					}
				}
				catch (Exception) { }
			});
		}

		/// <summary>
		/// Reads the user's visits for the current date once; on null or failure _ziyaretOkundu
		/// stays false and the next load tries again.
		/// </summary>
		private async Task ZiyaretleriHazirlaAsync()
		{
			if (_ziyaretOkundu)
				return;
			try
			{
				var personelKodu = AppBase.KullaniciParametreleri._GetParametre("CariPersonelKodu")._GetString;
				var ziyaretler = await AppCore.IxmeTroDataServices.CariZiyaretToplu.GetirAsync(personelKodu, DateTime.Now);
				if (ziyaretler == null)
					return;
				lock (_yuklemeKilidi)
				{
					_ziyaretKumesi = ziyaretler.Kume();
					_ziyaretOkundu = true;
				}
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Sets ZiyaretEdilmisMi from the set keyed by code and address number;
		/// ZiyaretEdilmisMiBulundu stops later passes from recomputing a row.
		/// </summary>
		private void ZiyaretleriUygula(IReadOnlyList<CariListItem> liste)
		{
			if (!_ziyaretOkundu || _ziyaretKumesi == null || liste == null)
				return;
			foreach (var cari in liste)
			{
				if (cari != null && !cari.ZiyaretEdilmisMiBulundu)
				{
					cari.ZiyaretEdilmisMi = _ziyaretKumesi.Contains(CariZiyaretTopluSonucu.Anahtar(cari.cari_kod, cari.CariAdres.adr_adres_no));
					cari.ZiyaretEdilmisMiBulundu = true;
				}
			}
		}

		/// <summary>
		/// Collects the codes in the widened range that still lack a balance, or an irsaliye total
		/// when those are included, and requests them in one call. It returns null when balances
		/// are off, nothing is missing or the call fails.
		/// </summary>
		private async Task<CariBakiyeTopluSonucu> BakiyeleriCekAsync(IReadOnlyList<CariListItem> liste, int ilkIndex, int sonIndex)
		{
			if (!_ListelemeCariBakiyeGoster || liste == null || liste.Count == 0)
				return null;
			// Widening example: rows 5 to 10 of a 20-row list become 0 to 19, with 5-12 clipped to
			// 0 and 10+12 clipped to 19.
			ilkIndex = Math.Max(0, ilkIndex - BakiyeAralikTamponu);
			sonIndex = Math.Min(liste.Count - 1, sonIndex + BakiyeAralikTamponu);
			if (ilkIndex > sonIndex)
				return null;
			HashSet<string> kodlar = null;
			var irsaliyeDahil = CariListelemeBakiyeIrsaliyeDahilMi;
			lock (_yuklemeKilidi)
			{
				for (var i = ilkIndex; i <= sonIndex; i++)
				{
					var cari = liste[i];
					if (cari.BakiyeBulundu)
						continue;
					var bakiyeEksik = !_bakiyeHesaplananKodlar.Contains(cari.cari_kod);
					var irsaliyeEksik = irsaliyeDahil && !_irsaliyeHesaplananKodlar.Contains(cari.cari_kod);
					if (bakiyeEksik || irsaliyeEksik)
					{
						if (kodlar == null)
							kodlar = new HashSet<string>(StringComparer.Ordinal);
						// The HashSet sends each code once, even if several rows share it.
						kodlar.Add(cari.cari_kod);
					}
				}
			}
			if (kodlar == null)
				return null;
			try
			{
				return await AppCore.IxmeTroDataServices.CariBakiyeToplu.GetirAsync(kodlar, OzetTablodanOku, irsaliyeDahil);
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Merges a response into the caches, marks each code in the widened range as fetched, then
		/// sets balances for rows whose data is complete. Callers hold _yuklemeKilidi because the
		/// caches are plain collections.
		/// </summary>
		private void BakiyeleriUygula(IReadOnlyList<CariListItem> liste, int ilkIndex, int sonIndex, CariBakiyeTopluSonucu gelen, bool uiAbonesiVar)
		{
			if (!_ListelemeCariBakiyeGoster)
				return;
			if (liste == null || liste.Count == 0)
				return;
			ilkIndex = Math.Max(0, ilkIndex - BakiyeAralikTamponu);
			sonIndex = Math.Min(liste.Count - 1, sonIndex + BakiyeAralikTamponu);
			if (ilkIndex > sonIndex)
				return;
			if (gelen != null)
			{
				foreach (var bakiye in gelen.BakiyeSozlugu())
					_bakiyeCache[bakiye.Key] = bakiye.Value;
				foreach (var irsaliye in gelen.IrsaliyeSozlugu())
					_irsaliyeCache[irsaliye.Key] = irsaliye.Value;
				for (var i = ilkIndex; i <= sonIndex; i++)
				{
					var cari = liste[i];
					if (cari.BakiyeBulundu)
						continue;
					// Codes are marked even when the response holds no entry for them; such rows
					// then get 0 balances rather than being requested again.
					_bakiyeHesaplananKodlar.Add(cari.cari_kod);
					if (CariListelemeBakiyeIrsaliyeDahilMi)
						_irsaliyeHesaplananKodlar.Add(cari.cari_kod);
				}
			}
			List<KeyValuePair<CariListItem, double[]>> uygula = null;
			for (var i = ilkIndex; i <= sonIndex; i++)
			{
				var cari = liste[i];
				if (cari.BakiyeBulundu || !_bakiyeHesaplananKodlar.Contains(cari.cari_kod))
					continue;
				if (CariListelemeBakiyeIrsaliyeDahilMi && !_irsaliyeHesaplananKodlar.Contains(cari.cari_kod))
					continue;
				double bakiye0 = 0d, bakiye1 = 0d, bakiye2 = 0d;
				if (_bakiyeCache.TryGetValue(cari.cari_kod, out var bakiyeler))
				{
					bakiye0 = bakiyeler[0];
					bakiye1 = bakiyeler[1];
					bakiye2 = bakiyeler[2];
				}
				// Irsaliye amounts are added per currency slot by looking up each slot's currency
				// code; slots 1 and 2 are skipped when that code is 255.
				if (CariListelemeBakiyeIrsaliyeDahilMi && _irsaliyeCache.TryGetValue(cari.cari_kod, out var irsaliyeler))
				{
					if (irsaliyeler.TryGetValue(cari.cari_doviz_cinsi0, out var irsaliye0))
						bakiye0 += irsaliye0;
					if (cari.cari_doviz_cinsi1 != 255 && irsaliyeler.TryGetValue(cari.cari_doviz_cinsi1, out var irsaliye1))
						bakiye1 += irsaliye1;
					if (cari.cari_doviz_cinsi2 != 255 && irsaliyeler.TryGetValue(cari.cari_doviz_cinsi2, out var irsaliye2))
						bakiye2 += irsaliye2;
				}
				if (uygula == null)
					uygula = new List<KeyValuePair<CariListItem, double[]>>();
				uygula.Add(new KeyValuePair<CariListItem, double[]>(cari, new[] { bakiye0, bakiye1, bakiye2 }));
			}
			if (uygula == null)
				return;
			// When the rows are already bound, updates go through UiIsParcacigi; otherwise they
			// are set here before the rows are published.
			if (uiAbonesiVar)
			{
				Utility.UiIsParcacigi.Calistir(() =>
				{
					foreach (var kayit in uygula)
						kayit.Key.BakiyeAyarla(kayit.Value[0], kayit.Value[1], kayit.Value[2]);
				});
				return;
			}
			foreach (var kayit in uygula)
				kayit.Key.BakiyeAyarla(kayit.Value[0], kayit.Value[1], kayit.Value[2]);
		}

		/// <summary>
		/// Page size for first and later pages; KonumGeriYuklemeTavani caps how large a first page
		/// asgariSatir can request.
		/// </summary>
		public const int SayfaBoyutu = 25;
		public const int KonumGeriYuklemeTavani = 500;
		private const int ButunListeObegi = 5000;
		private int _sayfaImleci;                        // sonraki sayfanin ilk satiri
		private int _sayfaYukleniyor;                    // sayfa yukleme bekcisi (Interlocked)
		private List<CariListItem> _rotaTamListe;        // rota seceneklerinin tam listesi
		private enum_CariListelemeSecenekleri _aktifSecenek;
		private const int IlkBakiyePenceresi = 40;
		/// <summary>
		/// Rows added on each side of a requested balance range, both when fetching and when
		/// applying.
		/// </summary>
		private const int BakiyeAralikTamponu = 12;
		/// <summary>
		/// Source of the first page of the current paged load; later pages from another source are
		/// dropped.
		/// </summary>
		private CariListelemeIstegi.VeriKaynagi _sayfaKaynagi;

		private HashSet<string> _ziyaretKumesi;
		private bool _ziyaretOkundu;

		/// <summary>
		/// Guards the caches, paging state and route list shared by the background tasks.
		/// </summary>
		private readonly object _yuklemeKilidi = new object();
		/// <summary>
		/// Per-code balance arrays are read at indices 0-2, and per-code irsaliye totals are keyed
		/// by currency code. The two Hesaplanan sets record which codes were fetched; nothing in
		/// this class clears them, so a code fetched once is not requested again on later loads.
		/// </summary>
		private readonly Dictionary<string, double[]> _bakiyeCache = new Dictionary<string, double[]>(StringComparer.Ordinal);
		private readonly HashSet<string> _bakiyeHesaplananKodlar = new HashSet<string>(StringComparer.Ordinal);
		private readonly Dictionary<string, Dictionary<int, double>> _irsaliyeCache = new Dictionary<string, Dictionary<int, double>>(StringComparer.Ordinal);
		private readonly HashSet<string> _irsaliyeHesaplananKodlar = new HashSet<string>(StringComparer.Ordinal);

		CustomObservableCollection<CariListItem> _Liste;
		private bool _Yukleniyor;
		private int _yuklemeNesli;
		/// <summary>
		/// Both properties return the same collection instance.
		/// </summary>
		public CustomObservableCollection<CariListItem> Liste => _Liste;
		public CustomObservableCollection<CariListItem> ListeItemSource => _Liste;

		/// <summary>
		/// Set only under _yuklemeKilidi, by full loads and by appended pages; false stops
		/// SonrakiSayfayiYukle.
		/// </summary>
		public bool DahaSayfaVarMi { get; private set; }

		/// <summary>
		/// True from the start of ListeGuncelle until its UI callback runs; page appends do not
		/// change it.
		/// </summary>
		public bool Yukleniyor
		{
			get => _Yukleniyor;
			set
			{
				if (_Yukleniyor == value)
					return;
				_Yukleniyor = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Yukleniyor)));
			}
		}
		#endregion
	}
}
