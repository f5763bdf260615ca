// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.ReportDetailTypeDataContract,
// the side an award report detail is of (the values its callers name).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ReportDetailTypeDataContract
    {
        [EnumMember]
        Buyer,
        [EnumMember]
        Supplier,
        // Named by part 024's contract notice view (rendered or handled as the enumeration's default).
        AwardReport,
        ScoreSheet
    }
}
