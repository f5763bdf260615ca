// Stand-in for the product's own code: the request message of the Community users service's InitChooseOwnersModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the choice of an event subscription's recipients.</summary>
    [MessageContract]
    public class InitChooseOwnersModelRequestMessage : RequestMessageDataContract
    {
        public InitChooseOwnersModelRequestMessage()
        {
        }

        public InitChooseOwnersModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
