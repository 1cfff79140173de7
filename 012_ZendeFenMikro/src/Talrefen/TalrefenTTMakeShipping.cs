using System.Collections.Generic;

namespace ZendeFen.Mikro.Talrefen
{
    /// <summary>
    /// TALREFEN TT sevk (make_shipping) servisinin istek nesnesi.
    /// </summary>
    public class TalrefenTTMakeShipping
    {
        /// <summary>
        /// Sevkiyat işlemini referanslamak için kullanılan benzersiz ID.
        /// </summary>
        public string doc_ext_id { get; set; } = "";

        /// <summary>
        /// İşlem tarihi.
        /// </summary>
        public string dat { get; set; } = "";

        /// <summary>
        /// Belge numarası.
        /// </summary>
        public string num { get; set; } = "";

        /// <summary>
        /// Sevk yapanın depo kodu.
        /// </summary>
        public string depart_from_id { get; set; } = "";

        /// <summary>
        /// Sevk edilen tarafın depo kodu.
        /// </summary>
        public string depart_to_id { get; set; } = "";

        /// <summary>
        /// Karşı firmanın vergi numarası.
        /// </summary>
        public string partner_fiscal_id { get; set; } = "";

        /// <summary>
        /// Bankanın vergi numarası.
        /// </summary>
        public string bank_fiscal_id { get; set; } = "";

        /// <summary>
        /// Belge tipi.
        /// </summary>
        public int order_type { get; set; } = 1;

        /// <summary>
        /// Belge ile ilgili açıklama.
        /// </summary>
        public string notes { get; set; } = "";

        /// <summary>
        /// Belgeye ait satırlar. Her satır kendi TT kod grubunu (Items.items) taşır.
        /// </summary>
        public List<Items> items { get; set; } = new List<Items>();
    }

    /// <summary>
    /// TALREFEN TT sevk satırı (bir mal kalemi ve onun TT kodu grubu).
    /// </summary>
    public class Items
    {
        /// <summary>
        /// Adet.
        /// </summary>
        public int cnt { get; set; }

        /// <summary>
        /// Tutar.
        /// </summary>
        public float amount { get; set; }

        /// <summary>
        /// TALREFEN ürün çeşidi (assort_id) bilgisi.
        /// </summary>
        public string assort_id { get; set; } = "";

        /// <summary>
        /// TALREFEN ürün birimi (unit_id) bilgisi; assort_id ile birlikte belirtilir.
        /// </summary>
        public string unit_id { get; set; } = "";

        /// <summary>
        /// Satırın TT kod grubu.
        /// </summary>
        public List<Codes> items { get; set; } = new List<Codes>();
    }

    /// <summary>
    /// TALREFEN sevk satırlarında kullanılan TT kod nesnesi.
    /// </summary>
    public class Codes
    {
        /// <summary>
        /// TT kodu.
        /// </summary>
        public string code { get; set; } = "";
    }

    /// <summary>
    /// TALREFEN TT sevk servisinin dönüşü.
    /// </summary>
    public class TalrefenTTMakeShippingResponse
    {
        /// <summary>
        /// Servis tarafından dönüş olarak verilen kod.
        /// </summary>
        public int code { get; set; }
        /// <summary>
        /// Servis tarafında oluşan belge ID'si.
        /// </summary>
        public int doc_id { get; set; }
        /// <summary>
        /// "success": Sevk başarılı.
        /// Bir hata olursa, bu alan hatanın durumunu gösterir.
        /// </summary>
        public string status { get; set; } = "";
        /// <summary>
        /// Sevkiyat işleminin referans ID'si.
        /// </summary>
        public string doc_ext_id { get; set; } = "";
    }

    /// <summary>
    /// TALREFEN TT depo bilgisi.
    /// </summary>
    public class TalrefenTTDepartmentResponse
    {
        /// <summary>
        /// Konum id'si.
        /// </summary>
        public string id { get; set; } = "";

        /// <summary>
        /// Depo ismi.
        /// </summary>
        public string name { get; set; } = "";

        /// <summary>
        /// Depo adresi.
        /// </summary>
        public string address { get; set; } = "";
    }

    /// <summary>
    /// TALREFEN TT oturum açma isteği.
    /// </summary>
    public class TalrefenTTLoginRequest
    {
        /// <summary>
        /// The username and password have no default, so they stay null unless set.
        /// </summary>
        public string username { get; set; }
        public string password { get; set; }
    }

    /// <summary>
    /// TALREFEN TT oturum açma dönüşü; token burada döner.
    /// </summary>
    public class TalrefenTTLoginResponse
    {
        /// <summary>
        /// The token is null when absent from the answer, unlike the other models that default to
        /// "".
        /// </summary>
        public int code { get; set; }
        public string status { get; set; }
        public string token { get; set; }
    }

    /// <summary>
    /// TALREFEN TT ödeme durum eleman şeması.
    /// </summary>
    public class TalrefenTTPayStatus
    {
        /// <summary>
        /// Every field defaults to "" so that a missing JSON field never leaves null.
        /// </summary>
        public string date { get; set; } = ""; 
        public string num { get; set; } = "";
        public string doc_ext_id { get; set; } = "";
        public string trx_date { get; set; } = "";
        public string trx_status { get; set; } = "";
        public string message { get; set; } = "";
    }

    /// <summary>
    /// TALREFEN TT ödeme durum servisinin dönüşü.
    /// </summary>
    public class TalrefenTTPayStatusResponse
    {
        /// <summary>
        /// The code is held as text here, while the shipping and login answers use an integer.
        /// </summary>
        public string status { get; set; } = ""; 
        public string code { get; set; } = ""; 
        public string message { get; set; } = "";
    }
}
