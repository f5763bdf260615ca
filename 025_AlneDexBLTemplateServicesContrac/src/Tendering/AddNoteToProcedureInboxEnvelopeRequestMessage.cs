/*
 * Request message contract for adding a note to an inbox envelope. Its body members live in the
 * generated base, and both public constructors only forward their argument.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class AddNoteToProcedureInboxEnvelopeRequestMessage : AddNoteToProcedureInboxEnvelopeRequestMessageGenerated
    {   
        
        /// <summary>
        /// Protected, so code outside the hierarchy cannot build the request without caller
        /// details.
        /// </summary>
        protected AddNoteToProcedureInboxEnvelopeRequestMessage()
        { }
        
        public AddNoteToProcedureInboxEnvelopeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        public AddNoteToProcedureInboxEnvelopeRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        { }

    }

}
