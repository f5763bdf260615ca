// Stand-in for the product's own code: a user's access to the community (its confirmation state).
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class UserAccessDataContract
    {
        /// <summary>Whether the access's confirmation link has been followed.</summary>
        [DataMember]
        public bool IsConfirmed { get; set; }
    }
}
