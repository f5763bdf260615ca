// Stand-in for the product's own code: the name of a user found by code, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetUserNameByCodeQueryResultSetDataContract
    {
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }
    }
}
