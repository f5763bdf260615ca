// Stand-in for the product's own code: the response message LoadCommunityUserContextResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class LoadCommunityUserContextResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The user's name as shown.</summary>
        [MessageBodyMember]
        public string DisplayName { get; set; }
    }
}
