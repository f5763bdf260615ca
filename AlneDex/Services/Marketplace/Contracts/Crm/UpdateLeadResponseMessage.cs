// Stand-in for the product's own code: the response message UpdateLeadResponseMessage of the Marketplace customer management service, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>The answer to a lead's update.</summary>
    [MessageContract]
    public class UpdateLeadResponseMessage : ResponseMessageDataContract
    {

    }
}
