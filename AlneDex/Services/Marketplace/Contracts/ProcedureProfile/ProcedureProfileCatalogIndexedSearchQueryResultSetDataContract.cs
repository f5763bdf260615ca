// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure profile catalog indexed search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string UniqueName { get; set; }

        [DataMember]
        public int? CatalogVersion { get; set; }

        [DataMember]
        public int? DocumentsCatalogVersion { get; set; }

        [DataMember]
        public ProcedureProfileCatalogStateDataContract? State { get; set; }
    }
}
