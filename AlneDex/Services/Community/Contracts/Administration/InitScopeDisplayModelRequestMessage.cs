// Stand-in for the product's own code: the request message InitScopeDisplayModelRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the ScopeDisplay screen on a horizontal language (its id) and the action that opens it.</summary>
    [MessageContract]
    public class InitScopeDisplayModelRequestMessage : RequestMessageDataContract
    {
        public InitScopeDisplayModelRequestMessage()
        {
        }

        public InitScopeDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? HorizontalLanguageId { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
