// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.WarrantyStateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The warranty state on the wire (no caller names a value).</summary>
    [DataContract]
    public enum WarrantyStateDataContract : int
    {
    }
}
