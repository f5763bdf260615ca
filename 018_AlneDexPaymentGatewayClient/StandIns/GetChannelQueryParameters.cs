// Stand-in for the rest of the part's generated client: GetChannelQueryParameters, the client's copy of the service's GetChannelQueryParametersDataContract (part 019), joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Core;

    /// <summary>The data contract of the search parameters of GetChannel: the service's own <see cref="GetChannelQueryParametersDataContract"/>.</summary>
    [DataContract(Name = "GetChannelQueryParameters", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class GetChannelQueryParameters : GetChannelQueryParametersDataContract
    {
    }
}
