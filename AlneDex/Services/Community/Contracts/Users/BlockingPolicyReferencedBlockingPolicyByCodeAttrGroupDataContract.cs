// Stand-in for the product's own code: a blocking policy referenced by its code, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class BlockingPolicyReferencedBlockingPolicyByCodeAttrGroupDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string EmailToUnblockUser { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }
    }
}
