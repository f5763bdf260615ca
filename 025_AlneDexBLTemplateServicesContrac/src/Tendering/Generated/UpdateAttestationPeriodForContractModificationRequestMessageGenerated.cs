/*
 * Defines the body of a WCF request message that targets one request attestation by a 64-bit id
 * and carries a list of attestation period records, a contract-modification identifier string and
 * a three-state IsContractModification flag. Each of the four values is its own MessageBodyMember.
 * The class keeps no rule tying the flag to the identifier, so a caller may send an identifier
 * while the flag is false or null. It is created through a public constructor that passes caller
 * data or request info to the base.
 */
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Data.Generated;
using Fenlalio.CommonLibrary.Module.Message;
using Fenlalio.CommonLibrary.Module.Message.Generated;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Request message<br />
    /// <br />
    /// <br />
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateAttestationPeriodForContractModificationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Privates
        /// <summary>
        /// Int64 defaults to 0, so a message built without setting RequestAttestationId carries id
        /// 0, which looks the same as an explicit 0.
        /// </summary>
        private System.Int64 _requestAttestationId;
        private System.String _contractModificationUniqueIdentifier;
        /// <summary>
        /// Nullable&lt;bool&gt; has three states: null when never set, otherwise true or false.
        /// </summary>
        private System.Nullable<System.Boolean> _isContractModification;
        /// <summary>
        /// The list stays null until assigned, and a null list and an empty list are distinct
        /// values here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationPeriodDataContract> _periodList;
        #endregion
        #region Default constructor
        /// <summary>
        /// Protected, so outside code must supply caller data or request info through a public
        /// constructor.
        /// </summary>
        protected UpdateAttestationPeriodForContractModificationRequestMessageGenerated() { }
        #endregion
        #region Constructors
        /// <summary>
        /// Request message constructor - add request caller data
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public UpdateAttestationPeriodForContractModificationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)  { }
        /// <summary>
        /// Request message constructor - add request message info (used on internal service calls to maintain request message date genesis request caller)
        /// </summary>
        /// <param name="reqInfo">Request message info</param>
        public UpdateAttestationPeriodForContractModificationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)  { }
        #endregion

        #region Public properties
        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Int64 RequestAttestationId
        {
            get { return _requestAttestationId; }
            set { _requestAttestationId = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.String ContractModificationUniqueIdentifier
        {
            get { return _contractModificationUniqueIdentifier; }
            set { _contractModificationUniqueIdentifier = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.Boolean> IsContractModification
        {
            get { return _isContractModification; }
            set { _isContractModification = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationPeriodDataContract> PeriodList
        {
            get { return _periodList; }
            set { _periodList = value; }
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
