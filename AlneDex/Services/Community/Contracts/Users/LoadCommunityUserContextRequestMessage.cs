// Stand-in for the product's own code: the request message LoadCommunityUserContextRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class LoadCommunityUserContextRequestMessage : RequestMessageDataContract
    {
        public LoadCommunityUserContextRequestMessage()
        {
        }

        /// <summary>The context of the caller's user.</summary>
        public LoadCommunityUserContextRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The languages the user's browser asks for.
        [MessageBodyMember]
        public string[] UserLanguages { get; set; }
    }
}
