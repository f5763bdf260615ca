// Stand-in for the product's own code: the request message InitAdministrativeDocumentTemplateEditModelRequestMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the AdministrativeDocumentTemplateEdit screen on a document template (its id, none for a new one) and the action that opens it.</summary>
    [MessageContract]
    public class InitAdministrativeDocumentTemplateEditModelRequestMessage : RequestMessageDataContract
    {
        public InitAdministrativeDocumentTemplateEditModelRequestMessage()
        {
        }

        public InitAdministrativeDocumentTemplateEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? AdministrativeDocumentTemplateId { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
