// Stand-in for the product's own code: the request message AccountCompanySearchRequestMessage of the marketplace customer management service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Searches the companies of the accounts by a quick search text, a page at a time.</summary>
    [MessageContract]
    public class AccountCompanySearchRequestMessage : RequestMessageDataContract
    {
        public AccountCompanySearchRequestMessage()
        {
        }

        public AccountCompanySearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string Perspective { get; set; }

        [MessageBodyMember]
        public bool Active { get; set; }

        [MessageBodyMember]
        public bool SelectAlsoCompanyGroups { get; set; }

        [MessageBodyMember]
        public bool ExcludeOwnCompany { get; set; }

        [MessageBodyMember]
        public string QuickSearch { get; set; }

        [MessageBodyMember]
        public int StartIdx { get; set; }

        [MessageBodyMember]
        public int EndIdx { get; set; }
    }
}
