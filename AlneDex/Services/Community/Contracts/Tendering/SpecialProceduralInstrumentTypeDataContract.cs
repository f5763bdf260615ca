// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.SpecialProceduralInstrumentTypeDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The special procedural instrument type on the wire (no caller names a value).</summary>
    [DataContract]
    public enum SpecialProceduralInstrumentTypeDataContract : int
    {
    }
}
