// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyDataContract.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The administrative document template family on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDocumentTemplateFamilyDataContract
    {
    }
}
