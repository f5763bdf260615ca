// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure type validation catalog on the wire (the members part 024's catalog edit shows and saves).</summary>
    [Serializable]
    [DataContract]
    public class ProcedureTypeValidationCatalogDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string UniqueName { get; set; }

        [DataMember]
        public ProcedureProfileCatalogStateDataContract? State { get; set; }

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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcedureTypeValidationBuildDataContract> PreviousBuilds { get; set; }
    }
}
