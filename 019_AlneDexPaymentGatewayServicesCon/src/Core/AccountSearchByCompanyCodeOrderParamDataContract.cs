/*
 * Sort orders for an account search by company code, with an ascending and a descending member for
 * each of seven keys. Unset, a field of this type holds NameASC, the first and zero-valued member.
 * The serializer sends member names, so renaming a member breaks callers.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    [DataContract]
    [Serializable]
    public enum AccountSearchByCompanyCodeOrderParamDataContract
    {
        [EnumMember]
        NameASC,
        [EnumMember]
        NameDESC,
        [EnumMember]
        Name_CZ_ASC,
        [EnumMember]
        Name_CZ_DESC,
        [EnumMember]
        AccountRefASC,
        [EnumMember]
        AccountRefDESC,
        [EnumMember]
        AccountRef_CZ_ASC,
        [EnumMember]
        AccountRef_CZ_DESC,
        [EnumMember]
        CreateDateASC,
        [EnumMember]
        CreateDateDESC,
        [EnumMember]
        ActivationStateASC,
        [EnumMember]
        ActivationStateDESC,
        [EnumMember]
        VersionDateASC,
        [EnumMember]
        VersionDateDESC
    }
}
