/*
 * Response message contract that adds nothing to its generated base. It can be built without
 * arguments.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class AddOtherDocumentToRequestResponseMessage : AddOtherDocumentToRequestResponseMessageGenerated
    {   
        public AddOtherDocumentToRequestResponseMessage()
        { }
    }
}
