// Stand-in for the product's own code: the request message UpdateLeadRequestMessage of the Marketplace customer management service, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>Stores a lead and the task it is given.</summary>
    [MessageContract]
    public class UpdateLeadRequestMessage : RequestMessageDataContract
    {
        public UpdateLeadRequestMessage()
        {
        }

        public UpdateLeadRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public LeadDataContract LeadToUpdate { get; set; }

        [MessageBodyMember]
        public UserTaskDataContract UserTask { get; set; }
    }
}
