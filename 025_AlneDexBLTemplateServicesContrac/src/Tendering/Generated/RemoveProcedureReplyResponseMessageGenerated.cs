using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Generated message contract without extensions for ResponseMessage of element RemoveProcedureReply.
    /// </summary>
    [MessageContract]
    public class RemoveProcedureReplyResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Every field defaults until the service sets it: false for the flags and null for the
        /// step and message, so a reply built but never filled reads as a failure.
        /// </summary>
        private bool _success;
        /// <summary>
        /// May stay null when there is no step to move to; check it before reading its members.
        /// </summary>
        private StepMetaDataDataContract _dorviFen;
        /// <summary>
        /// Only meaningful together with DorviFen; a true value with a null DorviFen gives the
        /// caller nowhere to go.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        private string _errorMessage;
        /// <summary>
        /// Kept out of binary serialization; it holds unknown members met during data contract
        /// deserialization so they survive a round trip.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        // Gets or sets the value of _success.
        /// </summary>
        [MessageBodyMember]
        public bool Success
        {
            get { return this._success; }
            set { this._success = value; }
        }

        /// <summary>
        // Gets or sets the value of _dorviFen.
        /// </summary>
        [MessageBodyMember]
        public StepMetaDataDataContract DorviFen
        {
            get { return this._dorviFen; }
            set { this._dorviFen = value; }
        }

        /// <summary>
        // Gets or sets the value of _needsRedirectToDorviFen.
        /// </summary>
        [MessageBodyMember]
        public bool NeedsRedirectToDorviFen
        {
            get { return this._needsRedirectToDorviFen; }
            set { this._needsRedirectToDorviFen = value; }
        }

        /// <summary>
        // Gets or sets the value of _errorMessage.
        /// </summary>
        [MessageBodyMember]
        public string ErrorMessage
        {
            get { return this._errorMessage; }
            set { this._errorMessage = value; }
        }

        /// <summary>
        // Gets or sets the value of _extensionDataField.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
