/*
 * Sort orders for an account search: eight keys, each with an ascending and a descending member,
 * sixteen in all. This enum also has the AccountScope pair, which the by-company-code enum lacks.
 * AccountRefASC comes first, so it is the zero default. Renaming a member breaks callers, and
 * reordering members changes their integer values.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    [DataContract]
    [Serializable]
    public enum AccountSearchOrderParamDataContract
    {
        [EnumMember]
        AccountRefASC,
        [EnumMember]
        AccountRefDESC,
        [EnumMember]
        AccountRef_CZ_ASC,
        [EnumMember]
        AccountRef_CZ_DESC,
        [EnumMember]
        NameASC,
        [EnumMember]
        NameDESC,
        [EnumMember]
        Name_CZ_ASC,
        [EnumMember]
        Name_CZ_DESC,
        [EnumMember]
        CreateDateASC,
        [EnumMember]
        CreateDateDESC,
        [EnumMember]
        AccountScopeASC,
        [EnumMember]
        AccountScopeDESC,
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
