// Stand-in for the product's own contracts (no part ships them): the answer with the dossiers related to a buyer dossier, as the buyer work area's related dossiers list reloads them (part 024).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetBuyerDossierChildrenResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Common.GetBuyerDossierChildrenQueryResultSetDataContract> QueryResult { get; set; }
    }
}
