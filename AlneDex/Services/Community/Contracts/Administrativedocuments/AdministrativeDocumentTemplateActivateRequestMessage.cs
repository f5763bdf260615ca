// Stand-in for the product's own code: the request message AdministrativeDocumentTemplateActivateRequestMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the document templates of the ids.</summary>
    [MessageContract]
    public class AdministrativeDocumentTemplateActivateRequestMessage : RequestMessageDataContract
    {
        public AdministrativeDocumentTemplateActivateRequestMessage()
        {
        }

        public AdministrativeDocumentTemplateActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord AdministrativeDocumentTemplatesToActivate { get; set; }
    }
}
