// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Categories.GetActiveCategorizationSystemsQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get active categorization systems query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetActiveCategorizationSystemsQueryResultSetDataContract
    {
        /// <summary>Identifies the row within one response.</summary>
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string UniqueName { get; set; }
    }
}
