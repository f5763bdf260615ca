// Stand-in for the product's own code: the data contract ApplicationCreateDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>An application to create.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class ApplicationCreateDataContract : EntityDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string VirtualDirectoryName { get; set; }

        [DataMember]
        public long? Id { get; set; }
    }
}
