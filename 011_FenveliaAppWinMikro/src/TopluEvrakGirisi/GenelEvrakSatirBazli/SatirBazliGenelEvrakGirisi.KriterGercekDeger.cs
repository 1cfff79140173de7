/*
 * Computes the replacement text for one value from its old text, an operation type and an operand
 * string, for use by the rest of the partial form class. Text cases join strings or cut them by a
 * count or a search string. Numeric and date cases parse both strings and format the result back
 * to text. Any operation the switch does not handle leaves the old text unchanged.
 */
using System;
using DevExpress.XtraEditors;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli
{
    public partial class SatirBazliGenelEvrakGirisi : XtraForm
    {
        private string KriterGercekYeniDegerBul(Kriter.enum_IslemTipi islem_tipi,string yenideger, string eskideger)
        {
            // Starting from the old value means every branch that does not assign returns the
            // input as is.
            string gercekyenideger = eskideger; 

            switch (islem_tipi)
            {
                case Kriter.enum_IslemTipi.Degistir:
                    gercekyenideger = yenideger; 
                    break;
                case Kriter.enum_IslemTipi.BasinaEkle:
                    gercekyenideger = yenideger + eskideger;
                    break;
                case Kriter.enum_IslemTipi.SonunaEkle:
                    gercekyenideger = eskideger + yenideger;
                    break;
                case Kriter.enum_IslemTipi.BasindanNkadarKarakterKirp:
                    // The operand is a character count: "ABCDE" with "2" gives "CDE". Parse or
                    // range errors here are not caught and reach the caller.
                    int deger = int.Parse(yenideger);
                    gercekyenideger = eskideger.Substring(deger ,eskideger.Length - deger);
                    break;
                case Kriter.enum_IslemTipi.BasindanBelirtilenKaraktereKadarKirp:

                    int ilk_index_bul = eskideger.IndexOf(yenideger);
                    // Adding one turns a miss (-1) into 0, so the check below skips it. For a hit,
                    // the cut starts just past the first character of the match: "12-345" with "-"
                    // gives index 2, then 3, then "345".
                    ilk_index_bul = ilk_index_bul + 1;
                    if(ilk_index_bul > 0)
                    {
                        gercekyenideger  = eskideger.Substring(ilk_index_bul, eskideger.Length - ilk_index_bul);
                    }

                    break;
                case Kriter.enum_IslemTipi.SonundanNkadarKarakterKirp:

                    int deger2 = int.Parse(yenideger);
                    // Keeps all but the last N characters: "ABCDE" with "2" gives "ABC".
                    gercekyenideger = eskideger.Substring(0, eskideger.Length - deger2);

                    break;
                case Kriter.enum_IslemTipi.SonundanBelirtilenKaraktereKadarKirp:

                    int sonundan_bul = eskideger.LastIndexOf(yenideger);
                    if (sonundan_bul > 0)
                    {
                        // The length expression reduces to sonundan_bul, so the text before the
                        // last match is kept: "a-b-c" with "-" gives index 3, then "a-b".
                        gercekyenideger = eskideger.Substring(0, eskideger.Length - (eskideger.Length -sonundan_bul));
                    }
                    break;
                    
                case Kriter.enum_IslemTipi.Topla:
                    try
                    {
                        // Parsing and ToString use the current culture. If either string fails to
                        // parse, the empty catch keeps the old value.
                        double eskiside = double.Parse(eskideger);
                        double yeniside = double.Parse(yenideger);
                        gercekyenideger = (eskiside + yeniside).ToString();
                    }
                    catch { }
                    break;
                case Kriter.enum_IslemTipi.Cikart:
                    try
                    {
                        double eskiside = double.Parse(eskideger);
                        double yeniside = double.Parse(yenideger);
                        gercekyenideger = (eskiside - yeniside).ToString();
                    }
                    catch { }
                    break;
                case Kriter.enum_IslemTipi.Carp:
                    try
                    {
                        double eskiside = double.Parse(eskideger);
                        double yeniside = double.Parse(yenideger);
                        gercekyenideger = (eskiside * yeniside).ToString();
                    }
                    catch { }
                    break;
                case Kriter.enum_IslemTipi.Bol:
                    try
                    {
                        double eskiside = double.Parse(eskideger);
                        double yeniside = double.Parse(yenideger);
                        // Dividing a double by zero yields Infinity or NaN instead of throwing, so
                        // that text is returned.
                        gercekyenideger = (eskiside / yeniside).ToString();
                    }
                    catch { }
                    break;
                case Kriter.enum_IslemTipi.GunEkle:

                    try
                    {
                        DateTime eskiside = DateTime.Parse(eskideger);
                        // The day count may be fractional, so hours can shift as well. The result
                        // is reformatted with the current culture's default date format.
                        double gun = double.Parse(yenideger);
                        gercekyenideger = eskiside.AddDays(gun).ToString();
                    }
                    catch { }
                    break;
                case Kriter.enum_IslemTipi.GunCikart:

                    try
                    {
                        DateTime eskiside = DateTime.Parse(eskideger);
                        double gun = double.Parse(yenideger);
                        // Subtraction is done by adding the negated day count.
                        gercekyenideger = eskiside.AddDays(-1*gun).ToString();
                    }
                    catch { }
                    break;
                default:
                    break;
            }



            return gercekyenideger;
        }
    }
}
