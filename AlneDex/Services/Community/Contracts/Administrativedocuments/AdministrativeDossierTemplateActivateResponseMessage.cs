// Stand-in for the product's own code: the response message AdministrativeDossierTemplateActivateResponseMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer to the activate.</summary>
    [MessageContract]
    public class AdministrativeDossierTemplateActivateResponseMessage : ResponseMessageDataContract
    {
    }
}
