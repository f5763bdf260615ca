// Stand-in for the product's own code: the data contract PublicOperationDropDownDataContract of the Community Operations service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Operations")]
    public class PublicOperationDropDownDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
