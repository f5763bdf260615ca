/*
 * Serializable enumeration of account scopes, Pay, Receive or Both, exchanged by member name
 * through data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{

    /// <summary>
    /// Domain Object AccountScope Enumeration
    /// </summary>
    [DataContract]
    [Serializable]
    public enum AccountScopesDataContract
    {
        [EnumMember]
        Pay,
        [EnumMember]
        Receive,
        [EnumMember]
        Both
    }
}
