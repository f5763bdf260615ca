// Stand-in for the product's own code: the response message InitContractInvoiceViewModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract invoice the view shows, its approval states and the flags that shape the view. (its fields in the generated part).</summary>
    [MessageContract]
    public class InitContractInvoiceViewModelResponseMessage : InitContractInvoiceViewModelResponseMessageGenerated
    {
    }
}
