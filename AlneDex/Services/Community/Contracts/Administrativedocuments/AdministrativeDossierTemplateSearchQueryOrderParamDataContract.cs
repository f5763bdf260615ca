// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract (the values the dossier template management and its bulk action name).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.Runtime.Serialization;

    /// <summary>The AdministrativeDossierTemplateSearchQueryOrderParam values.</summary>
    [DataContract]
    public enum AdministrativeDossierTemplateSearchQueryOrderParamDataContract
    {
        [EnumMember]
        LastModifiedDateDesc,
        [EnumMember]
        Name,
        [EnumMember]
        State,
        [EnumMember]
        Name_Asc,
        [EnumMember]
        Name_Desc,
        [EnumMember]
        Description_Asc,
        [EnumMember]
        Description_Desc,
        [EnumMember]
        CountryCode_Asc,
        [EnumMember]
        CountryCode_Desc,
        [EnumMember]
        NameAsc,
        [EnumMember]
        Name_ASC,
        [EnumMember]
        Name_DESC,
        [EnumMember]
        Description_ASC,
        [EnumMember]
        Description_DESC,
        [EnumMember]
        Country_ASC,
        [EnumMember]
        Country_DESC,
    }
}
