// Stand-in for the product's own code: the response message AdministrativeDossierTemplateSearchQueryResponseMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The dossier templates found.</summary>
    [MessageContract]
    public class AdministrativeDossierTemplateSearchQueryResponseMessage : ResponseMessageDataContract
    {

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract> QueryResult { get; set; }
    }
}
