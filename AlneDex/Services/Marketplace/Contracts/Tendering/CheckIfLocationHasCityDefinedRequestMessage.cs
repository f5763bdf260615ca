// Stand-in for the product's own code: the request message CheckIfLocationHasCityDefinedRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CheckIfLocationHasCityDefinedRequestMessage : RequestMessageDataContract
    {
        public CheckIfLocationHasCityDefinedRequestMessage()
        {
        }

        public CheckIfLocationHasCityDefinedRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>The location asked about.</summary>
        [MessageBodyMember]
        public string LocationUniqueIdentifier { get; set; }
    }
}
