// Stand-in for the rest of the part's generated client: CompanyRef, which it names and no part ships.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a company that owns or may own an account; what the service sends is kept in <see cref="ExtensionData"/>.</summary>
    [DataContract(Name = "CompanyRef", Namespace = "http://www.alnedex.pt/payment_gateway/Core")]
    public class CompanyRef : object, IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
