/*
 * Concrete response message for removing other documents from a contract. Like its generated base,
 * it declares no body members and only adds a public parameterless constructor.
 */
using System.Web;


using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]    
    public partial class RemoveOtherDocumentsFromContractResponseMessage :
                AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.RemoveOtherDocumentsFromContractResponseMessageGenerated    {
        
        public RemoveOtherDocumentsFromContractResponseMessage(): base() {}
    }
}
