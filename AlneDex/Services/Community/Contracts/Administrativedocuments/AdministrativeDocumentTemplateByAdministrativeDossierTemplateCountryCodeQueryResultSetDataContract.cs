// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The administrative document template by administrative dossier template country code query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract
    {
    }
}
