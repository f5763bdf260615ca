// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The needs supplier search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class NeedsSupplierSearchQueryResultSetDataContract : EntityDataContract
    {
        /// <summary>
        /// Id is a non-nullable long, so a row sent without it deserializes as 0 rather than null.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ContactName { get; set; }

        [DataMember]
        public string ContactPhone { get; set; }

        [DataMember]
        public string ContactEmail { get; set; }

        /// <summary>
        /// All of a need's categories arrive in one string, not in a list.
        /// </summary>
        [DataMember]
        public string Categories { get; set; }

        /// <summary>
        /// Each of these flags is bool?, giving three states: null is distinct from false, so code
        /// testing them must handle a missing value explicitly.
        /// </summary>
        [DataMember]
        public bool? HasImportErrors { get; set; }

        [DataMember]
        public bool? ComplyWithMinimalPurchaseFromSmallProducers { get; set; }

        [DataMember]
        public bool? HasItemsNotRelatedToTheArticle { get; set; }

        [DataMember]
        public bool? TenderAssociatedToSMEs { get; set; }

        [DataMember]
        public bool? LotsAssociatedToSMEs { get; set; }
    }
}
