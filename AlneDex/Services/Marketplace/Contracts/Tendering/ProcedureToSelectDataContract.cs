// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureToSelectDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure to select on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureToSelectDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string HelpMessage { get; set; }

        [DataMember]
        public string WarningMessages { get; set; }

        [DataMember]
        public string BlockerMessages { get; set; }

        [DataMember]
        public bool? EditRequest { get; set; }

        [DataMember]
        public string CatalogName { get; set; }
    }
}
