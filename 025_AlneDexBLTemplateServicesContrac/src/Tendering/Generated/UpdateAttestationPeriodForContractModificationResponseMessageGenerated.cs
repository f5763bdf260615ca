/*
 * Defines the body of a WCF response message for an attestation-period update on a contract
 * modification, holding a Success flag and a RequestAttestationToRefresh record as separate
 * MessageBodyMember parts. The public parameterless constructor lets the service create the
 * response and then set both values.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Response message<br />
    /// <br />
    /// <br />
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAttestationPeriodForContractModificationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Privates
        /// <summary>
        /// Defaults to false, so a response whose Success is never set reads as a failure.
        /// </summary>
        private System.Boolean _success;
        /// <summary>
        /// Null unless set; nothing here requires a record when Success is true.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract _requestAttestationToRefresh;
        #endregion
        #region Public properties
        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Boolean Success
        {
            get { return _success; }
            set { _success = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract RequestAttestationToRefresh
        {
            get { return _requestAttestationToRefresh; }
            set { _requestAttestationToRefresh = value; }
        }

        /// <summary>
        /// ExtensionData carries no MessageBodyMember attribute, so it is not among the message
        /// body parts.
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
        public UpdateAttestationPeriodForContractModificationResponseMessageGenerated() { }
        #endregion
    }
}
