// Stand-in for the product's own code: the request message GetCompanyNamesByCodesRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyNamesByCodesRequestMessage : RequestMessageDataContract
    {
        public GetCompanyNamesByCodesRequestMessage()
        {
        }

        /// <summary>A lookup with the caller's context.</summary>
        public GetCompanyNamesByCodesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetCompanyNamesByCodesQueryParametersDataContract QueryParameters { get; set; }
    }
}
