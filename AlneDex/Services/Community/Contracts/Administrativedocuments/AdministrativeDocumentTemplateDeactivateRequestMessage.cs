// Stand-in for the product's own code: the request message AdministrativeDocumentTemplateDeactivateRequestMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the document templates of the ids.</summary>
    [MessageContract]
    public class AdministrativeDocumentTemplateDeactivateRequestMessage : RequestMessageDataContract
    {
        public AdministrativeDocumentTemplateDeactivateRequestMessage()
        {
        }

        public AdministrativeDocumentTemplateDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord AdministrativeDocumentTemplatesToDeactivate { get; set; }
    }
}
