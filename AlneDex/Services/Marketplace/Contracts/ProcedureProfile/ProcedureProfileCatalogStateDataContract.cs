// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.Runtime.Serialization;

    /// <summary>The procedure profile catalog state data contract values.</summary>
    [DataContract]
    public enum ProcedureProfileCatalogStateDataContract
    {
        [EnumMember]
        Active,
        [EnumMember]
        Destroyed,
        [EnumMember]
        Draft,
        [EnumMember]
        Inactive,
        [EnumMember]
        Opened,
        [EnumMember]
        Published,
        [EnumMember]
        ReviewRequired
    }
}
