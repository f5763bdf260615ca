// Stand-in for the product's own code: the response message InitSupplierWarrantyViewModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The supplier warranty the view shows and what it offers. (its fields in the generated part).</summary>
    [MessageContract]
    public class InitSupplierWarrantyViewModelResponseMessage : InitSupplierWarrantyViewModelResponseMessageGenerated
    {
    }
}
