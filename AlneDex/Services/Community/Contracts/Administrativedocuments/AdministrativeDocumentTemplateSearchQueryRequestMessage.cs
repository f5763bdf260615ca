// Stand-in for the product's own code: the request message AdministrativeDocumentTemplateSearchQueryRequestMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Looks for the document templates that match the search parameters.</summary>
    [MessageContract]
    public class AdministrativeDocumentTemplateSearchQueryRequestMessage : RequestMessageDataContract
    {
        public AdministrativeDocumentTemplateSearchQueryRequestMessage()
        {
        }

        public AdministrativeDocumentTemplateSearchQueryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract QueryParameters { get; set; }
    }
}
