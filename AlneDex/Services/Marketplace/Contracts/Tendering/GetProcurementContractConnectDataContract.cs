// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetProcurementContractConnectDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get procurement contract connect on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetProcurementContractConnectDataContract
    {
    }
}
