// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure documents catalog indexed search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureDocumentsCatalogIndexedSearchQueryResultSetDataContract
    {
        [DataMember]
        public int? CatalogVersion { get; set; }

        [DataMember]
        public DateTime? CreateDate { get; set; }
    }
}
