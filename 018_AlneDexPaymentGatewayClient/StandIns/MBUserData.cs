// Stand-in for the rest of the part's generated client: MBUserData, the client's copy of the service's MBUserDataDataContract (part 019), joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Userdata;

    /// <summary>The data contract of a user's MB (ATM reference) payment data: the service's own <see cref="MBUserDataDataContract"/>.</summary>
    [DataContract(Name = "MBUserData", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class MBUserData : MBUserDataDataContract
    {
    }
}
