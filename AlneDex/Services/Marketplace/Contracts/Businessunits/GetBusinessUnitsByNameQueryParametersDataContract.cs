// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByNameQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Businessunits
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get business units by name query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetBusinessUnitsByNameQueryParametersDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        // The name searched, with the wildcards (%) of the search.
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int? StartIdx { get; set; }

        [DataMember]
        public int? EndIdx { get; set; }
    }
}
