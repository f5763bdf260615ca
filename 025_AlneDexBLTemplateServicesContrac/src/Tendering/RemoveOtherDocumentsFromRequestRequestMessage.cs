/*
 * Concrete request message for removing other documents from a procedure request; its body is
 * defined by the generated base class.
 */
using System.Web;


using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
 

using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public partial class RemoveOtherDocumentsFromRequestRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemoveOtherDocumentsFromRequestRequestMessageGenerated
    {
        /// <summary>
        /// This constructor is protected, so outside code uses the IRequestCaller or
        /// RequestMessageInfo overloads, which go straight to the base.
        /// </summary>
        protected RemoveOtherDocumentsFromRequestRequestMessage() : base() {}
        public RemoveOtherDocumentsFromRequestRequestMessage(IRequestCaller reqCaller): base(reqCaller) {}
        public RemoveOtherDocumentsFromRequestRequestMessage(RequestMessageInfo reqInfo): base(reqInfo) {}
    }
}
