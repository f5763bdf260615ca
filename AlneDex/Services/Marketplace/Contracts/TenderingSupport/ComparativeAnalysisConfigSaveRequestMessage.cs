// Stand-in for the product's own code: the request of the operation that stores a buyer's comparative analysis configuration.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ComparativeAnalysisConfigSaveRequestMessage : RequestMessageDataContract
    {
        protected ComparativeAnalysisConfigSaveRequestMessage()
        {
        }

        public ComparativeAnalysisConfigSaveRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ComparativeAnalysisConfigDataContract ComparativeAnalysisConfig { get; set; }
    }
}
