/*
 * Builds one page of at least a minimum number of rows by reading fixed-size chunks from a
 * caller-supplied reader, starting at a cursor. Each chunk can first be prepared by a caller hook
 * and its rows passed through an optional filter. The result carries the collected rows, the
 * cursor to resume from and whether more data may follow. The synchronous and asynchronous methods
 * take the same steps in the same order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZendeFen.Core;

public static class ListeSayfalayici
{
    public const int VarsayilanSayfaBoyutu = 50;
    public const int VarsayilanObekBoyutu = 100;

    /// <summary>
    /// Keeps reading whole chunks until the page holds at least asgariSayfaBoyutu rows, so a page
    /// can be larger than that minimum. For example, with a minimum of 50, chunks of 100 and a
    /// filter that keeps 30 rows per chunk, the first chunk gives 30 rows (cursor 100) and the
    /// second gives 60 rows (cursor 200). The loop then stops with dahaVarMi true.
    /// </summary>
    public static ListeSayfasi<T> Sayfala<T>(
        Func<int, int, List<T>> hamOku,
        Action<List<T>>? obegiHazirla,
        Func<T, bool>? suzgec,
        int imlec,
        int asgariSayfaBoyutu = VarsayilanSayfaBoyutu,
        int obekBoyutu = VarsayilanObekBoyutu)
    {
        if (hamOku is null) throw new ArgumentNullException(nameof(hamOku));
        if (asgariSayfaBoyutu <= 0) throw new ArgumentOutOfRangeException(nameof(asgariSayfaBoyutu));
        if (obekBoyutu <= 0) throw new ArgumentOutOfRangeException(nameof(obekBoyutu));
        if (imlec < 0) throw new ArgumentOutOfRangeException(nameof(imlec));

        var sayfa = new List<T>(asgariSayfaBoyutu);
        var konum = imlec;

        while (sayfa.Count < asgariSayfaBoyutu)
        {
            var obek = hamOku(konum, obekBoyutu);
            // A null or empty chunk ends reading without moving the cursor, so the returned cursor
            // points at the first unread position.
            if (obek is null || obek.Count == 0)
                return new ListeSayfasi<T>(sayfa, konum, dahaVarMi: false);

            // The hook sees the whole raw chunk before filtering, so rows it fills in are visible
            // to suzgec.
            obegiHazirla?.Invoke(obek);

            foreach (var deger in obek)
            {
                if (suzgec is null || suzgec(deger))
                    sayfa.Add(deger);
            }

            // The cursor moves by the raw chunk size, not by the rows kept, so rows that were
            // filtered out are not read again on the next call.
            konum += obek.Count;

            // A chunk shorter than requested is taken as the end of the data, which saves one more
            // read that would come back empty.
            if (obek.Count < obekBoyutu)
                return new ListeSayfasi<T>(sayfa, konum, dahaVarMi: false);
        }

        // True here only means the page filled up; the next call may still get an empty chunk and
        // return no rows.
        return new ListeSayfasi<T>(sayfa, konum, dahaVarMi: true);
    }

    /// <summary>
    /// Asynchronous twin of Sayfala with the same checks, cursor arithmetic and stop rules; the
    /// reader and the hook are awaited without capturing the synchronization context.
    /// </summary>
    public static async Task<ListeSayfasi<T>> SayfalaAsync<T>(
        Func<int, int, Task<List<T>>> hamOkuAsync,
        Func<List<T>, Task>? obegiHazirlaAsync,
        Func<T, bool>? suzgec,
        int imlec,
        int asgariSayfaBoyutu = VarsayilanSayfaBoyutu,
        int obekBoyutu = VarsayilanObekBoyutu)
    {
        if (hamOkuAsync is null) throw new ArgumentNullException(nameof(hamOkuAsync));
        if (asgariSayfaBoyutu <= 0) throw new ArgumentOutOfRangeException(nameof(asgariSayfaBoyutu));
        if (obekBoyutu <= 0) throw new ArgumentOutOfRangeException(nameof(obekBoyutu));
        if (imlec < 0) throw new ArgumentOutOfRangeException(nameof(imlec));

        var sayfa = new List<T>(asgariSayfaBoyutu);
        var konum = imlec;

        while (sayfa.Count < asgariSayfaBoyutu)
        {
            var obek = await hamOkuAsync(konum, obekBoyutu).ConfigureAwait(false);
            if (obek is null || obek.Count == 0)
                return new ListeSayfasi<T>(sayfa, konum, dahaVarMi: false);

            if (obegiHazirlaAsync is not null)
                await obegiHazirlaAsync(obek).ConfigureAwait(false);

            foreach (var deger in obek)
            {
                if (suzgec is null || suzgec(deger))
                    sayfa.Add(deger);
            }

            konum += obek.Count;

            if (obek.Count < obekBoyutu)
                return new ListeSayfasi<T>(sayfa, konum, dahaVarMi: false);
        }

        return new ListeSayfasi<T>(sayfa, konum, dahaVarMi: true);
    }
}

public class ListeSayfasi<T>
{
    public ListeSayfasi(List<T> satirlar, int sonrakiImlec, bool dahaVarMi)
    {
        // A null row list is replaced by an empty one, so Satirlar is never null.
        Satirlar = satirlar ?? new List<T>();
        SonrakiImlec = sonrakiImlec;
        DahaVarMi = dahaVarMi;
    }

    public List<T> Satirlar { get; }
    public int SonrakiImlec { get; }
    public bool DahaVarMi { get; }
}
