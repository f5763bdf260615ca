// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.GetCompanyCodeByPCICodeQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The company code found for an external code on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetCompanyCodeByPCICodeQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string Code { get; set; }
    }
}
