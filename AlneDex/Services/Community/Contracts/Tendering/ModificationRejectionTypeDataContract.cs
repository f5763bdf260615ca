// Stand-in for the product's own contracts (no part ships them): the enumeration ModificationRejectionTypeDataContract, the kind of a
// modification rejection log; no file names a value of it, so it declares none.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The kind of a modification rejection log.</summary>
    [DataContract]
    public enum ModificationRejectionTypeDataContract
    {
    }
}
