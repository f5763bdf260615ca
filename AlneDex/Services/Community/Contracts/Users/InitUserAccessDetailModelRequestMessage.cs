// Stand-in for the product's own code: the request message of the Community users service's InitUserAccessDetailModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the user access detail: the user access of the id shown.</summary>
    [MessageContract]
    public class InitUserAccessDetailModelRequestMessage : RequestMessageDataContract
    {
        public InitUserAccessDetailModelRequestMessage()
        {
        }

        public InitUserAccessDetailModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long? Id { get; set; }
    }
}
