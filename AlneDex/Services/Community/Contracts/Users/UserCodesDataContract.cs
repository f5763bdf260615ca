// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Users.UserCodesDataContract.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>The code of a member of a company on the wire.</summary>
    [Serializable]
    [DataContract]
    public class UserCodesDataContract
    {
        [DataMember]
        public string Code { get; set; }
    }
}
