// Stand-in for the product's own code: the request message GetCompanyGroupsByCodeRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyGroupsByCodeRequestMessage : RequestMessageDataContract
    {
        public GetCompanyGroupsByCodeRequestMessage()
        {
        }

        /// <summary>A lookup with the caller's context.</summary>
        public GetCompanyGroupsByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The company whose groups are asked for, the user asking, and the rows of the page asked for.
        [MessageBodyMember]
        public string CompanyCode { get; set; }

        [MessageBodyMember]
        public string UserCode { get; set; }

        [MessageBodyMember]
        public int? StartIdx { get; set; }

        [MessageBodyMember]
        public int? EndIdx { get; set; }
    }
}
