// Stand-in for the product's own code: the request message of the Community users service's UserAccessLoggingGetByUserCode, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A page of the access log of a user.</summary>
    [MessageContract]
    public class UserAccessLoggingGetByUserCodeRequestMessage : RequestMessageDataContract
    {
        public UserAccessLoggingGetByUserCodeRequestMessage()
        {
        }

        public UserAccessLoggingGetByUserCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public UserAccessLoggingGetByUserCodeQueryParametersDataContract QueryParameters { get; set; }
    }
}
