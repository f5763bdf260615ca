// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.SiteConfigurationDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A site's configuration on the wire: its unique name, label, state, activation and deactivation dates and folder.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(SiteConfigurationCreateDataContract))]
    [KnownType(typeof(SiteConfigurationUpdateDataContract))]
    public class SiteConfigurationDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string UniqueName { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public SiteConfigurationStateDataContract State { get; set; }

        [DataMember]
        public DateTime? ActivationDate { get; set; }

        [DataMember]
        public DateTime? DeactivationDate { get; set; }

        [DataMember]
        public string FolderPath { get; set; }
    }
}
