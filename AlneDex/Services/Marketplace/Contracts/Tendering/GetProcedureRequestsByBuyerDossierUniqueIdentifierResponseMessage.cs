// Stand-in for the product's own code: the response message GetProcedureRequestsByBuyerDossierUniqueIdentifierResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The procedure requests of the buyer dossier asked for.</summary>
    [MessageContract]
    public class GetProcedureRequestsByBuyerDossierUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ProcedureRequestDataContract> QueryResult { get; set; }
    }
}
