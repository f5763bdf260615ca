// Stand-in for the product's own code: the response message AdministrativeDocumentTemplateSearchQueryResponseMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The document templates found.</summary>
    [MessageContract]
    public class AdministrativeDocumentTemplateSearchQueryResponseMessage : ResponseMessageDataContract
    {

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract> QueryResult { get; set; }
    }
}
