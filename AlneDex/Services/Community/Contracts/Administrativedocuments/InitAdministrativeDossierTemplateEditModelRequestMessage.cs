// Stand-in for the product's own code: the request message InitAdministrativeDossierTemplateEditModelRequestMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the AdministrativeDossierTemplateEdit screen on a dossier template (its id; none for a new one) and the action that opens it.</summary>
    [MessageContract]
    public class InitAdministrativeDossierTemplateEditModelRequestMessage : RequestMessageDataContract
    {
        public InitAdministrativeDossierTemplateEditModelRequestMessage()
        {
        }

        public InitAdministrativeDossierTemplateEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? AdministrativeDossierTemplateId { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
