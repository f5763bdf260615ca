// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the procedure profile catalog indexed search operation.</summary>
    [MessageContract]
    public class ProcedureProfileCatalogIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public ProcedureProfileCatalogIndexedSearchRequestMessage()
        {
        }

        /// <summary>A search of the procedure profile catalogs with the caller's context.</summary>
        public ProcedureProfileCatalogIndexedSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ProcedureProfileCatalogIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
