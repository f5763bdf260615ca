/*
 * Concrete request message for removing a note from a procedure inbox envelope; it adds nothing
 * beyond forwarding constructors.
 */
using System.Web;


using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
 

using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public partial class RemoveNoteFromProcedureInboxEnvelopeRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemoveNoteFromProcedureInboxEnvelopeRequestMessageGenerated
    {
        /// <summary>
        /// This constructor is protected, which leaves the IRequestCaller and RequestMessageInfo
        /// constructors as the only way for outside code to create the message.
        /// </summary>
        protected RemoveNoteFromProcedureInboxEnvelopeRequestMessage() : base() {}
        public RemoveNoteFromProcedureInboxEnvelopeRequestMessage(IRequestCaller reqCaller): base(reqCaller) {}
        public RemoveNoteFromProcedureInboxEnvelopeRequestMessage(RequestMessageInfo reqInfo): base(reqInfo) {}
    }
}
