// Stand-in for the product's own code: the request message of the Community users service's InitLoginModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the login screen.</summary>
    [MessageContract]
    public class InitLoginModelRequestMessage : RequestMessageDataContract
    {
        public InitLoginModelRequestMessage()
        {
        }

        public InitLoginModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
