// Stand-in for the product's own code: the request message InitHelpManagerEditModelRequestMessage of the Community help service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Help
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the HelpManagerEdit screen on a help entry (its id) and the action that opens it.</summary>
    [MessageContract]
    public class InitHelpManagerEditModelRequestMessage : RequestMessageDataContract
    {
        public InitHelpManagerEditModelRequestMessage()
        {
        }

        public InitHelpManagerEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? HelpManagerId { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
