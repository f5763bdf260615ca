/*
 * Returns whether retrying the phase opening succeeded, with an error text, both as body elements.
 * With only the implicit constructor, Success starts false and ErrorMessage null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class RetryOpenPhaseResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Declared before Success, unlike the other responses; field order does not rename or
        /// retype either element.
        /// </summary>
        private string _errorMessage;

        /// <summary>
        /// False until set, so an unfilled response reports failure.
        /// </summary>
        private bool _success;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
