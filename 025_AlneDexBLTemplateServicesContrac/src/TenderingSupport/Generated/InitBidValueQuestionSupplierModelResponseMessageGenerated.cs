/*
 * Response message body for the supplier side. It returns the question being edited, a currency
 * reference record and a nullable flag, in that body order. The class declares no constructor, so
 * a new instance has all three members null until the service assigns them. ExtensionData carries
 * no body-member attribute and so is not written into the message.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
        
    #pragma warning disable 1591
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitBidValueQuestionSupplierModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BidValueQuestionDataContract _questionInEdition;

        private Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract _currentCurrency;

        /// <summary>
        /// Nullable, so three states reach the client: true, false, or null when the sender left
        /// the flag unset.
        /// </summary>
        private System.Nullable<bool> _saveToViewModel;

        /// <summary>
        /// NonSerialized keeps this field out of runtime formatter serialization of the object.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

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
        
        /// <summary>
        /// Order=1 places the currency after QuestionInEdition and before SaveToViewModel; adding
        /// members must keep this sequence intact.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract CurrentCurrency
        {
            get
            {
                return _currentCurrency;
            }
            set
            {
                _currentCurrency = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public System.Nullable<bool> SaveToViewModel
        {
            get
            {
                return _saveToViewModel;
            }
            set
            {
                _saveToViewModel = value;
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
