// Stand-in for the product's own code: the request message InitConfirmAccountModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the account confirmation with the caller's context.</summary>
    [MessageContract]
    public class InitConfirmAccountModelRequestMessage : RequestMessageDataContract
    {
        public InitConfirmAccountModelRequestMessage()
        {
        }

        public InitConfirmAccountModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>The action that opens the screen.</summary>
        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
