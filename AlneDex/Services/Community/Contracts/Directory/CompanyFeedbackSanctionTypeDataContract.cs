// Stand-in for the product's own code: the values CompanyFeedbackSanctionTypeDataContract of the Community Directory service, which no part ships (the values the Directory screens name).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.Runtime.Serialization;

    /// <summary>The kinds of sanction a feedback record applies.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Directory")]
    public enum CompanyFeedbackSanctionTypeDataContract
    {
        [EnumMember]
        Fine,
        [EnumMember]
        FinancialPenalty,
        [EnumMember]
        Compensation,
        [EnumMember]
        PaymentDefault,
        [EnumMember]
        FinalPaymentDefault,
        [EnumMember]
        Expulsion,
        [EnumMember]
        Other
    }
}
