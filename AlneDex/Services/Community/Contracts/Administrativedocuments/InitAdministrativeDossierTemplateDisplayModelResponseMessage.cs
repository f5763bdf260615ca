// Stand-in for the product's own code: the response message InitAdministrativeDossierTemplateDisplayModelResponseMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The dossier templates that the AdministrativeDossierTemplateDisplay screen shows.</summary>
    [MessageContract]
    public class InitAdministrativeDossierTemplateDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AdministrativeDossierTemplateDataContract AdministrativeDossierTemplate { get; set; }

        [MessageBodyMember]
        public AdministrativeDossierTemplateDataContract CurrentAdministrativeDossierTemplate { get; set; }
    }
}
