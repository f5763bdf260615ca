// Stand-in for the product's own code: the request message LeadSimpleSearchRequestMessage of the Marketplace customer management service, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>Asks for the leads that match the parameters.</summary>
    [MessageContract]
    public class LeadSimpleSearchRequestMessage : RequestMessageDataContract
    {
        public LeadSimpleSearchRequestMessage()
        {
        }

        public LeadSimpleSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public LeadSimpleSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
