// Stand-in for the product's own contracts (no part ships them): the data contract WarrantyModificationDataContract, the fields of the WarrantyModification
// model (as its generated model holds them) that its get by id answers.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class WarrantyModificationDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
