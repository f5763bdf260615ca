// Stand-in for the product's own code: the response message GetAllPaymentModesResponseMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The payment mode options read (none when the service holds none).</summary>
    [MessageContract]
    public class GetAllPaymentModesResponseMessage : ResponseMessageDataContract
    {

        [MessageBodyMember]
        public CustomListDataContract<PaymentModeOptionDataContract> QueryResult { get; set; }
    }
}
