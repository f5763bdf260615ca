/*
 * Defines the body of a WCF response message that reports the outcome of an amendment-values
 * update through four values: a Success flag, an ErrorMessage, a NeedsRedirectToDorviFen flag and
 * a DorviFen step record. Each is a separate MessageBodyMember, and the public parameterless
 * constructor lets the service create the response and set them one by one.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Response message<br />
    /// <br />
    /// <br />
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAmendmentValuesResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Privates
        /// <summary>
        /// Nothing in this class ties DorviFen to NeedsRedirectToDorviFen, so a step can arrive
        /// while the flag is false.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        /// <summary>
        /// Booleans default to false, so a response whose flags are never set reports no redirect
        /// and no success.
        /// </summary>
        private System.Boolean _needsRedirectToDorviFen;
        /// <summary>
        /// Stays null unless set; no rule here requires it when Success is false, or forbids it
        /// when Success is true.
        /// </summary>
        private System.String _errorMessage;
        private System.Boolean _success;
        #endregion
        #region Public properties
        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
        {
            get { return _dorviFen; }
            set { _dorviFen = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Boolean NeedsRedirectToDorviFen
        {
            get { return _needsRedirectToDorviFen; }
            set { _needsRedirectToDorviFen = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.String ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Boolean Success
        {
            get { return _success; }
            set { _success = value; }
        }

        /// <summary>
        /// ExtensionData is not a MessageBodyMember, so it is not one of the message's body parts.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
        #region Constructors
        /// <summary>
        /// Response constructor
        /// </summary>
        public UpdateAmendmentValuesResponseMessageGenerated() { }
        #endregion
    }
}
