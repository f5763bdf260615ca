// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the procedure type validation catalog indexed search operation.</summary>
    [MessageContract]
    public class ProcedureTypeValidationCatalogIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of catalogs found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<ProcedureTypeValidationCatalogIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
