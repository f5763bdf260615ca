/*
 * Request message for a combined create, update and delete of payment notes, with no members of
 * its own. Each constructor passes its argument straight to the matching base constructor.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.Runtime.CompilerServices;

    [System.ServiceModel.MessageContractAttribute()]
    public class CUDPaymentNoteRequestMessage: AlneDex.PaymentGateway.Services.Contracts.Core.Generated.CUDPaymentNoteRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so outside code must supply a request caller or request info.
        /// </summary>
        protected CUDPaymentNoteRequestMessage()
            : base()
        {
        }
        
        public CUDPaymentNoteRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public CUDPaymentNoteRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
