/*
 * Response message contract for the contract-document operation. It inherits its single body
 * member and is built without arguments.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class AddOtherDocumentToContractResponseMessage : AddOtherDocumentToContractResponseMessageGenerated
    {   
        public AddOtherDocumentToContractResponseMessage()
        { }
    }
}
