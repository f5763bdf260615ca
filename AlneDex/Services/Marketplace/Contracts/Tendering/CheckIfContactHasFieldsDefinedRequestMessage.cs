// Stand-in for the product's own code: the request message CheckIfContactHasFieldsDefinedRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CheckIfContactHasFieldsDefinedRequestMessage : RequestMessageDataContract
    {
        public CheckIfContactHasFieldsDefinedRequestMessage()
        {
        }

        public CheckIfContactHasFieldsDefinedRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>The company (the contracting authority) whose contact is asked about.</summary>
        [MessageBodyMember]
        public string CompanyCode { get; set; }
    }
}
