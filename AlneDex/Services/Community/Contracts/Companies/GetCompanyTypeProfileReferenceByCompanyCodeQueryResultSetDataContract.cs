// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The reference of a company's type profile, found by the company's code.</summary>
    [Serializable]
    [DataContract]
    public class GetCompanyTypeProfileReferenceByCompanyCodeQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string Reference { get; set; }
    }
}
