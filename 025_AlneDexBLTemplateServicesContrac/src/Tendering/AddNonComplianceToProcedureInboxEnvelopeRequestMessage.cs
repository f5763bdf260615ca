/*
 * Request message contract for adding a non-compliance to an inbox envelope. Both public
 * constructors pass their argument unchanged to the generated base, which declares the body
 * members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class AddNonComplianceToProcedureInboxEnvelopeRequestMessage : AddNonComplianceToProcedureInboxEnvelopeRequestMessageGenerated
    {   
        
        /// <summary>
        /// Reachable only from derived types, so outside code must supply a caller or request info.
        /// </summary>
        protected AddNonComplianceToProcedureInboxEnvelopeRequestMessage()
        { }
        
        public AddNonComplianceToProcedureInboxEnvelopeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        public AddNonComplianceToProcedureInboxEnvelopeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        { }

    }

}
