// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.GetCompanyGroupsByCodeQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get company groups by code query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetCompanyGroupsByCodeQueryResultSetDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public long? CompanyId { get; set; }

        [DataMember]
        public string IBAN { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public DateTime? RegistrationDate { get; set; }

        [DataMember]
        public string VAT { get; set; }
    }
}
