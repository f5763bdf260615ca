// Stand-in for the product's own code: the request message CUDAdministrativeDocumentTemplateRequestMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes administrative document templates.</summary>
    [MessageContract]
    public class CUDAdministrativeDocumentTemplateRequestMessage : RequestMessageDataContract
    {
        public CUDAdministrativeDocumentTemplateRequestMessage()
        {
        }

        public CUDAdministrativeDocumentTemplateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDocumentTemplateCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDocumentTemplateUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
