// Stand-in for the product's own code: the response message GetProcedureRequestByBuyerDossierUniqueIdentifierResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetProcedureRequestByBuyerDossierUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The buyer dossier's procedure requests, oldest first.</summary>
        [MessageBodyMember]
        public CustomListDataContract<GetProcedureRequestByBuyerDossierUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }
}
