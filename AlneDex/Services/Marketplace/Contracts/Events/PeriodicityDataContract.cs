// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Events.PeriodicityDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Events
{
    using System.Runtime.Serialization;

    /// <summary>The periodicity data contract values.</summary>
    [DataContract]
    public enum PeriodicityDataContract
    {

    }
}
