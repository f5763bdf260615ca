/*
 * Response message body that returns one ComparativeAnalysisConfigDataContract as
 * CurrentComparativeAnalysisConfig, on top of ResponseMessageDataContract. There is no explicit
 * constructor, so the implicit public parameterless one leaves the configuration null until the
 * service sets it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
        
    #pragma warning disable 1591
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitComparativeAnalysisConfigEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Held as assigned; the setter accepts null and performs no validation.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.ComparativeAnalysisConfigDataContract _currentComparativeAnalysisConfig;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Order=0 makes this the first and only body element that this class adds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.ComparativeAnalysisConfigDataContract CurrentComparativeAnalysisConfig
        {
            get
            {
                return _currentComparativeAnalysisConfig;
            }
            set
            {
                _currentComparativeAnalysisConfig = value;
            }
        }
        
        /// <summary>
        /// Not tagged as a body member, so it never appears in the message body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
    
    #pragma warning restore 1591
}
