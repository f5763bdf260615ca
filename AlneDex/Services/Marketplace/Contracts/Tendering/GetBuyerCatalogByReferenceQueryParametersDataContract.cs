// Stand-in for the product's own contracts (no part ships them): the parameters of the look-up of a buyer catalogue by its reference
// within a company, as part 024's buyer catalogue edit sets them before a save.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetBuyerCatalogByReferenceQueryParametersDataContract
    {
        [DataMember]
        public string Reference { get; set; }

        /// <summary>The company whose catalogues are looked in.</summary>
        [DataMember]
        public string CompanyCode { get; set; }
    }
}
