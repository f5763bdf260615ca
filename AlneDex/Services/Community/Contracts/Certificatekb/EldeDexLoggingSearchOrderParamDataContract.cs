// Stand-in for the product's own code: the enumeration EldeDexLoggingSearchOrderParamDataContract of the Community Certificatekb service, which no part ships (the values of part 012's copy of the same contract, then those the management screen names besides).
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public enum EldeDexLoggingSearchOrderParamDataContract
    {
        [EnumMember]
        IdASC = 0,
        [EnumMember]
        IdDESC = 1,
        [EnumMember]
        UserCodeASC = 2,
        [EnumMember]
        UserCodeDESC = 3,
        [EnumMember]
        UserDisplayNameASC = 4,
        [EnumMember]
        UserDisplayNameDESC = 5,
        [EnumMember]
        UserDisplayName_CZ_ASC = 6,
        [EnumMember]
        UserDisplayName_CZ_DESC = 7,
        [EnumMember]
        DocumentReferenceASC = 8,
        [EnumMember]
        DocumentReferenceDESC = 9,
        [EnumMember]
        DocumentUniqueIdentifierASC = 10,
        [EnumMember]
        DocumentUniqueIdentifierDESC = 11,
        [EnumMember]
        DocumentTypeASC = 12,
        [EnumMember]
        DocumentTypeDESC = 13,
        [EnumMember]
        ActionTypeASC = 14,
        [EnumMember]
        ActionTypeDESC = 15,
        [EnumMember]
        ActionDescriptionASC = 16,
        [EnumMember]
        ActionDescriptionDESC = 17,
        [EnumMember]
        LogDateASC = 18,
        [EnumMember]
        LogDateDESC = 19,
        [EnumMember]
        AllOrder = 20,
        [EnumMember]
        MostRecent = 21,
        [EnumMember]
        SearchByActionDateDesc = 22,
    }
}
