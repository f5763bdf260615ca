// Stand-in for the product's own contracts (no part ships them): the values AlneDex.Services.Community.Contracts.Tendering.WarrantyPurposeTypeDataContract (no caller names one).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The purposes a warranty is asked for.</summary>
    [DataContract]
    public enum WarrantyPurposeTypeDataContract
    {
    }
}
