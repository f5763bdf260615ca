// Stand-in for the product's own code: the request message AdministrativeDossierTemplateActivateRequestMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the dossier templates of the ids.</summary>
    [MessageContract]
    public class AdministrativeDossierTemplateActivateRequestMessage : RequestMessageDataContract
    {
        public AdministrativeDossierTemplateActivateRequestMessage()
        {
        }

        public AdministrativeDossierTemplateActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord AdministrativeDossierTemplatesToActivate { get; set; }
    }
}
