// Stand-in for the product's own code: the request message ResponsibleForPaymentAuthorizationGetByIdRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one person responsible for authorizing a payment by its id.</summary>
    [MessageContract]
    public class ResponsibleForPaymentAuthorizationGetByIdRequestMessage : RequestMessageDataContract
    {
        public ResponsibleForPaymentAuthorizationGetByIdRequestMessage()
        {
        }

        public ResponsibleForPaymentAuthorizationGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
