// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The duration type lov data contract values.</summary>
    [DataContract]
    public enum DurationTypeLovDataContract
    {

    }
}
