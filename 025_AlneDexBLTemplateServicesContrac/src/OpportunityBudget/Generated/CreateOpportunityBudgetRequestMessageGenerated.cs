/*
 * Holds the body of the create budget request: two string identifiers, each exposed as a
 * MessageBodyMember property so WCF places it in the message body, plus an ExtensionData slot from
 * IExtensibleDataObject for elements the serializer does not recognise. Construction goes through
 * RequestMessageDataContract, either from an IRequestCaller or from a RequestMessageInfo. The
 * properties do no checks, so both identifiers stay null until set.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    ///Create Budget service per operation request message structure
    ///</summary>
    [MessageContract()]
    public class CreateOpportunityBudgetRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {        
        #region Private Fields
        /// <summary>
        /// Backing fields start as null and accept any string, including an empty one, without
        /// validation.
        /// </summary>
        private string _opportunityDossierUniqueIdentifier;
        
        private string _requestUniqueIdentifier;
        
        /// <summary>
        /// Excluded from serializers that honour NonSerializedAttribute; when this type is handled
        /// as a data contract, DataContractSerializer reaches the unknown elements through the
        /// ExtensionData property instead.
        /// </summary>
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructor
        /// <summary>
        /// Lets derived classes chain to the base without supplying caller details.
        /// </summary>
        protected CreateOpportunityBudgetRequestMessageGenerated()
        {
        }
        
        public CreateOpportunityBudgetRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller)
        {
        }

        public CreateOpportunityBudgetRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo)
        {
        }
        #endregion

        #region Message Properties
        /// <summary>
        /// Gets or sets the OpportunityDossierUniqueIdentifier property.
        ///<summary>
        [MessageBodyMember()]
        public string OpportunityDossierUniqueIdentifier
        {
            get
            {
                return _opportunityDossierUniqueIdentifier;
            }
            set
            {    
                _opportunityDossierUniqueIdentifier = value;
            }    
        }

        /// <summary>
        /// Gets or sets the RequestUniqueIdentifier property.
        ///<summary>
        [MessageBodyMember()]
        public string RequestUniqueIdentifier
        {
            get
            {
                return _requestUniqueIdentifier;
            }
            set
            {    
                _requestUniqueIdentifier = value;
            }    
        }
        #endregion

        #region IExtensibleDataObject Members
        public ExtensionDataObject ExtensionData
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
        #endregion
    }
}
