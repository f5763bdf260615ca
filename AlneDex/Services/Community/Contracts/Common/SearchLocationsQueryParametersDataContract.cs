// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.SearchLocationsQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The location search's criteria: the company, address and zip code patterns and the rows wanted.</summary>
    [Serializable]
    [DataContract]
    public class SearchLocationsQueryParametersDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public int? StartIdx { get; set; }

        [DataMember]
        public int? EndIdx { get; set; }

        // The members the models adapter's piece CommonModelsAdapter.TransformErrorMessageDataContract.cs fills besides (part
        // 004's directory management reads that piece).
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string LocationCode { get; set; }

        [DataMember]
        public SearchLocationsOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public bool? GetAuditFields { get; set; }
    }
}
