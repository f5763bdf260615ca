// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure profile catalog on the wire: a catalog of the procedure profile as the documents catalog (its version,
    /// build, file, revision and previous builds) with its name, unique name, state and the version of the documents catalog it uses
    /// (what part 024's procedure profile catalog edit shows and saves).</summary>
    [Serializable]
    [DataContract]
    public class ProcedureProfileCatalogDataContract : ProcedureDocumentsCatalogDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string UniqueName { get; set; }

        [DataMember]
        public ProcedureProfileCatalogStateDataContract? State { get; set; }

        [DataMember]
        public int? DocumentsCatalogVersion { get; set; }
    }
}
