// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The platform's file configuration on the wire: the largest file it accepts, in megabytes.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(FileBaseConfigurationsCreateDataContract))]
    [KnownType(typeof(FileBaseConfigurationsUpdateDataContract))]
    public class FileBaseConfigurationsDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public decimal MaxAllowedFileSizeInMegaBytes { get; set; }
    }
}
