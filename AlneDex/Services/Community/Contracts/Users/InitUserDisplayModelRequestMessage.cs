// Stand-in for the product's own code: the request message of the Community users service's InitUserDisplayModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the user display: the user of the id shown.</summary>
    [MessageContract]
    public class InitUserDisplayModelRequestMessage : RequestMessageDataContract
    {
        public InitUserDisplayModelRequestMessage()
        {
        }

        public InitUserDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
