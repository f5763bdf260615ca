// Stand-in for the product's own code: the request message of the Community users service's UserAccessLoggingGetLatestByUserCodeAndCompanyCode, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Looks up a user's latest sign-in to a company.</summary>
    [MessageContract]
    public class UserAccessLoggingGetLatestByUserCodeAndCompanyCodeRequestMessage : RequestMessageDataContract
    {
        public UserAccessLoggingGetLatestByUserCodeAndCompanyCodeRequestMessage()
        {
        }

        public UserAccessLoggingGetLatestByUserCodeAndCompanyCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersDataContract QueryParameters { get; set; }
    }
}
