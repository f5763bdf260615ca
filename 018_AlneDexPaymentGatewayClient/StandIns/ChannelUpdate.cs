// Stand-in for the rest of the part's generated client: ChannelUpdate, the known type that its generated base in Reference.ChannelSearchQueryParametersDataContractGenerated.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a channel to update: its members are those of <see cref="ChannelUpdateDataContractGenerated"/>.</summary>
    [DataContract(Name = "ChannelUpdate", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class ChannelUpdate : ChannelUpdateDataContractGenerated
    {
    }
}
