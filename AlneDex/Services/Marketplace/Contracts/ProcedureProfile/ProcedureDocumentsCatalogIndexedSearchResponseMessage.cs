// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the procedure documents catalog indexed search operation.</summary>
    [MessageContract]
    public class ProcedureDocumentsCatalogIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of catalogs found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<ProcedureDocumentsCatalogIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
