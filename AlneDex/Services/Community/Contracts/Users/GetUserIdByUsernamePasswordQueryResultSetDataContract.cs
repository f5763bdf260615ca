// Stand-in for the product's own code: the user found by user name and password, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetUserIdByUsernamePasswordQueryResultSetDataContract
    {
        [DataMember]
        public long UserId { get; set; }

        [DataMember]
        public long UserAccessId { get; set; }

        [DataMember]
        public string UserAccessCode { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }
    }
}
