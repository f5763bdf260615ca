// Stand-in for the product's own code: the request of the operation that searches math functions.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class MathFunctionSearchRequestMessage : RequestMessageDataContract
    {
        protected MathFunctionSearchRequestMessage()
        {
        }

        // The selection screen names its caller STSCurrentUserContext.
        public MathFunctionSearchRequestMessage(IRequestCaller STSCurrentUserContext)
            : base(STSCurrentUserContext)
        {
        }

        [MessageBodyMember]
        public MathFunctionSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
