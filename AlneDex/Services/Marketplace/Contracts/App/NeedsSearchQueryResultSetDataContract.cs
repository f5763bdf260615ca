// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.NeedsSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The needs search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class NeedsSearchQueryResultSetDataContract
    {
        // The need's id, description, categories, contact and whether its import had errors (part 024's plan edit lists them).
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
    }
}
