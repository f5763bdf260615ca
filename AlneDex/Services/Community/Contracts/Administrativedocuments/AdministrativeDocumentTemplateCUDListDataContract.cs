// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateCUDListDataContract.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The administrative document template entries created, changed and deleted in one save.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDocumentTemplateCUDListDataContract : CUDListDataContract<AdministrativeDocumentTemplateCreateDataContract, AdministrativeDocumentTemplateUpdateDataContract>
    {
    }
}
