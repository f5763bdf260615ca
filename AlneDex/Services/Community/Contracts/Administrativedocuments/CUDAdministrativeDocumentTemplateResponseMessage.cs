// Stand-in for the product's own code: the response message CUDAdministrativeDocumentTemplateResponseMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The administrative document templates created and changed, as stored.</summary>
    [MessageContract]
    public class CUDAdministrativeDocumentTemplateResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDocumentTemplateCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDocumentTemplateUpdateDataContract> UpdatedEntities { get; set; }
    }
}
