// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The acquisitions search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AcquisitionsSearchQueryResultSetDataContract
    {
        // The acquisition's id, description, categories, contact, import errors, identifier, value, procedure profile and business operation (part 024's plan edit lists them).
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Categories { get; set; }

        [DataMember]
        public string ContactName { get; set; }

        [DataMember]
        public string ContactPhone { get; set; }

        [DataMember]
        public string ContactEmail { get; set; }

        [DataMember]
        public bool? HasImportErrors { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public decimal? ExpectedTotalValue { get; set; }

        [DataMember]
        public string PPCUniqueName { get; set; }

        [DataMember]
        public string BusinessOperation { get; set; }
    }
}
