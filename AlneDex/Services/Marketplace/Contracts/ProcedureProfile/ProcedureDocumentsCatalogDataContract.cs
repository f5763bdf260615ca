// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure documents catalog on the wire: its version and build, its configuration file, its current revision
    /// and its previous builds (the members part 024's catalog edit shows and saves).</summary>
    [Serializable]
    [DataContract]
    public class ProcedureDocumentsCatalogDataContract
    {
        [DataMember]
        public int? CatalogVersion { get; set; }

        [DataMember]
        public int? BuildNumber { get; set; }

        [DataMember]
        public long? ConfigurationFileId { get; set; }

        [DataMember]
        public DateTime? CurrentRevisionDateTime { get; set; }

        [DataMember]
        public string CurrentRevisionAuthorCode { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcedureDocumentsBuildDataContract> PreviousBuilds { get; set; }
    }
}
