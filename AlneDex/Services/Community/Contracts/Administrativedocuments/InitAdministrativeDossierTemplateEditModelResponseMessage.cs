// Stand-in for the product's own code: the response message InitAdministrativeDossierTemplateEditModelResponseMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The dossier templates that the AdministrativeDossierTemplateEdit screen edits.</summary>
    [MessageContract]
    public class InitAdministrativeDossierTemplateEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AdministrativeDossierTemplateDataContract AdministrativeDossierTemplate { get; set; }

        [MessageBodyMember]
        public AdministrativeDossierTemplateDataContract CurrentAdministrativeDossierTemplate { get; set; }
    }
}
