// Stand-in for the rest of the part's generated client: GetAccountByReferenceQueryParameters, the client's copy of the service's GetAccountByReferenceQueryParametersDataContract (part 019), joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Core;

    /// <summary>The data contract of the search parameters of GetAccountByReference: the service's own <see cref="GetAccountByReferenceQueryParametersDataContract"/>.</summary>
    [DataContract(Name = "GetAccountByReferenceQueryParameters", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class GetAccountByReferenceQueryParameters : GetAccountByReferenceQueryParametersDataContract
    {
    }
}
