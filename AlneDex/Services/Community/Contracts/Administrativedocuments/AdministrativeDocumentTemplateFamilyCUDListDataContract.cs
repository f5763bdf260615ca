// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyCUDListDataContract.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The document template families created, changed and deleted in one save.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDocumentTemplateFamilyCUDListDataContract : CUDListDataContract<AdministrativeDocumentTemplateFamilyCreateDataContract, AdministrativeDocumentTemplateFamilyUpdateDataContract>
    {
    }
}
