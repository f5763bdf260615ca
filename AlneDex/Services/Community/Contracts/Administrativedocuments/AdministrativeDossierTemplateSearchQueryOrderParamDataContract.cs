// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract (no value is named by the screens in the build).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.Runtime.Serialization;

    /// <summary>The AdministrativeDossierTemplateSearchQueryOrderParam values.</summary>
    [DataContract]
    public enum AdministrativeDossierTemplateSearchQueryOrderParamDataContract
    {
    }
}
