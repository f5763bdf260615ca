// Stand-in for the product's own code: the request message of the Community users service's InitUserRegisterModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the user registration: the start action (Index or GetPhoto).</summary>
    [MessageContract]
    public class InitUserRegisterModelRequestMessage : RequestMessageDataContract
    {
        public InitUserRegisterModelRequestMessage()
        {
        }

        public InitUserRegisterModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
