/*
 * Holds the body of the request that initialises the budget edit model: a budget identifier, an
 * opportunity dossier identifier and a controller init action name, all strings marked as message
 * body members. Constructors forward an IRequestCaller or RequestMessageInfo to
 * RequestMessageDataContract, and ExtensionData holds elements the deserializer does not
 * recognise. No property validates, so any combination of null identifiers is carried as is.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;

    
    /// <summary>
    ///Init Budget Review service per operation request message structure
    ///</summary>
    [MessageContract()]
    public class InitOpportunityBudgetEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {        
        #region Private Fields
        /// <summary>
        /// All three strings start null; nothing here requires either identifier to be present or
        /// relates one to the other.
        /// </summary>
        private string _budgetUniqueIdentifier;
        
        private string _opportunityDossierUniqueIdentifier;
        
        /// <summary>
        /// Stored verbatim; the class does not check it against any list of action names.
        /// </summary>
        private string _controllerInitActionName;
        
        /// <summary>
        /// Excluded from serializers that honour NonSerialized; DataContractSerializer uses the
        /// ExtensionData property for this data.
        /// </summary>
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Constructor
        /// <summary>
        /// Protected, so only derived types create an instance without caller details.
        /// </summary>
        protected InitOpportunityBudgetEditModelRequestMessageGenerated()
        {
        }
        
        public InitOpportunityBudgetEditModelRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller)
        {
        }

        public InitOpportunityBudgetEditModelRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo)
        {
        }
        #endregion

        #region Message Properties
        /// <summary>
        /// Gets or sets the BudgetUniqueIdentifier property.
        ///<summary>
        [MessageBodyMember()]
        public string BudgetUniqueIdentifier
        {
            get
            {
                return _budgetUniqueIdentifier;
            }
            set
            {    
                _budgetUniqueIdentifier = value;
            }    
        }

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
        /// Gets or sets the ControllerInitActionName property.
        ///<summary>
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            get
            {
                return _controllerInitActionName;
            }
            set
            {    
                _controllerInitActionName = value;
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
