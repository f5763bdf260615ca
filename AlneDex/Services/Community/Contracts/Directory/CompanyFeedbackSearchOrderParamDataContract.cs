// Stand-in for the product's own code: the values CompanyFeedbackSearchOrderParamDataContract of the Community Directory service, which no part ships (the values its callers name).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.Runtime.Serialization;

    /// <summary>The orders of the company feedback search: last modified first (or last), issue date, end date.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Directory")]
    public enum CompanyFeedbackSearchOrderParamDataContract
    {
        [EnumMember]
        LastModified,

        [EnumMember]
        LastModifiedAsc,

        [EnumMember]
        IssueDateASC,

        [EnumMember]
        IssueDateDESC,

        [EnumMember]
        EndDateASC,

        [EnumMember]
        EndDateDESC,
    }
}
