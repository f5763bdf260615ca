// Stand-in for the product's own code: the request message InitScopeEditModelRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the ScopeEdit screen on a horizontal language (its id) and the action that opens it.</summary>
    [MessageContract]
    public class InitScopeEditModelRequestMessage : RequestMessageDataContract
    {
        public InitScopeEditModelRequestMessage()
        {
        }

        public InitScopeEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? HorizontalLanguageId { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
