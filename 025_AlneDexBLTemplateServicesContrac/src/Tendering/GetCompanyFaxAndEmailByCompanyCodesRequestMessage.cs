/*
 * Exposes the request for company fax and email by company codes as a WCF message contract and
 * adds nothing to its generated base; the three constructors only pass their argument through to
 * it.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class GetCompanyFaxAndEmailByCompanyCodesRequestMessage : GetCompanyFaxAndEmailByCompanyCodesRequestMessageGenerated
    {
        protected GetCompanyFaxAndEmailByCompanyCodesRequestMessage() : base() { }

        public GetCompanyFaxAndEmailByCompanyCodesRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        public GetCompanyFaxAndEmailByCompanyCodesRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
