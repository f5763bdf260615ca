// Stand-in for the product's own code: the parameters of the admin IPs search of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class AdminIpsSearchQueryParametersDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }

        /// <summary>A contains pattern ("%10.0.3%").</summary>
        [DataMember]
        public string IP { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public AdminIpsSearchOrderParamDataContract? OrderParam { get; set; }
    }
}
