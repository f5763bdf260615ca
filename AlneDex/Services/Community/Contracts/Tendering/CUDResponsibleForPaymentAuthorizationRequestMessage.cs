// Stand-in for the product's own code: the request message CUDResponsibleForPaymentAuthorizationRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The person responsible for authorizing a payment records to create, update and delete.</summary>
    [MessageContract]
    public class CUDResponsibleForPaymentAuthorizationRequestMessage : RequestMessageDataContract
    {
        public CUDResponsibleForPaymentAuthorizationRequestMessage()
        {
        }

        public CUDResponsibleForPaymentAuthorizationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<ResponsibleForPaymentAuthorizationCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ResponsibleForPaymentAuthorizationUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
