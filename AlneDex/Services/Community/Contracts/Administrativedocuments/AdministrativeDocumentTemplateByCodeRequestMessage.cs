// Stand-in for the product's own code: the request message AdministrativeDocumentTemplateByCodeRequestMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Looks for the document templates of a code (other than the template of an id).</summary>
    [MessageContract]
    public class AdministrativeDocumentTemplateByCodeRequestMessage : RequestMessageDataContract
    {
        public AdministrativeDocumentTemplateByCodeRequestMessage()
        {
        }

        public AdministrativeDocumentTemplateByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AdministrativeDocumentTemplateByCodeQueryParametersDataContract QueryParameters { get; set; }
    }
}
