/*
 * Response message contract that inherits all body members from its generated base. It can be
 * built without any arguments.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class AddNoteToProcedureInboxEnvelopeResponseMessage : AddNoteToProcedureInboxEnvelopeResponseMessageGenerated
    {   
        public AddNoteToProcedureInboxEnvelopeResponseMessage()
        { }
    }
}
