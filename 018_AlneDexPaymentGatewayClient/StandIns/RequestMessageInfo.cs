// Stand-in for the rest of the part's generated client: RequestMessageInfo, the client's copy of the framework's RequestMessageInfo, joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of the context of every request (user, company, language): the framework's own <see cref="Fenlalio.CommonLibrary.SOA.RequestMessageInfo"/>.</summary>
    [DataContract(Name = "RequestMessageInfo", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class RequestMessageInfo : Fenlalio.CommonLibrary.SOA.RequestMessageInfo
    {
    }
}
