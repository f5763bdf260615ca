// Stand-in for the product's own code: the enumeration TSAProviderIndexedSearchOrderParamDataContract of the Community Tsaproxy service, which no part ships (the values the provider management names, in both of its generator versions' names).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Values travel by member name, not by number, because the enum is a data contract with
    /// EnumMember on each member. Renaming a member breaks the other side even if its number stays
    /// the same, and an integer with no member here fails to serialize.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public enum TSAProviderIndexedSearchOrderParamDataContract
    {
        /// <summary>
        /// IdAscending is the member at 0, so a non-nullable field of this type holds IdAscending
        /// when it is never set.
        /// </summary>
        [EnumMember]
        IdAscending = 0,
        [EnumMember]
        LastModified = 1,
        [EnumMember]
        Active = 2,
        [EnumMember]
        ProviderNameAsc = 3,
        [EnumMember]
        ProviderNameDesc = 4,
        [EnumMember]
        TSTimeStampModeAsc = 5,
        [EnumMember]
        TSTimeStampModeDesc = 6,
        [EnumMember]
        ProviderCountryCodeAsc = 7,
        [EnumMember]
        ProviderCountryCodeDesc = 8,
        [EnumMember]
        ProviderServerAsc = 9,
        [EnumMember]
        ProviderServerDesc = 10,
        [EnumMember]
        BackupProvider1NameAsc = 11,
        [EnumMember]
        BackupProvider1NameDesc = 12,
        [EnumMember]
        BackupProvider2NameAsc = 13,
        [EnumMember]
        BackupProvider2NameDesc = 14,
        [EnumMember]
        ProviderActivationStateAsc = 15,
        [EnumMember]
        ProviderActivationStateDesc = 16,
        /// <summary>
        /// A second set of names starts here at 17. Each name is a separate member with its own
        /// wire name, so code that checks for 3 never matches 17, even where the names look alike.
        /// </summary>
        [EnumMember]
        ORDER_BY_PROVIDERNAME_ASC = 17,
        [EnumMember]
        ORDER_BY_PROVIDERNAME_DESC = 18,
        [EnumMember]
        ORDER_BY_TIMESTAMPFORMAT_ASC = 19,
        [EnumMember]
        ORDER_BY_TIMESTAMPFORMAT_DESC = 20,
        [EnumMember]
        ORDER_BY_PROVIDER_COUNTRY_CODE_ASC = 21,
        [EnumMember]
        ORDER_BY_PROVIDER_COUNTRY_CODE_DESC = 22,
        [EnumMember]
        ORDER_BY_SERVERURL_ASC = 23,
        [EnumMember]
        ORDER_BY_SERVERURL_DESC = 24,
        [EnumMember]
        ORDER_BY_BACKUPPROVIDERNAME1_ASC = 25,
        [EnumMember]
        ORDER_BY_BACKUPPROVIDERNAME1_DESC = 26,
        [EnumMember]
        ORDER_BY_BACKUPPROVIDERNAME2_ASC = 27,
        [EnumMember]
        ORDER_BY_BACKUPPROVIDERNAME2_DESC = 28,
        [EnumMember]
        ORDER_BY_ACTIVATIONSTATE_ASC = 29,
        /// <summary>
        /// The enum has thirty-one members in all, numbered 0 to 30 without gaps.
        /// </summary>
        [EnumMember]
        ORDER_BY_ACTIVATIONSTATE_DESC = 30
    }
}
