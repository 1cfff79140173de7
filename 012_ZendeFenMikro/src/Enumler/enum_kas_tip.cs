/*
 * Cash-box kinds run from 0 to 9; Hepsi, declared first, is 100, outside that range.
 */
namespace ZendeFen.Mikro.Enumler;
public enum enum_kas_tip
{
    Hepsi = 100,
    NakitKasasi = 0,
    CekKasasi = 1,
    KarsiliksizCekKasasi = 2,
    SenetKasasi = 3,
    ProtestoluSenetKasasi = 4,
    VerilenSenetKasasi = 5,
    VerilenOdemeEmriKasasi = 6,
    AlinanOdemeSozuKasasi = 7,
    KrediKartiKasasi = 8,
    KrediKartiKomisyonKasasi = 9
}
