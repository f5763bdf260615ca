// Stand-in for the product's own contracts (no part ships them): the orders of the request amendment search (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum RequestAmendmentIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        None,
        [EnumMember]
        MODIFICATIONDESC,
        [EnumMember]
        GENERALDESC,
        [EnumMember]
        UniqueIdentifierASC,
        [EnumMember]
        UniqueIdentifierDESC,
        [EnumMember]
        ReferenceASC,
        [EnumMember]
        ReferenceDESC,
        [EnumMember]
        NameASC,
        [EnumMember]
        NameDESC,
        [EnumMember]
        CreateDateASC,
        [EnumMember]
        CreateDateDESC,
        [EnumMember]
        StateASC,
        [EnumMember]
        StateDESC
    }
}
