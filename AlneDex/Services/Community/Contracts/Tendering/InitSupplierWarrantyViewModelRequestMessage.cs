// Stand-in for the product's own code: the request message InitSupplierWarrantyViewModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the supplier warranty view: the warranty of the document given. (its fields in the generated part).</summary>
    [MessageContract]
    public class InitSupplierWarrantyViewModelRequestMessage : InitSupplierWarrantyViewModelRequestMessageGenerated
    {
        public InitSupplierWarrantyViewModelRequestMessage()
        {
        }

        public InitSupplierWarrantyViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
