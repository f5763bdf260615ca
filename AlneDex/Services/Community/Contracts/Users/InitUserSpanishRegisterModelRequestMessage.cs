// Stand-in for the product's own code: the request message of the Community users service's InitUserSpanishRegisterModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the Spanish user registration: the start action (Index or GetPhoto).</summary>
    [MessageContract]
    public class InitUserSpanishRegisterModelRequestMessage : RequestMessageDataContract
    {
        public InitUserSpanishRegisterModelRequestMessage()
        {
        }

        public InitUserSpanishRegisterModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
