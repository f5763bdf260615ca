// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.App.GetCurrentPAAGlobalValueBTResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the plan's global value operation.</summary>
    [MessageContract]
    public class GetCurrentPAAGlobalValueBTResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public decimal? BudgetGlobalValue { get; set; }
    }
}
