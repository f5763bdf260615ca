// Stand-in for the product's own code: the data contract ApplicationClusterNodeDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A node of an application's cluster.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class ApplicationClusterNodeDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }
    }
}
