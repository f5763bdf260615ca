// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByNameQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Businessunits
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get business units by name query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetBusinessUnitsByNameQueryResultSetDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
