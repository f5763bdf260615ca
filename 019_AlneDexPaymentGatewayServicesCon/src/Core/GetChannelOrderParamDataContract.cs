/*
 * Two sort orders, by Id ascending or descending. IdASC is the zero default.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    [DataContract]
    [Serializable]
    public enum GetChannelOrderParamDataContract
    {
        [EnumMember]
        IdASC,
        [EnumMember]
        IdDESC
    }
}
