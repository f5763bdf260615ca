// Stand-in for the product's own contracts (no part ships them): the parameters of a buyer catalogs search, as part 024's buyer catalog
// selection and buyer catalog lots selection set them.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract]
    public class BuyerCatalogSimpleSearchQueryParametersDataContract
    {
        /// <summary>The words of the title searched (a LIKE pattern).</summary>
        [DataMember]
        public string InputText { get; set; }

        [DataMember]
        public BuyerCatalogTypeDataContract CatalogType { get; set; }

        [DataMember]
        public BaseStateDataContract ActivationState { get; set; }

        /// <summary>The company whose catalogs are searched.</summary>
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string CategorySystemCode { get; set; }

        /// <summary>The first and last rows of the page asked for (from 1).</summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
