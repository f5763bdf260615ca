// Stand-in for the product's own code: the request message InitErrorsImportViewModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitErrorsImportViewModelRequestMessage : RequestMessageDataContract
    {
        public InitErrorsImportViewModelRequestMessage()
        {
        }

        public InitErrorsImportViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string parentmodelkey { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
