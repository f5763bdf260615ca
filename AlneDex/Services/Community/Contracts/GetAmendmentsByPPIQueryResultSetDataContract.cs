// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.GetAmendmentsByPPIQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get amendments by ppi query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetAmendmentsByPPIQueryResultSetDataContract
    {
    }
}
