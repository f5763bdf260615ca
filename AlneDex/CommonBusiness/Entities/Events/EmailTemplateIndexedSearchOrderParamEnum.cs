// Stand-in for the product's own code: EmailTemplateIndexedSearchOrderParamEnum, the entity twin of the contract's EmailTemplateIndexedSearchOrderParamDataContract.
namespace AlneDex.CommonBusiness.Entities.Events
{
    public enum EmailTemplateIndexedSearchOrderParamEnum
    {
        Active = 0,
        Code = 1,
        DO_NOT_DELETE_ASC = 2,
        DO_NOT_DELETE_DESC = 3,
        EventClassName = 4,
        ID_ASC = 5,
        ID_DESC = 6,
        LANGUAGE_ASC = 7,
        LANGUAGE_DESC = 8,
        Language = 9,
        LastUpdated = 10,
        NAME_ASC = 11,
        NAME_DESC = 12,
        Name = 13,
        Recipients = 14,
        Subject = 15,
        SubscriptionCount = 16,
        TYPE_ASC = 17,
        TYPE_DESC = 18,
        TestRecipients = 19,
        // The template management's modification date header, oldest change first (part 028's VersionDateASC).
        VersionDateASC = 20,
    }
}
