// Stand-in for the product's own contracts (no part ships them): the orders of the procedure request search (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ProcedureRequestSearchOrderParamDataContract
    {
        [EnumMember]
        NONE,
        [EnumMember]
        LAST_TIME_MODIFIED,
        [EnumMember]
        ReferenceASC,
        [EnumMember]
        ReferenceDESC,
        [EnumMember]
        NameASC,
        [EnumMember]
        NameDESC,
        [EnumMember]
        ProcedureProfileLabelASC,
        [EnumMember]
        ProcedureProfileLabelDESC,
        [EnumMember]
        RequestOnlinePublishingDateASC,
        [EnumMember]
        RequestOnlinePublishingDateDESC,
        [EnumMember]
        DueDateForReceivingRepliesASC,
        [EnumMember]
        DueDateForReceivingRepliesDESC
    }
}
