// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.WarrantySubTypeDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The warranty sub type on the wire (no caller names a value).</summary>
    [DataContract]
    public enum WarrantySubTypeDataContract : int
    {
    }
}
