// Stand-in for the product's own code: the request message AdministrativeDossierTemplateSearchQueryRequestMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Looks for the dossier templates that match the search parameters.</summary>
    [MessageContract]
    public class AdministrativeDossierTemplateSearchQueryRequestMessage : RequestMessageDataContract
    {
        public AdministrativeDossierTemplateSearchQueryRequestMessage()
        {
        }

        public AdministrativeDossierTemplateSearchQueryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AdministrativeDossierTemplateSearchQueryQueryParametersDataContract QueryParameters { get; set; }
    }
}
