// Stand-in for the product's own code: the parameters of the users found by e-mail of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetUsersByEmailQueryParametersDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string InvitedEmail { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public GetUsersByEmailOrderParamDataContract? OrderParam { get; set; }
    }
}
