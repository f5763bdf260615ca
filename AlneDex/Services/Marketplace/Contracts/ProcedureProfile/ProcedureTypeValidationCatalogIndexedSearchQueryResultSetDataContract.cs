// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure type validation catalog indexed search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureTypeValidationCatalogIndexedSearchQueryResultSetDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string UniqueName { get; set; }

        [DataMember]
        public int? CatalogVersion { get; set; }

        [DataMember]
        public ProcedureProfileCatalogStateDataContract? State { get; set; }
    }
}
