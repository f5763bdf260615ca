// Stand-in for the product's own code: the response message of the Community users service's BlockOrUnlockUser, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the user was blocked or unblocked.</summary>
    [MessageContract]
    public class BlockOrUnlockUserResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }
    }
}
