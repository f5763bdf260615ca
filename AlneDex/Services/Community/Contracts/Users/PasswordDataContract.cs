// Stand-in for the product's own code: a password of a user access's history (its hash) of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class PasswordDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public byte[] PasswordValue { get; set; }

        [DataMember]
        public long? UserAccessId { get; set; }

        [DataMember]
        public string Code { get; set; }
    }
}
