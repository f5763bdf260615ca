/*
 * Defines the body of a WCF request message that identifies an award by a 64-bit id and a reply
 * analysis by a string, and carries a list of lot identifiers, an optional award item result state
 * and a three-state HasLots flag. Each of these five values is its own MessageBodyMember. The
 * class does not check that LotIdentifiers agrees with HasLots, so a list may arrive while HasLots
 * is false or null. A caller creates it through a public constructor that passes caller data or
 * request info to the base, and then sets the fields.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Data.Generated;
using Fenlalio.CommonLibrary.Monitor;
using Fenlalio.CommonLibrary.Module.Message;
using Fenlalio.CommonLibrary.Module.Message.Generated;
using Fenlalio.CommonLibrary.SesInfo;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Request message<br />
    /// <br />
    /// <br />
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAwardQualificationAndLotAssessmentStateRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Privates
        /// <summary>
        /// Null until assigned, which is distinct from an empty list of identifiers.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.StringListDataRecord _lotIdentifiers;
        private System.String _replyAnalysisIdentifier;
        /// <summary>
        /// Nullable&lt;T&gt; requires a value type, so AwardItemResultDataContract is a struct or
        /// enum, and null here means no state was set.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract> _awardItemResultState;
        private System.Nullable<System.Boolean> _hasLots;
        /// <summary>
        /// Defaults to 0 when not set, the same value an explicit 0 would give.
        /// </summary>
        private System.Int64 _awardId;
        #endregion
        #region Default constructor
        /// <summary>
        /// Protected, so outside code must supply caller data or request info.
        /// </summary>
        protected UpdateAwardQualificationAndLotAssessmentStateRequestMessageGenerated() { }
        #endregion
        #region Constructors
        /// <summary>
        /// Request message constructor - add request caller data
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public UpdateAwardQualificationAndLotAssessmentStateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)  { }
        /// <summary>
        /// Request message constructor - add request message info (used on internal service calls to maintain request message date genesis request caller)
        /// </summary>
        /// <param name="reqInfo">Request message info</param>
        public UpdateAwardQualificationAndLotAssessmentStateRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)  { }
        #endregion

        #region Public properties
        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord LotIdentifiers
        {
            get { return _lotIdentifiers; }
            set { _lotIdentifiers = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.String ReplyAnalysisIdentifier
        {
            get { return _replyAnalysisIdentifier; }
            set { _replyAnalysisIdentifier = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.AwardItemResultDataContract> AwardItemResultState
        {
            get { return _awardItemResultState; }
            set { _awardItemResultState = value; }
        }

        /// <summary>
        /// Three states: null when never set, otherwise true or false.
        /// </summary>
        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.Boolean> HasLots
        {
            get { return _hasLots; }
            set { _hasLots = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Int64 AwardId
        {
            get { return _awardId; }
            set { _awardId = value; }
        }

        /// <summary>
        /// ExtensionData is not a MessageBodyMember, so it is not a part of the message body.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
