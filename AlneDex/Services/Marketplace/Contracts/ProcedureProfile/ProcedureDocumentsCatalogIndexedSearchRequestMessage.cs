// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the procedure documents catalog indexed search operation.</summary>
    [MessageContract]
    public class ProcedureDocumentsCatalogIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public ProcedureDocumentsCatalogIndexedSearchRequestMessage()
        {
        }

        /// <summary>A search of the procedure documents catalogs with the caller's context.</summary>
        public ProcedureDocumentsCatalogIndexedSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ProcedureDocumentsCatalogIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
