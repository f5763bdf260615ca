// Stand-in for the product's own code: the request message AdministrativeDossierTemplateDeactivateRequestMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the dossier templates of the ids.</summary>
    [MessageContract]
    public class AdministrativeDossierTemplateDeactivateRequestMessage : RequestMessageDataContract
    {
        public AdministrativeDossierTemplateDeactivateRequestMessage()
        {
        }

        public AdministrativeDossierTemplateDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord AdministrativeDossierTemplatesToDeactivate { get; set; }
    }
}
