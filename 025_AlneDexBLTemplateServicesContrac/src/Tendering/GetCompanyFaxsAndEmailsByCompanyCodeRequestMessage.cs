/*
 * Exposes the request for company faxes and emails by a single company code as a WCF message
 * contract; each constructor only forwards its argument to the generated base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class GetCompanyFaxsAndEmailsByCompanyCodeRequestMessage : GetCompanyFaxsAndEmailsByCompanyCodeRequestMessageGenerated
    {
        protected GetCompanyFaxsAndEmailsByCompanyCodeRequestMessage() : base() { }

        public GetCompanyFaxsAndEmailsByCompanyCodeRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        public GetCompanyFaxsAndEmailsByCompanyCodeRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
