/*
 * Holds the body of the delete budgets response: a single Success flag as a message body member,
 * plus IExtensibleDataObject storage for unrecognised elements; with no declared constructor the
 * compiler supplies a public parameterless one.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    ///Delete Budgets service per operation response message structure
    ///</summary>
    [MessageContract()]
    public class DeleteBudgetsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        #region Private Fields
        /// <summary>
        /// Defaults to false, so a response built without setting Success reports false.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Kept out of serializers that honour NonSerialized; exposed through ExtensionData
        /// instead.
        /// </summary>
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Message Properties
        /// <summary>
        /// Gets or sets the Success property.
        ///<summary>
        [MessageBodyMember()]
        public bool Success
        {
            get
            {
                return _success;
            }
            set
            {    
                _success = value;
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
