// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCUDListDataContract.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The administrative dossier templates created, changed and deleted in one save.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDossierTemplateCUDListDataContract : CUDListDataContract<AdministrativeDossierTemplateCreateDataContract, AdministrativeDossierTemplateUpdateDataContract>
    {
    }
}
