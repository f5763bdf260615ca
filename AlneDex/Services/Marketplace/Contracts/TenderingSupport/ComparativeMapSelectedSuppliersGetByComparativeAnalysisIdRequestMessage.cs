// Stand-in for the product's own contracts (no part ships them): the request for the suppliers selected in a comparative analysis's map
// (part 024's bill of quantities dialog of the award edit).
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ComparativeMapSelectedSuppliersGetByComparativeAnalysisIdRequestMessage : RequestMessageDataContract
    {
        protected ComparativeMapSelectedSuppliersGetByComparativeAnalysisIdRequestMessage()
        {
        }

        public ComparativeMapSelectedSuppliersGetByComparativeAnalysisIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long ComparativeAnalysisId { get; set; }
    }
}
