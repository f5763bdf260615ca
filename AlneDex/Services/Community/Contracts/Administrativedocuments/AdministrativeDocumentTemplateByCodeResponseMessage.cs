// Stand-in for the product's own code: the response message AdministrativeDocumentTemplateByCodeResponseMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The document templates found.</summary>
    [MessageContract]
    public class AdministrativeDocumentTemplateByCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDocumentTemplateByCodeQueryResultSetDataContract> QueryResult { get; set; }
    }
}
