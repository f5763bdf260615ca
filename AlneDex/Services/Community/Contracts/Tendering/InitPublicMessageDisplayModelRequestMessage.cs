// Stand-in for the product's own code: the request message InitPublicMessageDisplayModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the public message display: the message of the id given (the framework's message display request).</summary>
    [MessageContract]
    public class InitPublicMessageDisplayModelRequestMessage : InitMessageDisplayModelRequestMessage
    {
        public InitPublicMessageDisplayModelRequestMessage()
        {
        }

        public InitPublicMessageDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
