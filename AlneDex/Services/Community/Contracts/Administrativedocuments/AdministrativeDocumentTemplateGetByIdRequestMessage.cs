// Stand-in for the product's own code: the request message AdministrativeDocumentTemplateGetByIdRequestMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one administrative document template by its id.</summary>
    [MessageContract]
    public class AdministrativeDocumentTemplateGetByIdRequestMessage : RequestMessageDataContract
    {
        public AdministrativeDocumentTemplateGetByIdRequestMessage()
        {
        }

        public AdministrativeDocumentTemplateGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
