/*
 * Defines the body of a WCF response message for a notes and non-compliances update, holding a
 * Success flag and an ErrorMessage as separate MessageBodyMember parts. The service creates it
 * through the public parameterless constructor and then sets both values.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Response message<br />
    /// <br />
    /// <br />
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAwardQualificationItemNotesAndNonCompliancesResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Privates
        /// <summary>
        /// Defaults to false when never set.
        /// </summary>
        private System.Boolean _success;
        /// <summary>
        /// Null unless set; nothing here requires a message when Success is false.
        /// </summary>
        private System.String _errorMessage;
        #endregion
        #region Public properties
        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Boolean Success
        {
            get { return _success; }
            set { _success = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.String ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        /// <summary>
        /// Not a MessageBodyMember, so it is not a part of the message body.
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
        public UpdateAwardQualificationItemNotesAndNonCompliancesResponseMessageGenerated() { }
        #endregion
    }
}
