// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.BTMDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A billable transaction (BTM) on the wire: its name, full name and whether it is billed (the credits rules name it).</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(BTMCreateDataContract))]
    [KnownType(typeof(BTMUpdateDataContract))]
    public class BTMDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsBillable { get; set; }
    }
}
