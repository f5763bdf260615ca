// Stand-in for the rest of the part's generated client: ChannelCreate, the known type that its generated base in Reference.ChannelSearchQueryParametersDataContractGenerated.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a channel to create: its members are those of <see cref="ChannelCreateDataContractGenerated"/>.</summary>
    [DataContract(Name = "ChannelCreate", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class ChannelCreate : ChannelCreateDataContractGenerated
    {
    }
}
