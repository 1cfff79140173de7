
/*
 * Holds the outcome of sending a document: its ID, a message, validation text and a success flag,
 * with the strings starting empty, not null.
 */
using ZendeFen.Mikro;
using ZendeFen.Mikro.Services;


namespace Fenvelia.App.Win.MikroService.Core.Services
{
    public class FirmboxResult
    {
        public string SendDocumentID;
        public string SendDocumentMessage;
        public string ValidationDescription;
        /// <summary>
        /// The constructor leaves this unset, so it is false until a caller sets it.
        /// </summary>
        public bool isSuccess;
        public FirmboxResult()
        {
            this.SendDocumentID = "";
            this.SendDocumentMessage = "";
            this.ValidationDescription = "";
        }
    }
}
