// Stand-in for the product's own code: the request message of the Community users service's GetUsersByCompanyCode, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The users of a company.</summary>
    [MessageContract]
    public class GetUsersByCompanyCodeRequestMessage : RequestMessageDataContract
    {
        public GetUsersByCompanyCodeRequestMessage()
        {
        }

        public GetUsersByCompanyCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string CompanyCode { get; set; }
    }
}
