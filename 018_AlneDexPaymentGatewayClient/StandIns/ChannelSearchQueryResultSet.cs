// Stand-in for the rest of the part's generated client: ChannelSearchQueryResultSet, the client's copy of the service's ChannelSearchQueryResultSetDataContract (part 019), joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Core;

    /// <summary>The data contract of a row of the channel searches: the service's own <see cref="ChannelSearchQueryResultSetDataContract"/>.</summary>
    [DataContract(Name = "ChannelSearchQueryResultSet", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class ChannelSearchQueryResultSet : ChannelSearchQueryResultSetDataContract
    {
    }
}
