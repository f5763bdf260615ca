// Stand-in for the product's own code: the request message LeadGetByIdRequestMessage of the Marketplace customer management service, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>Asks for a lead by its id.</summary>
    [MessageContract]
    public class LeadGetByIdRequestMessage : RequestMessageDataContract
    {
        public LeadGetByIdRequestMessage()
        {
        }

        public LeadGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
