// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The procurement contract type on the wire.</summary>
    [DataContract]
    public enum ProcurementContractTypeDataContract
    {
    }
}
