// Stand-in for the product's own code: the request message InitAdministrativeDossierTemplateDisplayModelRequestMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the AdministrativeDossierTemplateDisplay screen on a dossier template (its id) and the action that opens it.</summary>
    [MessageContract]
    public class InitAdministrativeDossierTemplateDisplayModelRequestMessage : RequestMessageDataContract
    {
        public InitAdministrativeDossierTemplateDisplayModelRequestMessage()
        {
        }

        public InitAdministrativeDossierTemplateDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? AdministrativeDossierTemplateId { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
