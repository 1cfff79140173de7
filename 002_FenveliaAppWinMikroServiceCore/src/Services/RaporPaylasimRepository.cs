/*
 * Turns report results and customer statements into exported files. Each public method hands a
 * title and a row list to Olustur and wraps the bytes in an already completed task, so nothing
 * runs asynchronously. Olustur binds the rows as the XtraReport's data source, loads a layout from
 * the form folder when one resolves, and lets ReportHelper.ExportReport write the requested
 * format.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraReports.UI;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;
using ZendeFen.Mikro.Rapor.StokEnvanter;
using ZendeFen.Mikro.Rapor.StokSatis;
using ZendeFen.Mikro.Rapor.StokSiparis;
using ZendeFen.Mikro.Rapor.YapilacakTahsilat;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Renders finished reports and customer statements into files with XtraReport: the form file
/// (dosyaAdi) is the layout of the firm's form folder, the report's lines are the data, and
/// <see cref="ReportHelper.ExportReport"/> writes the format. A form name that is not a file of
/// the folder renders without a layout.
/// </summary>
public sealed class RaporPaylasimRepository : IRaporPaylasimRepository, ICariEkstrePaylasimRepository
{
    /// <summary>
    /// When this is null there is no form folder, and every report renders without a layout.
    /// </summary>
    private readonly string? _formKlasoru;

    public RaporPaylasimRepository(string? formKlasoru) => _formKlasoru = formKlasoru;

    /// <summary>
    /// A null result gives an unnamed report with an empty data source rather than an exception;
    /// the same holds for the three methods below.
    /// </summary>
    public Task<byte[]> StokEnvanterAsync(string format, string dosyaAdi, RaporStokEnvanterSonuc rapor, CancellationToken ct = default)
        => Task.FromResult(Olustur(format, dosyaAdi, rapor?.RaporAdi, rapor?.Satirlar));

    public Task<byte[]> StokSatisAsync(string format, string dosyaAdi, RaporStokSatisSonuc rapor, CancellationToken ct = default)
        => Task.FromResult(Olustur(format, dosyaAdi, rapor?.RaporAdi, rapor?.Satirlar));

    public Task<byte[]> StokSiparisAsync(string format, string dosyaAdi, RaporStokSiparisSonuc rapor, CancellationToken ct = default)
        => Task.FromResult(Olustur(format, dosyaAdi, rapor?.RaporAdi, rapor?.Satirlar));

    public Task<byte[]> YapilacakTahsilatlarAsync(string format, string dosyaAdi, RaporYapilacakTahsilatlarSonuc rapor, CancellationToken ct = default)
        => Task.FromResult(Olustur(format, dosyaAdi, rapor?.RaporAdi, rapor?.Satirlar));

    /// <summary>The statement's rows, each with its group's title, in group order.</summary>
    public Task<byte[]> EkstreDosyasiAsync(string format, string? dosyaAdi, CariEkstreButun ekstre, CancellationToken ct = default)
    {
        var satirlar = new List<CariEkstreSatiri>();
        // Groups are flattened in order, with each row carrying its group title. A null statement,
        // group list or row list adds nothing, so the file can be an empty report.
        foreach (CariEkstreGrup g in ekstre?.gruplar ?? new List<CariEkstreGrup>())
            foreach (CariEkstreString s in g.Satirlar ?? new List<CariEkstreString>())
                satirlar.Add(new CariEkstreSatiri
                {
                    Grup = g.GrupBaslik, Tarih = s.Tarih, VadeTarihi = s.VadeTarihi, EvrakSeriSira = s.EvrakSeriSira,
                    EvrakTipi = s.EvrakTipi, EvrakCinsi = s.EvrakCinsi, Meblag = s.Meblag, Bakiye = s.Bakiye,
                });
        // The customer's first title names the report; a statement without a cari gives an empty
        // name.
        return Task.FromResult(Olustur(format, dosyaAdi, ekstre?.cari?.cari_unvan1, satirlar));
    }

    /// <summary>One printed row of a statement.</summary>
    public sealed class CariEkstreSatiri
    {
        /// <summary>
        /// These property names are the fields a statement layout sees, since a list of these
        /// objects is the data source.
        /// </summary>
        public string Grup { get; set; } = "";
        public System.DateTime Tarih { get; set; }
        public System.DateTime VadeTarihi { get; set; }
        public string EvrakSeriSira { get; set; } = "";
        public string EvrakTipi { get; set; } = "";
        public string EvrakCinsi { get; set; } = "";
        public double Meblag { get; set; }
        public double Bakiye { get; set; }
    }

    private byte[] Olustur(string format, string? dosyaAdi, string? ad, IList? satirlar)
    {
        using var rapor = new XtraReport { Name = ad ?? "", DataSource = satirlar ?? new List<object>() };
        // A form path is sought only when a folder is set and dosyaAdi is not blank. The path
        // itself comes from DosyaGuvenlik.GuvenliYolCoz over the folder and the name.
        string? form = _formKlasoru == null || string.IsNullOrWhiteSpace(dosyaAdi) ? null : DosyaGuvenlik.GuvenliYolCoz(_formKlasoru, dosyaAdi);
        // A null path, a file that does not exist, or one for which DosyaGuvenlik.SirMi is true
        // leaves the report on its default layout instead of failing.
        if (form != null && File.Exists(form) && !DosyaGuvenlik.SirMi(form))
            rapor.LoadLayout(form);
        using MemoryStream ms = ReportHelper.ExportReport(rapor, format);
        return ms.ToArray();
    }
}
