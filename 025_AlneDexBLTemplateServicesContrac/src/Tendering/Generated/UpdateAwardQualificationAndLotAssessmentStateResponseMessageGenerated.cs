/*
 * Defines the body of a WCF response message for an award qualification and lot assessment state
 * update, holding a Success flag, an ErrorMessage, a LinesUpdated count and an
 * AwardQualificationItem record, each its own MessageBodyMember. The service creates it through
 * the public parameterless constructor and then sets the values. No rule here ties the count or
 * the record to Success.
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
    public class UpdateAwardQualificationAndLotAssessmentStateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Privates
        /// <summary>
        /// Defaults to false, so a response left unset reads as a failure.
        /// </summary>
        private System.Boolean _success;
        private System.String _errorMessage;
        /// <summary>
        /// An Int32 that defaults to 0; nothing here bars a negative value, or a count above zero
        /// while Success is false.
        /// </summary>
        private System.Int32 _linesUpdated;
        /// <summary>
        /// Null unless the service assigns it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemDataContract _awardQualificationItem;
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

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Int32 LinesUpdated
        {
            get { return _linesUpdated; }
            set { _linesUpdated = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemDataContract AwardQualificationItem
        {
            get { return _awardQualificationItem; }
            set { _awardQualificationItem = value; }
        }

        /// <summary>
        /// Not a MessageBodyMember, so it is not one of the message body parts.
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
        public UpdateAwardQualificationAndLotAssessmentStateResponseMessageGenerated() { }
        #endregion
    }
}
