// Stand-in for the product's own code: the request message of the Community users service's GetAdminIps, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Looks up an admin IP by its address.</summary>
    [MessageContract]
    public class GetAdminIpsRequestMessage : RequestMessageDataContract
    {
        public GetAdminIpsRequestMessage()
        {
        }

        public GetAdminIpsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string IP { get; set; }
    }
}
