// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.GetAllGroupCompaniesQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get all group companies query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetAllGroupCompaniesQueryResultSetDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
