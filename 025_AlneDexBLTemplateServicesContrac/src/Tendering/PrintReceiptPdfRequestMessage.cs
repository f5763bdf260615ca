using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Unwrapped, so each body member below becomes its own top-level element of the SOAP body
    /// instead of sitting inside a wrapper named after the operation. Only the constructors live
    /// here; all message data comes from the generated base.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class PrintReceiptPdfRequestMessage : PrintReceiptPdfRequestMessageGenerated
    {
        #region Constructors

        /// <summary>
        /// This constructor is used by WCF client service and it should not be used otherwise.
        /// </summary>
        protected PrintReceiptPdfRequestMessage() { }



        /// <summary>
        /// Default constructor.
        /// </summary>
        public PrintReceiptPdfRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// This method is never used in the application framework as we are always using constructor which takes IRequestCaller instance.
        /// We will, however, support this constructor just for complete object construction capabilities.
        /// </summary>
        /// <param name="reqInfo">Request meta object.</param>
        public PrintReceiptPdfRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion
    }
}
