// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.CompanyGenericInformationDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A company's generic information (code, name, contact and DUNS number), on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CompanyGenericInformationDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Common.ContactDataContract Contact { get; set; }

        [DataMember]
        public string DUNS { get; set; }
    }
}
