// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryOrderParamDataContract (the values the document template management names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.Runtime.Serialization;

    /// <summary>The AdministrativeDocumentTemplateSearchQueryOrderParam values.</summary>
    [DataContract]
    public enum AdministrativeDocumentTemplateSearchQueryOrderParamDataContract
    {
        [EnumMember]
        NAME_ASC,
        [EnumMember]
        NAME_DESC,
        [EnumMember]
        NameCol_Asc,
        [EnumMember]
        NameCol_Desc,
        [EnumMember]
        CreatedDate,
        [EnumMember]
        LastChangedDate,
        [EnumMember]
        Version,
        // The order the document template bulk action sets by default and on a reset, which it gives by its number (9) only.
        [EnumMember]
        DefaultOrder = 9,
    }
}
