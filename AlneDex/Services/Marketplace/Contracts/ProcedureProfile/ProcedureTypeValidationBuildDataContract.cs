// Stand-in for the product's own contracts (no part ships them): the data contract of a previous build of the procedure type validation catalog.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A previous build of the procedure type validation catalog on the wire (the members part 024's catalog edit lists).</summary>
    [Serializable]
    [DataContract]
    public class ProcedureTypeValidationBuildDataContract
    {
        [DataMember]
        public int? BuildNumber { get; set; }

        [DataMember]
        public DateTime? RevisionDateTime { get; set; }

        [DataMember]
        public string RevisionAuthorCode { get; set; }

        [DataMember]
        public long? ConfigurationFileId { get; set; }
    }
}
