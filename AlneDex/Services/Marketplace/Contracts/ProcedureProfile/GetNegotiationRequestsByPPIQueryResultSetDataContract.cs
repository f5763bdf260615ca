// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetNegotiationRequestsByPPIQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get negotiation requests by ppi query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetNegotiationRequestsByPPIQueryResultSetDataContract
    {
    }
}
