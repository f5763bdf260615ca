// Stand-in for the product's own code: the values CompanyFeedbackTypeDataContract of the Community Directory service, which no part ships (the values the Directory screens name).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.Runtime.Serialization;

    /// <summary>The kinds of company feedback record.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Directory")]
    public enum CompanyFeedbackTypeDataContract
    {
        [EnumMember]
        Sanction,
        [EnumMember]
        SanctionPenalty,
        [EnumMember]
        Procedure,
        [EnumMember]
        GiftFromForeignCountry,
        [EnumMember]
        Type,
        // The kinds that the company feedback review's rows show their motive and sanction type for.
        [EnumMember]
        Inability,
        [EnumMember]
        Type_1
    }
}
