// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the annual purchasing plan search operation.</summary>
    [MessageContract]
    public class AnnualPurchasingPlanSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
