// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.AwardReportTypeDataContract,
// whether a supplier's award report awards the whole of the supplier's reply or a part of it (part 024's award edit labels and offers
// its total and partial award buttons by it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum AwardReportTypeDataContract
    {
        [EnumMember]
        TotalAward,
        [EnumMember]
        PartialAward
    }
}
