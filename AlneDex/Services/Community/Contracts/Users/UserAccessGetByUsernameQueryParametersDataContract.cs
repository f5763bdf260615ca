// Stand-in for the product's own code: the parameters of the user access search by user name, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class UserAccessGetByUsernameQueryParametersDataContract
    {
        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }
    }
}
