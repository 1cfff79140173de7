/*
 * Builds a grouped current-account statement from a CariDetayBilgileri snapshot, asks the remote
 * service to render it as a file, and reports the outcome through the OnCariEkstrePaylasTaskBitti
 * event. Baslat stores the inputs and runs Main synchronously on the calling thread. Main converts
 * items into header groups and rows, checks service availability, calls CariRestclient, then
 * raises the event with the format, a message and the result stream. An empty message means
 * success; failures carry a message starting with "Hata : ".
 */
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Enumler;

namespace ZendeFen.Mikro.Tasks;

public class CariEkstrePaylasTask
{
    private CariDetayBilgileri _caridetaybilgileri = null;
    private string _format = null;
    private string _dosyaismi = null;

    /// <summary>
    /// Main sets this to a fresh empty stream each run, and only a successful service call replaces
    /// it, so on failure handlers receive an empty stream.
    /// </summary>
    private MemoryStream _SonucMS = null;
    private string _Cevap = null;

    public delegate void CariEkstrePaylasTaskBittiHandler(object sender, string Format, string cevap, MemoryStream SonucMS);

    public event CariEkstrePaylasTaskBittiHandler OnCariEkstrePaylasTaskBitti;

    ServisKontrolu servis_kontrolu = null;
    IServerFenveliaRestService _serverFenveliaRestService = null;

    public void Baslat(CariDetayBilgileri caridetaybilgileri, IServerFenveliaRestService serverFenveliaRestService, string format, string dosyaismi)
    {
        _caridetaybilgileri = caridetaybilgileri;
        _serverFenveliaRestService = serverFenveliaRestService;
        _format = format;
        _dosyaismi = dosyaismi;
        _Cevap = "";
        // Main runs on this thread, so handlers must be attached to the event before Baslat is
        // called.
        Main();
    }

    public void Main()
    {
        _SonucMS = new System.IO.MemoryStream();
        try
        {
            _Cevap = "";
            // Its Sonuc, read after the statement is built, decides whether the service is called
            // or which error message is set.
            servis_kontrolu = new ServisKontrolu(31016, _serverFenveliaRestService);
            CariEkstreButun cariEkstre = new CariEkstreButun();
            if (_Cevap == "")
            {
                cariEkstre.cari = _caridetaybilgileri.cari;
                cariEkstre.tarih = DateTime.Now;
                List<CariEkstreGrup> gruplar = new List<CariEkstreGrup>();
                foreach (var item in _caridetaybilgileri.CariEkstreItems)
                {
                    // A header item opens a new group; every following row goes into the most
                    // recently opened group.
                    if (item.BaslikMi)
                    {
                        CariEkstreGrup grup = new CariEkstreGrup();
                        grup.GrupBaslik = item.BaslikMesaji;
                        grup.Satirlar = new List<CariEkstreString>();
                        gruplar.Add(grup);
                    }
                    else
                    {
                        CariEkstreString satir = new CariEkstreString();
                        satir.Tarih = item.cha_tarihi;
                        satir.VadeTarihi = item.VadeTarihi;
                        satir.EvrakSeriSira = item.cha_evrakno_seri + "-" + item.cha_evrakno_sira.ToString();
                        satir.EvrakTipi = item.cha_tip.EnumToLocalizedString();
                        satir.EvrakCinsi = item.cha_evrak_tip.EnumToLocalizedString();
                        satir.Meblag = item.cha_meblag;
                        satir.Bakiye = item.Bakiye;
                        // Sequence -1 marks a carry-over balance row: the document number shows as
                        // a dash, the due date equals the row date, and both type columns show the
                        // devir label.
                        if (item.cha_evrakno_sira == -1)
                        {
                            satir.EvrakSeriSira = "-";
                            satir.VadeTarihi = satir.Tarih;
                            satir.EvrakTipi = MikroLocalizationResource.cariekstre_devir;
                            satir.EvrakCinsi = MikroLocalizationResource.cariekstre_devir;
                        }
                        // A row that comes before any header makes this index -1, which throws and
                        // is reported through the outer catch.
                        gruplar[gruplar.Count - 1].Satirlar.Add(satir);
                    }
                }
                cariEkstre.gruplar = gruplar;
            }

            if (servis_kontrolu.Sonuc == enum_servis_kontrol_sonuc.ServisCalisiyor)
            {
                try
                {
                    _SonucMS = CariRestclient.GetCariEkstreFile(_serverFenveliaRestService, servis_kontrolu.ServisAdresi, AppBase._FirmaID, AppBase._KullaniciAdi, AppBase._Sifre, _format, _dosyaismi, cariEkstre);
                }
                catch (Exception ex)
                {
                    _Cevap = "Hata : " + MikroLocalizationResource.genel_bilgiler_cekilemedi + " : " + ex.ToString();
                }
            }
            else
            {
                // Statuses without a case here leave _Cevap empty, so the event reports no error
                // with an empty stream.
                switch (servis_kontrolu.Sonuc)
                {
                    case enum_servis_kontrol_sonuc.AgBaglantisiYok:
                        _Cevap = "Hata : " + MikroLocalizationResource.guncelleme_internete_baglanilamadi;
                        break;

                    case enum_servis_kontrol_sonuc.ServiseErisilemedi:
                        _Cevap = "Hata : " + MikroLocalizationResource.guncelleme_servise_erisilemedi;
                        break;

                    case enum_servis_kontrol_sonuc.ServisVersiyonuEski:
                        _Cevap = "Hata : " + MikroLocalizationResource.guncelleme_servis_guncelleme_gerekmekte;
                        break;
                }
            }
        }

        catch (Exception ex)
        {
            _Cevap = "Hata : " + ex.ToString();
        }
        servis_kontrolu = null;

        // Invoke sits outside the try, so with no subscriber it throws to the caller of Baslat.
        OnCariEkstrePaylasTaskBitti.Invoke(this, _format, _Cevap, _SonucMS);
    }
}
