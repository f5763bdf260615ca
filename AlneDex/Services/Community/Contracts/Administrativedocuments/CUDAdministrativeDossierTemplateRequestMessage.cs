// Stand-in for the product's own code: the request message CUDAdministrativeDossierTemplateRequestMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes administrative dossier templates.</summary>
    [MessageContract]
    public class CUDAdministrativeDossierTemplateRequestMessage : RequestMessageDataContract
    {
        public CUDAdministrativeDossierTemplateRequestMessage()
        {
        }

        public CUDAdministrativeDossierTemplateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDossierTemplateCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDossierTemplateUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
