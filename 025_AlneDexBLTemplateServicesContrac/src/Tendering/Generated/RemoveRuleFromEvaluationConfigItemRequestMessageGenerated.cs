using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Generated message contract without extensions for RequestMessage of element RemoveRuleFromEvaluationConfigItem.
    /// </summary>
	[MessageContract]
	public class RemoveRuleFromEvaluationConfigItemRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// A long defaults to 0, so a caller that never sets this sends 0 rather than leaving it
        /// out.
        /// </summary>
        private long _evalConfigItemId;
        /// <summary>
        /// Null and empty lists both reach the service; the contract itself does not reject either
        /// or strip duplicate ids.
        /// </summary>
        private CustomListDataContract<long> _ruleIdsToRemove;
        /// <summary>
        /// Nullable, so leaving it unset is sent as no value, apart from any amendment whose id is
        /// 0.
        /// </summary>
        private long? _requestAmendmentId;
        /// <summary>
        /// Not part of the message body; DataContractSerializer fills it with members this version
        /// does not know, so they are not lost when the message is passed on.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        //  Constructor for deserializer purposes.
        /// </summary>
        protected RemoveRuleFromEvaluationConfigItemRequestMessageGenerated() : base() { }

        /// <summary>
        //  Public constructor to be used for client.
        /// </summary>
        /// <param name="reqCaller"> Username and IP address of the request caller. If null, the built-in WCF context data will be used. </param>
        public RemoveRuleFromEvaluationConfigItemRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller) {}

        /// <summary>
        //  Public constructor to be used on the server side, when we already get the RequestMessageInfo object.
        /// </summary>
        /// <param name="reqInfo"> The RequestMessageInfo object. </param>
        public RemoveRuleFromEvaluationConfigItemRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

		/// <summary>
		// Gets or sets the value of _evalConfigItemId.
		/// </summary>
        [MessageBodyMember]
        public long EvalConfigItemId
		{
			get { return this._evalConfigItemId; }
			set { this._evalConfigItemId = value; }
		}

		/// <summary>
		// Gets or sets the value of _ruleIdsToRemove.
		/// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> RuleIdsToRemove
		{
			get { return this._ruleIdsToRemove; }
			set { this._ruleIdsToRemove = value; }
		}

		/// <summary>
		// Gets or sets the value of _requestAmendmentId.
		/// </summary>
        [MessageBodyMember]
        public long? RequestAmendmentId
		{
			get { return this._requestAmendmentId; }
			set { this._requestAmendmentId = value; }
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
