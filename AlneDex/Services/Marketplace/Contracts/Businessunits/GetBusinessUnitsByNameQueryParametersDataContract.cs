// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByNameQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Businessunits
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get business units by name query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetBusinessUnitsByNameQueryParametersDataContract
    {
    }
}
