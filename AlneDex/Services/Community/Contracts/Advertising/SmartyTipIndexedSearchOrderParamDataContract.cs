// Stand-in for the product's own code: the enumeration SmartyTipIndexedSearchOrderParamDataContract of the Community Advertising service, which no part ships (the values its callers name).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public enum SmartyTipIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        CreationDateDesc,
        [EnumMember]
        LastModified,
        [EnumMember]
        Name,
        [EnumMember]
        SVC,
        [EnumMember]
        TitleASC,
        [EnumMember]
        TitleDESC,
        // The orders by title as the smarty tip bulk action's grid header compares them.
        [EnumMember]
        SVC_TIP_TITLE_ASC,
        [EnumMember]
        SVC_TIP_TITLE_DESC,
        // The order the smarty tip bulk action's search takes by default (its number 9): the last modified first, as the management's
        // default order.
        [EnumMember]
        LastModifiedDESC = 9,
    }
}
