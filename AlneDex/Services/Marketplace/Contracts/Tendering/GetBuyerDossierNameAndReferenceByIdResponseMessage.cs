// Stand-in for the product's own code: the response message GetBuyerDossierNameAndReferenceByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The stored name and reference of the buyer dossier asked for (none when it is not found).</summary>
    [MessageContract]
    public class GetBuyerDossierNameAndReferenceByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetBuyerDossierNameAndReferenceByIdQueryResultSetDataContract QueryResult { get; set; }
    }
}
