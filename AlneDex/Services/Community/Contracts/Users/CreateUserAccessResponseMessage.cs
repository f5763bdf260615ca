// Stand-in for the product's own code: the response message of the Community users service's CreateUserAccess, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the access was created.</summary>
    [MessageContract]
    public class CreateUserAccessResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }
    }
}
