/*
 * Response message body that returns one BidValueQuestionDataContract, QuestionInEdition, on top
 * of ResponseMessageDataContract. The class declares no constructor, so the implicit public
 * parameterless one applies and the question stays null until it is set.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
        
    #pragma warning disable 1591
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitBidValueQuestionBuyerModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The setter stores whatever it receives, null included, without any check.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueQuestionDataContract _questionInEdition;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Order=0 fixes this member's position among the body elements; renumbering it changes the
        /// message layout that both sides read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueQuestionDataContract QuestionInEdition
        {
            get
            {
                return _questionInEdition;
            }
            set
            {
                _questionInEdition = value;
            }
        }
        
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
