/*
 * Defines the body of a WCF request message that targets one request attestation by a 64-bit id
 * and carries a list of attestation period records, a request-amendment identifier string and a
 * three-state IsRequestAmendment flag. Each value is its own MessageBodyMember. No rule here ties
 * the flag to the identifier, so either may be set without the other. A public constructor passes
 * caller data or request info to the base before the fields are set.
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
    public class UpdateAttestationPeriodRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Privates
        /// <summary>
        /// An unset id goes out as 0, the Int64 default, and the message cannot show whether 0 was
        /// chosen or simply left unset.
        /// </summary>
        private System.Int64 _requestAttestationId;
        private System.String _requestAmendmentUniqueIdentifier;
        /// <summary>
        /// Null means the flag was never set; true and false are the other two states.
        /// </summary>
        private System.Nullable<System.Boolean> _isRequestAmendment;
        /// <summary>
        /// Null until assigned, and distinct from an empty list; no count or content check happens
        /// here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationPeriodDataContract> _periodList;
        #endregion
        #region Default constructor
        /// <summary>
        /// Protected, so outside code must go through a public constructor that supplies caller
        /// data or request info.
        /// </summary>
        protected UpdateAttestationPeriodRequestMessageGenerated() { }
        #endregion
        #region Constructors
        /// <summary>
        /// Request message constructor - add request caller data
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public UpdateAttestationPeriodRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)  { }
        /// <summary>
        /// Request message constructor - add request message info (used on internal service calls to maintain request message date genesis request caller)
        /// </summary>
        /// <param name="reqInfo">Request message info</param>
        public UpdateAttestationPeriodRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)  { }
        #endregion

        #region Public properties
        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Int64 RequestAttestationId
        {
            get { return _requestAttestationId; }
            set { _requestAttestationId = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.String RequestAmendmentUniqueIdentifier
        {
            get { return _requestAmendmentUniqueIdentifier; }
            set { _requestAmendmentUniqueIdentifier = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.Boolean> IsRequestAmendment
        {
            get { return _isRequestAmendment; }
            set { _isRequestAmendment = value; }
        }

        [ System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationPeriodDataContract> PeriodList
        {
            get { return _periodList; }
            set { _periodList = value; }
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
    }
}
