// Stand-in for the product's own contracts (no part ships them): the parameters of the search of the buyer catalogues mapped to
// categories, as part 024's active framework agreements dialog (and the procedure edit that opens it) sets them.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract]
    public class BuyerCatalogCategoryMappingQueryParametersDataContract
    {
        /// <summary>The first and last rows of the page asked for (from 1).</summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        /// <summary>The category codes a catalogue is mapped to (the dossier's main category first, then its additional ones).</summary>
        [DataMember]
        public StringListDataRecord CategoryCodes { get; set; }

        /// <summary>The norm of the main category (none without one).</summary>
        [DataMember]
        public string CategoryNorm { get; set; }

        [DataMember]
        public BuyerCatalogTypeDataContract CatalogType { get; set; }

        [DataMember]
        public BaseStateDataContract State { get; set; }
    }
}
