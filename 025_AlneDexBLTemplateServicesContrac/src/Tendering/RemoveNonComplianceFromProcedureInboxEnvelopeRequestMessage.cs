/*
 * Concrete request message for removing a non-compliance from a procedure inbox envelope; it adds
 * no members to its generated base class.
 */
using System.Web;


using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
 

using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public partial class RemoveNonComplianceFromProcedureInboxEnvelopeRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemoveNonComplianceFromProcedureInboxEnvelopeRequestMessageGenerated
    {
        /// <summary>
        /// Each constructor passes its argument straight to the base. The protected parameterless
        /// one keeps outside code from creating the message without an IRequestCaller or
        /// RequestMessageInfo.
        /// </summary>
        protected RemoveNonComplianceFromProcedureInboxEnvelopeRequestMessage() : base() {}
        public RemoveNonComplianceFromProcedureInboxEnvelopeRequestMessage(IRequestCaller reqCaller): base(reqCaller) {}
        public RemoveNonComplianceFromProcedureInboxEnvelopeRequestMessage(RequestMessageInfo reqInfo): base(reqInfo) {}
    }
}
