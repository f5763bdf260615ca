// Stand-in for the product's own code: the response message GetAllActivePaymentTermsResponseMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The active payment term options read (none when the service holds none).</summary>
    [MessageContract]
    public class GetAllActivePaymentTermsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PaymentTermOptionDataContract> QueryResult { get; set; }
    }
}
