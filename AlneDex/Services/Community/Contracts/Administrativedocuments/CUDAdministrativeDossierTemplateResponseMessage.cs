// Stand-in for the product's own code: the response message CUDAdministrativeDossierTemplateResponseMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The administrative dossier templates created and changed, as stored.</summary>
    [MessageContract]
    public class CUDAdministrativeDossierTemplateResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDossierTemplateCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDossierTemplateUpdateDataContract> UpdatedEntities { get; set; }
    }
}
