// Stand-in for the product's own code: TermsOfUseSearchOrderParamDataContract of the Community administration service, which no part ships; its values are
// those the screens' code names: the terms of use management's column orders (its header links name them by column and
// direction), its folders' orders and its latest-modified order.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public enum TermsOfUseSearchOrderParamDataContract
    {
        [EnumMember]
        NameAsc,
        [EnumMember]
        NameDesc,
        [EnumMember]
        TargetAsc,
        [EnumMember]
        TargetDesc,
        [EnumMember]
        PublishDateAsc,
        [EnumMember]
        PublishDateDesc,
        [EnumMember]
        NameASC,
        [EnumMember]
        LastModifyingUserNameDESC,
        [EnumMember]
        by_ModifiedDate
    }
}
