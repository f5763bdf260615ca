/*
 * Concrete request message for removing other documents from a contract; its body is defined by
 * the generated base class.
 */
using System.Web;


using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
 

using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public partial class RemoveOtherDocumentsFromContractRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemoveOtherDocumentsFromContractRequestMessageGenerated
    {
        /// <summary>
        /// This constructor is protected, so outside code creates the message through the
        /// IRequestCaller or RequestMessageInfo overloads.
        /// </summary>
        protected RemoveOtherDocumentsFromContractRequestMessage() : base() {}
        public RemoveOtherDocumentsFromContractRequestMessage(IRequestCaller reqCaller): base(reqCaller) {}
        public RemoveOtherDocumentsFromContractRequestMessage(RequestMessageInfo reqInfo): base(reqInfo) {}
    }
}
