// Stand-in for the product's own code: the request message AdministrativeDossierTemplateGetByIdRequestMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one administrative dossier template by its id.</summary>
    [MessageContract]
    public class AdministrativeDossierTemplateGetByIdRequestMessage : RequestMessageDataContract
    {
        public AdministrativeDossierTemplateGetByIdRequestMessage()
        {
        }

        public AdministrativeDossierTemplateGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
