// Stand-in for the product's own code: the request message GetUserAccessByUserAccessGuidRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Looks up a user's access by the guid of its confirmation link.</summary>
    [MessageContract]
    public class GetUserAccessByUserAccessGuidRequestMessage : RequestMessageDataContract
    {
        public GetUserAccessByUserAccessGuidRequestMessage()
        {
        }

        public GetUserAccessByUserAccessGuidRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>The guid of the confirmation link.</summary>
        [MessageBodyMember]
        public System.Guid Guid { get; set; }
    }
}
