// Stand-in for the product's own code: the response message CUDResponsibleForPaymentAuthorizationResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The person responsible for authorizing a payment records as created and updated.</summary>
    [MessageContract]
    public class CUDResponsibleForPaymentAuthorizationResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ResponsibleForPaymentAuthorizationDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ResponsibleForPaymentAuthorizationDataContract> UpdatedEntities { get; set; }
    }
}
