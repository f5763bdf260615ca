// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.References.UserRefSearchMembersRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the search of the users among some members by a text.</summary>
    [MessageContract]
    public class UserRefSearchMembersRequestMessage : RequestMessageDataContract
    {
        public UserRefSearchMembersRequestMessage()
        {
        }

        public UserRefSearchMembersRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public UserRefSearchMembersQueryParametersDataContract QueryParameters { get; set; }
    }
}
