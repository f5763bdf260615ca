// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the procedure type validation catalog indexed search operation.</summary>
    [MessageContract]
    public class ProcedureTypeValidationCatalogIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public ProcedureTypeValidationCatalogIndexedSearchRequestMessage()
        {
        }

        /// <summary>A search of the procedure type validation catalogs with the caller's context.</summary>
        public ProcedureTypeValidationCatalogIndexedSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ProcedureTypeValidationCatalogIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
