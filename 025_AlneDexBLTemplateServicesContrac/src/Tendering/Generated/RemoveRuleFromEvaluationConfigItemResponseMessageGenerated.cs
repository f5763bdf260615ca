using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Generated message contract without extensions for ResponseMessage of element RemoveRuleFromEvaluationConfigItem.
    /// </summary>
    [MessageContract]
    public class RemoveRuleFromEvaluationConfigItemResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// False until the service sets it, so an unfilled reply reports failure.
        /// </summary>
        private bool _success;
        /// <summary>
        /// Null is possible when nothing changed or on failure; callers should not assume an empty
        /// list.
        /// </summary>
        private CustomListDataContract<TieBreakingRuleDataContract> _changedRules;
        private string _errorMessage;
        /// <summary>
        /// Holds unknown members read during deserialization and is never sent as a body member
        /// itself.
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
        // Gets or sets the value of _changedRules.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<TieBreakingRuleDataContract> ChangedRules
        {
            get { return this._changedRules; }
            set { this._changedRules = value; }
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
