// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.GetComparativeAnalysisByPPIQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get comparative analysis by ppi query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetComparativeAnalysisByPPIQueryResultSetDataContract
    {
    }
}
