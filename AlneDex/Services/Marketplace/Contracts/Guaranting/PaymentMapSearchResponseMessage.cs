// Stand-in for the product's own code: the response message PaymentMapSearchResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Guaranting
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PaymentMapSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of payment maps found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<PaymentMapSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
