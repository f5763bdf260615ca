// Stand-in for the product's own code: the response message AdministrativeDossierTemplateGetByIdResponseMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The administrative dossier template read (none when the id is not stored).</summary>
    [MessageContract]
    public class AdministrativeDossierTemplateGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AdministrativeDossierTemplateDataContract QueryResult { get; set; }
    }
}
