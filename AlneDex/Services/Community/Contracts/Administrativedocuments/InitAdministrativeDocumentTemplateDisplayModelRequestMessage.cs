// Stand-in for the product's own code: the request message InitAdministrativeDocumentTemplateDisplayModelRequestMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the AdministrativeDocumentTemplateDisplay screen on a document template (its id) and the action that opens it.</summary>
    [MessageContract]
    public class InitAdministrativeDocumentTemplateDisplayModelRequestMessage : RequestMessageDataContract
    {
        public InitAdministrativeDocumentTemplateDisplayModelRequestMessage()
        {
        }

        public InitAdministrativeDocumentTemplateDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? AdministrativeDocumentTemplateId { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
