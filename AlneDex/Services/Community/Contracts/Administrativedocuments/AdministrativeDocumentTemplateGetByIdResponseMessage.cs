// Stand-in for the product's own code: the response message AdministrativeDocumentTemplateGetByIdResponseMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The administrative document template read (none when the id is not stored).</summary>
    [MessageContract]
    public class AdministrativeDocumentTemplateGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AdministrativeDocumentTemplateDataContract QueryResult { get; set; }
    }
}
