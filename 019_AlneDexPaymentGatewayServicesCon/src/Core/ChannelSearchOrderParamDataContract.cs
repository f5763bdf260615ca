/*
 * Sort orders for a channel search: four keys, each with ascending and descending members.
 * PaymentChannelASC is first and so is the zero default. Every member carries EnumMember, which
 * the serializer needs in order to send it.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    [DataContract]
    [Serializable]
    public enum ChannelSearchOrderParamDataContract
    {
        [EnumMember]
        PaymentChannelASC,
        [EnumMember]
        PaymentChannelDESC,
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
