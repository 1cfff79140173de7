/*
 * Serializes a whole Evrak to a byte array and restores it. WriteToByteArray caps the version and
 * runs Yaz into a memory stream. ReadFromByteArray reads the version and document type first,
 * because the Evrak constructor needs the type, and then Oku fills in the rest. Yaz and Oku walk
 * the same field sequence by hand, then the line lists through ListeYaz/ListeOku, which frame each
 * list as a count followed by its items. Nothing in the stream marks field boundaries, so the two
 * methods must always change together at the same position.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.DepolarArasiSiparisler;
using ZendeFen.Mikro.EtiketBas;
using ZendeFen.Mikro.IadeTalepleri;
using ZendeFen.Mikro.Kurlar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.SatinalmaTalepleri;
using ZendeFen.Mikro.SayimSonuclari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar.StokSerino;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrakın cihazda (<see cref="OfflineEvrakV2.Evrak"/>) ve sipariş karşılamada saklanan ikili
/// biçimi: sürüm, başlık, sonra her satır listesi (adet + satırlar; satırların renk/beden ve seri
/// alt listeleri satırın hemen ardından). Başlığın ana kayıtlarından (cari dışında) yalnız
/// anahtarları yazılır.
/// </summary>
public partial class Evrak
{
    /// <summary>
    /// This is the highest version written; larger requests are lowered to it. The reader currently
    /// skips the stored value.
    /// </summary>
    public const int Versiyon = 1;

    public static byte[] WriteToByteArray(Evrak evrak) => WriteToByteArray(evrak, Versiyon);

    public static byte[] WriteToByteArray(Evrak evrak, int versiyon)
    {
        // The writer is disposed in its own block so it flushes before ToArray, and leaveOpen
        // keeps the MemoryStream usable for that call.
        using var ms = new MemoryStream();
        using (var w = new BinaryWriter(ms, Encoding.UTF8, leaveOpen: true))
            evrak.Yaz(w, Math.Min(versiyon, Versiyon));
        return ms.ToArray();
    }

    public static Evrak ReadFromByteArray(Parametreler kullaniciParametreleri, byte[] veri)
    {
        // The reader owns the MemoryStream and closes it on dispose. The caller's byte array is
        // only read.
        using var r = new BinaryReader(new MemoryStream(veri), Encoding.UTF8);
        // The version is skipped. The type has to be read here, ahead of Oku, because the
        // constructor takes it.
        r.ReadInt32();
        var tip = (enum_GenelEvrakTipleri)r.ReadInt32();
        // kullaniciParametreleri only reaches the constructor, because the stream carries no user
        // settings.
        var e = new Evrak(kullaniciParametreleri, tip);
        e.Oku(r);
        return e;
    }

    private void Yaz(BinaryWriter w, int versiyon)
    {
        // Version and type are written here, matching what ReadFromByteArray consumes before Oku,
        // which starts at the cari record.
        w.Write(versiyon);
        w.Write((int)evraktipi);
        // The customer is the one master record written in full through its own serializer. Each
        // following master record keeps only its key and name, plus sfl_kdvdahil for the price
        // list.
        Cari.WriteToBinaryWriter(cari, w, versiyon);
        w.Write(EvrakNoSeri ?? ""); w.Write(EvrakNoSira); w.Write(EvrakTarihi.Ticks);
        w.Write(BelgeNo ?? ""); w.Write(BelgeTarihi.Ticks); w.Write(SevkTeslimTarihi.Ticks); w.Write(SevkAdresNo);
        // Each rate goes through KurYaz as three values (number, price, date ticks), interleaved
        // with the currency ints.
        w.Write(DovizCinsi); KurYaz(w, Kur); w.Write(alternatifdovizcinsi); KurYaz(w, alternatifdovizkuru);
        w.Write(KaynakDepo.dep_no); w.Write(KaynakDepo.dep_adi ?? "");
        w.Write(HedefDepo.dep_no); w.Write(HedefDepo.dep_adi ?? "");
        w.Write(NakliyeDepo.dep_no); w.Write(NakliyeDepo.dep_adi ?? "");
        w.Write(sorumlulukmerkezi.som_kod ?? ""); w.Write(sorumlulukmerkezi.som_isim ?? "");
        w.Write(proje.pro_kodu ?? ""); w.Write(proje.pro_adi ?? "");
        w.Write(Firma.fir_sirano); w.Write(Firma.fir_unvan ?? "");
        w.Write(Sube.Sube_no); w.Write(Sube.Sube_adi ?? "");
        w.Write(FiyatListesi.sfl_sirano); w.Write(FiyatListesi.sfl_aciklama ?? ""); w.Write(FiyatListesi.sfl_kdvdahil);
        w.Write(TemsilciKodu ?? ""); w.Write(OdemePlani); w.Write((int)normaliade); w.Write((int)kapamasekli);
        w.Write(KapamaHesapKodu ?? ""); w.Write(EsasMeblagBankaKodu ?? ""); w.Write((int)TicaretTuru); w.Write(TeslimTuru ?? "");
        // The ten descriptions are written in this array's order, and Oku assigns them one by one
        // in the same order.
        foreach (var a in new[] { Aciklama1, Aciklama2, Aciklama3, Aciklama4, Aciklama5, Aciklama6, Aciklama7, Aciklama8, Aciklama9, Aciklama10 })
            w.Write(a ?? "");
        foreach (var a in new[] { HareketGrupKodu1, HareketGrupKodu2, HareketGrupKodu3, HareketGrupKodu1Adi, HareketGrupKodu2Adi, HareketGrupKodu3Adi })
            w.Write(a ?? "");
        w.Write(IsEmriKodu ?? ""); w.Write(IsMerkeziOnDegeri ?? ""); w.Write(UretimMiktari);
        // Enums are stored as int values and cast back on read, so renumbering an enum changes the
        // meaning of stored documents.
        w.Write(offlinerecno); w.Write(mikrouserno); w.Write(DBCno); w.Write((int)aktarimdurumu); w.Write(OfflineGuid.ToByteArray());
        w.Write(yenikayit); w.Write(sipariskarsilamami); w.Write(EvrakKilitli); w.Write(sablonadi ?? ""); w.Write(aygitismi ?? "");
        w.Write(MuhurAcilis ?? ""); w.Write(MuhurKapanis ?? ""); w.Write(MuhurAcilisZamani.Ticks); w.Write(MuhurKapanisZamani.Ticks); w.Write(MuhurKapanisAktif);
        w.Write(TasiyiciFirmaKodu ?? ""); w.Write(ZincirBayiKodu ?? ""); w.Write(ZincirToptanciKodu ?? "");
        w.Write(iadetalepfaturalastirmami); w.Write(iadetalepfaturalastirmaevrakseri ?? ""); w.Write(iadetalepfaturalastirmaevraksira);
        w.Write(etiket_basimi_basim_tipi); w.Write(EtiketBasimiEtiketAdeti); w.Write(EtiketTipi);
        w.Write((int)KarsilamaKaynagiTipi); w.Write(AlinanTeklifMi); w.Write(VerilenTeklifMi); w.Write(AlinanTeklifKodu ?? "");
        w.Write(AlinanTeklifTanimIsmi ?? ""); w.Write(AlinanTeklifDogusDurumu); w.Write(RafTransferiMi); w.Write(KonsinyeSiparisMi);
        w.Write(SatisKontrolluIadeAlisFaturasiMi); w.Write(AdayCariliMi); w.Write(AdayGuid.ToByteArray());
        // The e-waybill fields follow the header. Oku later fills this same object in place rather
        // than replacing it.
        var d = _EIrsaliyeDetaylari;
        w.Write(d.eir_uuid ?? ""); w.Write((int)d.eir_tipi); w.Write(d.sth_matbu_fl);
        foreach (var a in new[] { d.eir_matbu_belge_no, d.eir_asama_bilgisi, d.eir_detay_bilgi, d.eir_tasima_yontemi, d.eir_tasiyici_firma_kodu,
                     d.eir_toptanci_firma_kodu, d.eir_bayi_firma_kodu, d.eir_guzergah_kodu, d.eir_kargo_numarasi, d.eir_arac_tipi, d.eir_arac_plakasi,
                     d.eir_dorse_plakasi1, d.eir_dorse_plakasi2, d.eir_sofor1_adi, d.eir_sofor1_soyadi, d.eir_sofor1_tckn,
                     d.eir_sofor2_adi, d.eir_sofor2_soyadi, d.eir_sofor2_tckn })
            w.Write(a ?? "");

        // Each stock movement is followed immediately by its own colour/size and serial sublists,
        // so the reader rebuilds them inside the same per-line callback.
        ListeYaz(w, _stokHareketleri, h =>
        {
            STOK_HAREKETLERI.WriteToBinaryWriter(h, w, versiyon);
            BedenYaz(w, h.renk_beden_hareketleri, versiyon);
            SeriYaz(w, h.stok_serinolari, versiyon);
        });
        ListeYaz(w, _siparisler, s =>
        {
            SIPARISLER.WriteToBinaryWriter(s, w, versiyon);
            BedenYaz(w, s.renk_beden_hareketleri, versiyon);
            SeriYaz(w, s.stok_serinolari, versiyon);
        });
        ListeYaz(w, _depolarArasiSiparisler, s =>
        {
            DEPOLAR_ARASI_SIPARISLER.WriteToBinaryWriter(s, w, versiyon);
            BedenYaz(w, s.renk_beden_hareketleri, versiyon);
            SeriYaz(w, s.stok_serinolari, versiyon);
        });
        // Return requests and purchase requests carry only the colour/size sublist and no serial
        // list, and the reader mirrors that.
        ListeYaz(w, _iadeTalepleri, s =>
        {
            IADE_TALEPLERI.WriteToBinaryWriter(s, w, versiyon);
            BedenYaz(w, s.renk_beden_hareketleri, versiyon);
        });
        ListeYaz(w, _satinalmaTalepleri, s =>
        {
            SATINALMA_TALEPLERI.WriteToBinaryWriter(s, w, versiyon);
            BedenYaz(w, s.renk_beden_hareketleri, versiyon);
        });
        ListeYaz(w, _sayimSonuclari, s => SAYIM_SONUCLARI.WriteToBinaryWriter(s, w, versiyon));
        ListeYaz(w, _etiketBas, s => ETIKET_BAS.WriteToBinaryWriter(s, w, versiyon));
        ListeYaz(w, _muhurPaletleri, s => MUHUR_PALETLERI.WriteToBinaryWriter(s, w, versiyon));
        // The four customer movement lists share one record type and are written in this array
        // order. Oku iterates an identical array, so reordering one side misaligns every list
        // after it.
        foreach (var l in new[] { _genelCariHareketleri, _stokCariHareketleri, _tahsilatHareketleri, _hizmetHareketleri })
            ListeYaz(w, l, s => CARI_HESAP_HAREKETLERI.WriteToBinaryWriter(s, w, versiyon));
    }

    private void Oku(BinaryReader r)
    {
        // Reading starts at cari because ReadFromByteArray has already consumed the version and
        // type.
        cari = Cari.ReadFromBinaryReader(r);
        EvrakNoSeri = r.ReadString(); EvrakNoSira = r.ReadInt32(); EvrakTarihi = new DateTime(r.ReadInt64());
        BelgeNo = r.ReadString(); BelgeTarihi = new DateTime(r.ReadInt64()); SevkTeslimTarihi = new DateTime(r.ReadInt64()); SevkAdresNo = r.ReadInt32();
        DovizCinsi = r.ReadInt32(); Kur = KurOku(r); alternatifdovizcinsi = r.ReadInt32(); alternatifdovizkuru = KurOku(r);
        // Master records are rebuilt from key and name only, so their other properties keep the
        // defaults of a new instance.
        KaynakDepo = new Depo { dep_no = r.ReadInt32(), dep_adi = r.ReadString() };
        HedefDepo = new Depo { dep_no = r.ReadInt32(), dep_adi = r.ReadString() };
        NakliyeDepo = new Depo { dep_no = r.ReadInt32(), dep_adi = r.ReadString() };
        sorumlulukmerkezi = new SorumlulukMerkezleri.SorumlulukMerkezi { som_kod = r.ReadString(), som_isim = r.ReadString() };
        proje = new Projeler.Proje { pro_kodu = r.ReadString(), pro_adi = r.ReadString() };
        Firma = new Firmalar.Firma { fir_sirano = r.ReadInt32(), fir_unvan = r.ReadString() };
        Sube = new Subeler.Sube { Sube_no = r.ReadInt32(), Sube_adi = r.ReadString() };
        // sfl_kdvdahil is the one extra price-list field, read as the boolean written after the
        // description.
        FiyatListesi = new Stoklar.FiyatListeleri.FiyatListesi { sfl_sirano = r.ReadInt32(), sfl_aciklama = r.ReadString(), sfl_kdvdahil = r.ReadBoolean() };
        TemsilciKodu = r.ReadString(); OdemePlani = r.ReadInt32(); normaliade = (enum_cha_normal_Iade)r.ReadInt32(); kapamasekli = (enum_KapamaSekli)r.ReadInt32();
        KapamaHesapKodu = r.ReadString(); EsasMeblagBankaKodu = r.ReadString(); TicaretTuru = (enum_cha_ticaret_turu)r.ReadInt32(); TeslimTuru = r.ReadString();
        Aciklama1 = r.ReadString(); Aciklama2 = r.ReadString(); Aciklama3 = r.ReadString(); Aciklama4 = r.ReadString(); Aciklama5 = r.ReadString();
        Aciklama6 = r.ReadString(); Aciklama7 = r.ReadString(); Aciklama8 = r.ReadString(); Aciklama9 = r.ReadString(); Aciklama10 = r.ReadString();
        HareketGrupKodu1 = r.ReadString(); HareketGrupKodu2 = r.ReadString(); HareketGrupKodu3 = r.ReadString();
        HareketGrupKodu1Adi = r.ReadString(); HareketGrupKodu2Adi = r.ReadString(); HareketGrupKodu3Adi = r.ReadString();
        IsEmriKodu = r.ReadString(); IsMerkeziOnDegeri = r.ReadString(); UretimMiktari = r.ReadDouble();
        offlinerecno = r.ReadInt32(); mikrouserno = r.ReadInt32(); DBCno = r.ReadInt32(); aktarimdurumu = (enum_EvrakAktarimDurumu)r.ReadInt32();
        OfflineGuid = new Guid(r.ReadBytes(16));
        yenikayit = r.ReadBoolean(); sipariskarsilamami = r.ReadBoolean(); EvrakKilitli = r.ReadBoolean(); sablonadi = r.ReadString(); aygitismi = r.ReadString();
        MuhurAcilis = r.ReadString(); MuhurKapanis = r.ReadString(); MuhurAcilisZamani = new DateTime(r.ReadInt64()); MuhurKapanisZamani = new DateTime(r.ReadInt64());
        MuhurKapanisAktif = r.ReadBoolean();
        TasiyiciFirmaKodu = r.ReadString(); ZincirBayiKodu = r.ReadString(); ZincirToptanciKodu = r.ReadString();
        iadetalepfaturalastirmami = r.ReadBoolean(); iadetalepfaturalastirmaevrakseri = r.ReadString(); iadetalepfaturalastirmaevraksira = r.ReadInt32();
        etiket_basimi_basim_tipi = r.ReadInt32(); EtiketBasimiEtiketAdeti = r.ReadInt32(); EtiketTipi = r.ReadInt32();
        KarsilamaKaynagiTipi = (enum_KarsilamaKaynagi)r.ReadInt32(); AlinanTeklifMi = r.ReadBoolean(); VerilenTeklifMi = r.ReadBoolean(); AlinanTeklifKodu = r.ReadString();
        AlinanTeklifTanimIsmi = r.ReadString(); AlinanTeklifDogusDurumu = r.ReadInt32(); RafTransferiMi = r.ReadBoolean(); KonsinyeSiparisMi = r.ReadBoolean();
        SatisKontrolluIadeAlisFaturasiMi = r.ReadBoolean(); AdayCariliMi = r.ReadBoolean(); AdayGuid = new Guid(r.ReadBytes(16));
        // Values are assigned into the existing _EIrsaliyeDetaylari instance, so the object set up
        // at construction is kept.
        var d = _EIrsaliyeDetaylari;
        d.eir_uuid = r.ReadString(); d.eir_tipi = (enum_sth_eirs_tipi)r.ReadInt32(); d.sth_matbu_fl = r.ReadBoolean();
        d.eir_matbu_belge_no = r.ReadString(); d.eir_asama_bilgisi = r.ReadString(); d.eir_detay_bilgi = r.ReadString(); d.eir_tasima_yontemi = r.ReadString();
        d.eir_tasiyici_firma_kodu = r.ReadString(); d.eir_toptanci_firma_kodu = r.ReadString(); d.eir_bayi_firma_kodu = r.ReadString();
        d.eir_guzergah_kodu = r.ReadString(); d.eir_kargo_numarasi = r.ReadString(); d.eir_arac_tipi = r.ReadString(); d.eir_arac_plakasi = r.ReadString();
        d.eir_dorse_plakasi1 = r.ReadString(); d.eir_dorse_plakasi2 = r.ReadString(); d.eir_sofor1_adi = r.ReadString(); d.eir_sofor1_soyadi = r.ReadString();
        d.eir_sofor1_tckn = r.ReadString(); d.eir_sofor2_adi = r.ReadString(); d.eir_sofor2_soyadi = r.ReadString(); d.eir_sofor2_tckn = r.ReadString();

        // ListeOku clears each target list before adding, so reading replaces whatever the list
        // held instead of appending to it.
        ListeOku(r, _stokHareketleri, () =>
        {
            var h = STOK_HAREKETLERI.ReadFromBinaryReader(r);
            h.renk_beden_hareketleri = BedenOku(r);
            h.stok_serinolari = SeriOku(r);
            return h;
        });
        ListeOku(r, _siparisler, () =>
        {
            var s = SIPARISLER.ReadFromBinaryReader(r);
            s.renk_beden_hareketleri = BedenOku(r);
            s.stok_serinolari = SeriOku(r);
            return s;
        });
        ListeOku(r, _depolarArasiSiparisler, () =>
        {
            var s = DEPOLAR_ARASI_SIPARISLER.ReadFromBinaryReader(r);
            s.renk_beden_hareketleri = BedenOku(r);
            s.stok_serinolari = SeriOku(r);
            return s;
        });
        ListeOku(r, _iadeTalepleri, () =>
        {
            var s = IADE_TALEPLERI.ReadFromBinaryReader(r);
            s.renk_beden_hareketleri = BedenOku(r);
            return s;
        });
        ListeOku(r, _satinalmaTalepleri, () =>
        {
            var s = SATINALMA_TALEPLERI.ReadFromBinaryReader(r);
            s.renk_beden_hareketleri = BedenOku(r);
            return s;
        });
        ListeOku(r, _sayimSonuclari, () => SAYIM_SONUCLARI.ReadFromBinaryReader(r));
        ListeOku(r, _etiketBas, () => ETIKET_BAS.ReadFromBinaryReader(r));
        ListeOku(r, _muhurPaletleri, () => MUHUR_PALETLERI.ReadFromBinaryReader(r));
        foreach (var l in new[] { _genelCariHareketleri, _stokCariHareketleri, _tahsilatHareketleri, _hizmetHareketleri })
            ListeOku(r, l, () => CARI_HESAP_HAREKETLERI.ReadFromBinaryReader(r));
    }

    private static void KurYaz(BinaryWriter w, Kur kur)
    {
        // A null rate is written as a default Kur, so it reads back as a non-null object with
        // default values.
        kur ??= new Kur();
        w.Write(kur.dov_no); w.Write(kur.dov_fiyat); w.Write(kur.dov_tarih.Ticks);
    }

    /// <summary>
    /// The field order must match KurYaz: number, price, ticks.
    /// </summary>
    private static Kur KurOku(BinaryReader r) => new Kur { dov_no = r.ReadInt32(), dov_fiyat = r.ReadDouble(), dov_tarih = new DateTime(r.ReadInt64()) };

    private static void ListeYaz<T>(BinaryWriter w, List<T> liste, Action<T> yaz)
    {
        // The count goes first so ListeOku knows how many records follow. An empty list costs only
        // the four-byte count.
        w.Write(liste.Count);
        foreach (var x in liste) yaz(x);
    }

    private static void ListeOku<T>(BinaryReader r, List<T> liste, Func<T> oku)
    {
        liste.Clear();
        // The count written by ListeYaz drives the loop, so a count of zero adds nothing and
        // leaves the list cleared.
        int adet = r.ReadInt32();
        for (int i = 0; i < adet; i++) liste.Add(oku());
    }

    /// <summary>
    /// A null sublist is written as count 0, so it comes back as an empty list, never null.
    /// </summary>
    private static void BedenYaz(BinaryWriter w, List<BEDEN_HAREKETLERI> liste, int versiyon)
        => ListeYaz(w, liste ?? new List<BEDEN_HAREKETLERI>(), b => BEDEN_HAREKETLERI.WriteToBinaryWriter(b, w, versiyon));

    private static List<BEDEN_HAREKETLERI> BedenOku(BinaryReader r)
    {
        // Each line gets a fresh list, so no two lines share a sublist instance.
        var l = new List<BEDEN_HAREKETLERI>();
        ListeOku(r, l, () => BEDEN_HAREKETLERI.ReadFromBinaryReader(r));
        return l;
    }

    /// <summary>
    /// Like BedenYaz, a null serial list is written as an empty one.
    /// </summary>
    private static void SeriYaz(BinaryWriter w, List<STOK_SERINO_TANIMLARI> liste, int versiyon)
        => ListeYaz(w, liste ?? new List<STOK_SERINO_TANIMLARI>(), s => STOK_SERINO_TANIMLARI.WriteToBinaryWriter(s, w, versiyon));

    private static List<STOK_SERINO_TANIMLARI> SeriOku(BinaryReader r)
    {
        var l = new List<STOK_SERINO_TANIMLARI>();
        ListeOku(r, l, () => STOK_SERINO_TANIMLARI.ReadFromBinaryReader(r));
        return l;
    }
}
