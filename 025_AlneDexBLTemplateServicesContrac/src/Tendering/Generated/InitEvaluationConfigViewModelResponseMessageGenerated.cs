namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Runtime.Serialization.Formatters;
    using System.ServiceModel;
    using System.Web;
    using System.ServiceModel.Configuration;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Exceptions;


    
    #region Response Message
    /// <summary>
    /// Reply for the read-only evaluation view. It is a smaller set than the edit reply, and its
    /// EvaluationItems hold item contracts rather than grid rows.
    /// </summary>
    [MessageContract]
    public class InitEvaluationConfigViewModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDataContract _currentEval;        
        /// <summary>
        /// Element type differs from EvaluationItems in the edit reply, so the two lists cannot be
        /// exchanged.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemDataContract> _evaluationItems;
        /// <summary>
        /// Currency for the amounts shown, or null if the service did not set it.
        /// </summary>
        private Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract _currentCurrency;        
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> _lots;        
        /// <summary>
        /// Questions the view can refer to. The list may be null or empty.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> _questionsList;                                      
        /// <summary>
        /// Unknown members kept through IExtensibleDataObject. The field is excluded from
        /// formatter-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
            
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDataContract CurrentEval
        {
            get
            {
                return _currentEval;
            }
            set
            {
                _currentEval = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemDataContract> EvaluationItems
        {
            get
            {
                return _evaluationItems;
            }
            set
            {
                _evaluationItems = value;
            }
        }    
            
        [MessageBodyMember]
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
            
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> Lots
        {
            get
            {
                return _lots;
            }
            set
            {
                _lots = value;
            }
        }    
            
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> QuestionsList
        {
            get
            {
                return _questionsList;
            }
            set
            {
                _questionsList = value;
            }
        }
        
        
        /// <summary>
        /// Required by IExtensibleDataObject and not sent as a body member.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
    #endregion
    
}
