/*
 * Request message for listing payment notes by account, with no members of its own. Each
 * constructor forwards its argument to the matching base constructor, and the parameters are set
 * afterwards.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.Runtime.CompilerServices;

    [System.ServiceModel.MessageContractAttribute()]
    public class GetAllPaymentNotesByAccountRequestMessage: AlneDex.PaymentGateway.Services.Contracts.Core.Generated.GetAllPaymentNotesByAccountRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so outside code must give a request caller or request info.
        /// </summary>
        protected GetAllPaymentNotesByAccountRequestMessage()
            : base()
        {
        }
        
        public GetAllPaymentNotesByAccountRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public GetAllPaymentNotesByAccountRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
