// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The procurement contract modification state data contract values.</summary>
    [DataContract]
    public enum ProcurementContractModificationStateDataContract
    {
        [EnumMember]
        AcceptedBySupplier,
        [EnumMember]
        InEdition
    }
}
