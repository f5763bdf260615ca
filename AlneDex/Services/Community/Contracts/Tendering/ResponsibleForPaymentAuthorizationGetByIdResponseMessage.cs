// Stand-in for the product's own code: the response message ResponsibleForPaymentAuthorizationGetByIdResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The person responsible for authorizing a payment read.</summary>
    [MessageContract]
    public class ResponsibleForPaymentAuthorizationGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ResponsibleForPaymentAuthorizationDataContract QueryResult { get; set; }
    }
}
