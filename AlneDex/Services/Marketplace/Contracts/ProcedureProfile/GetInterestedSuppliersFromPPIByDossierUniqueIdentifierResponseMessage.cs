// Stand-in for the product's own code: the response message GetInterestedSuppliersFromPPIByDossierUniqueIdentifierResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The suppliers interested in a dossier's procedure.</summary>
    [MessageContract]
    public class GetInterestedSuppliersFromPPIByDossierUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; }
    }
}
