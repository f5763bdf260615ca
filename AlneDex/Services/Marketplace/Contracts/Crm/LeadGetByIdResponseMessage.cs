// Stand-in for the product's own code: the response message LeadGetByIdResponseMessage of the Marketplace customer management service, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>The lead asked for.</summary>
    [MessageContract]
    public class LeadGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public LeadDataContract QueryResult { get; set; }
    }
}
