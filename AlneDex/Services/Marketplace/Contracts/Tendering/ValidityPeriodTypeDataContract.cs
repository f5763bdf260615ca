// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ValidityPeriodTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The kinds of a reply's validity period (part 024's negotiation reply edit offers them as the service lists them, by
    /// their number); their names are not in the first commit.</summary>
    [DataContract]
    public enum ValidityPeriodTypeDataContract
    {
    }
}
