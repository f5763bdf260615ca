// Stand-in for the product's own code: the request message InitRequestAmendmentViewModelRequestMessage of the Community tendering service, which no part ships (the fields the request amendment view sends).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the request amendment view: the amendment of the document and id given.</summary>
    [MessageContract]
    public class InitRequestAmendmentViewModelRequestMessage : RequestMessageDataContract
    {
        public InitRequestAmendmentViewModelRequestMessage()
        {
        }

        public InitRequestAmendmentViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string DocUniqueIdentifier { get; set; }

        [MessageBodyMember]
        public long? Id { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
