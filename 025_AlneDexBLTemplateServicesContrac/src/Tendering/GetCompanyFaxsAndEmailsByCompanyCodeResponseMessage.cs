/*
 * Exposes the generated four-list contact response as a WCF message contract, with a public
 * parameterless constructor and nothing added.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class GetCompanyFaxsAndEmailsByCompanyCodeResponseMessage : GetCompanyFaxsAndEmailsByCompanyCodeResponseMessageGenerated
    {
        public GetCompanyFaxsAndEmailsByCompanyCodeResponseMessage() : base() { }
    }
}
