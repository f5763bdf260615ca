// Stand-in for the product's own code: the request message of the Community users service's InitUserPortugueseRegisterModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the Portuguese user registration: the start action (Index or GetPhoto).</summary>
    [MessageContract]
    public class InitUserPortugueseRegisterModelRequestMessage : RequestMessageDataContract
    {
        public InitUserPortugueseRegisterModelRequestMessage()
        {
        }

        public InitUserPortugueseRegisterModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
