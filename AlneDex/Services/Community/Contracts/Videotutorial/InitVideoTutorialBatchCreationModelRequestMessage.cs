// Stand-in for the product's own code: the request message InitVideoTutorialBatchCreationModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitVideoTutorialBatchCreationModelRequestMessage : RequestMessageDataContract
    {
        public InitVideoTutorialBatchCreationModelRequestMessage()
        {
        }

        public InitVideoTutorialBatchCreationModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
