// Stand-in for the product's own code: the response of the operation that stores a buyer's comparative analysis configuration.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ComparativeAnalysisConfigSaveResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ComparativeAnalysisConfigDataContract SavedComparativeAnalysisConfig { get; set; }
    }
}
