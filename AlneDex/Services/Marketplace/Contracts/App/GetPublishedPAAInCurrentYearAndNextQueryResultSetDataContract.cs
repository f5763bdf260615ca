// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.GetPublishedPAAInCurrentYearAndNextQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get published paa in current year and next query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetPublishedPAAInCurrentYearAndNextQueryResultSetDataContract
    {
    }
}
