// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ImportMultipleLotsModeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The import multiple lots mode data contract values.</summary>
    [DataContract]
    public enum ImportMultipleLotsModeDataContract
    {
        [EnumMember]
        MERGE
    }
}
