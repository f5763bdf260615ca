/*
 * Holds the body of the create budget response: the new budget's identifier, a Result flag and an
 * error message with its code, each a MessageBodyMember, plus IExtensibleDataObject storage for
 * unrecognised elements. It declares no constructor, so the compiler supplies a public
 * parameterless one that calls the parameterless constructor of ResponseMessageDataContract.
 * Nothing here ties the fields together, so a response can carry Result true alongside an error
 * message.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    ///Create Budget service per operation response message structure
    ///</summary>
    [MessageContract()]
    public class CreateOpportunityBudgetResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        #region Private Fields
        private string _createdBudgetUniqueIdentifier;
        
        /// <summary>
        /// Defaults to false, so a response built without assigning Result carries false.
        /// </summary>
        private bool _result;
        
        /// <summary>
        /// Message and code are independent strings; either can be null while the other is set.
        /// </summary>
        private string _errorMessage;
        
        private string _errorMessageCode;
        
        /// <summary>
        /// NonSerialized keeps this field out of serializers that honour that attribute;
        /// DataContractSerializer works with it through ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Message Properties
        /// <summary>
        /// Gets or sets the CreatedBudgetUniqueIdentifier property.
        ///<summary>
        [MessageBodyMember()]
        public string CreatedBudgetUniqueIdentifier
        {
            get
            {
                return _createdBudgetUniqueIdentifier;
            }
            set
            {    
                _createdBudgetUniqueIdentifier = value;
            }    
        }

        /// <summary>
        /// Gets or sets the Result property.
        ///<summary>
        [MessageBodyMember()]
        public bool Result
        {
            get
            {
                return _result;
            }
            set
            {    
                _result = value;
            }    
        }

        /// <summary>
        /// Gets or sets the ErrorMessage property.
        ///<summary>
        [MessageBodyMember()]
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {    
                _errorMessage = value;
            }    
        }

        /// <summary>
        /// Gets or sets the ErrorMessageCode property.
        ///<summary>
        [MessageBodyMember()]
        public string ErrorMessageCode
        {
            get
            {
                return _errorMessageCode;
            }
            set
            {    
                _errorMessageCode = value;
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
