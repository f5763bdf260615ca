// Stand-in for the product's own code: the orders of the credit pack search of the Community Credits service.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System.Runtime.Serialization;

    /// <summary>
    /// The credit pack search orders, passed in
    /// CreditPackSearchQueryParametersDataContract.OrderParam; the namespace string is part of the
    /// type's wire name, so the client and the service must keep it identical.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Credits")]
    public enum CreditPackSearchOrderParamDataContract
    {
        /// <summary>
        /// DefaultOrder is pinned to 0 and each later member counts up from it, so PackName_ASC is
        /// 1 and CreditsType_DESC is 19. Inserting a member shifts every later number.
        /// </summary>
        [EnumMember] DefaultOrder = 0,
        [EnumMember] PackName_ASC,
        [EnumMember] PackName_DESC,
        [EnumMember] Description_ASC,
        [EnumMember] Description_DESC,
        [EnumMember] NrCredits_ASC,
        [EnumMember] NrCredits_DESC,
        [EnumMember] PackPrice_ASC,
        [EnumMember] PackPrice_DESC,
        [EnumMember] StartDate_ASC,
        [EnumMember] StartDate_DESC,
        [EnumMember] EndDate_ASC,
        [EnumMember] EndDate_DESC,
        [EnumMember] NrDays_ASC,
        [EnumMember] NrDays_DESC,
        [EnumMember] Status_ASC,
        [EnumMember] Status_DESC,
        /// <summary>
        /// LastModifiedDesc has no ascending partner, and its casing differs from the _ASC/_DESC
        /// members. Keep the spelling as it is, since the member names are what go on the wire.
        /// </summary>
        [EnumMember] LastModifiedDesc,
        [EnumMember] CreditsType_ASC,
        [EnumMember] CreditsType_DESC,
    }
}
