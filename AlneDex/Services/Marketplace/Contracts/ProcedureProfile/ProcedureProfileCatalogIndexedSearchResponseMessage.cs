// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the procedure profile catalog indexed search operation.</summary>
    [MessageContract]
    public class ProcedureProfileCatalogIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of catalogs found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
