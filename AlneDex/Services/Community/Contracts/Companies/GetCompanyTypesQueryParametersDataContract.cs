// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.GetCompanyTypesQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The parameters of the company types query on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetCompanyTypesQueryParametersDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string TypeCountryCode { get; set; }

        [DataMember]
        public WantToDODataContract WantToDO { get; set; }

        [DataMember]
        public ScopeDataContract Scope { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract State { get; set; }
    }
}
