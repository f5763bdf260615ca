/*
 * Returns the outcome of the phase and envelope lot assessment request as WCF message body
 * members. It carries a success flag, a count of updated lines, a long-to-long map and an error
 * message. These are the same four members as the award qualification reply, declared in a
 * different order. The derived UpdateLotAssessmentStateByPhaseEnvelopeResponseMessage is empty
 * and, like its base, gets the implicit public parameterless constructor.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateLotAssessmentStateByPhaseEnvelopeResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private bool _success;
        
        /// <summary>
        /// Defaults to 0, and nothing in the type prevents a negative value.
        /// </summary>
        private int _linesUpdated;
        
        /// <summary>
        /// Null until assigned. The dictionary holds at most one value per long key; Add with an
        /// existing key throws, while the indexer overwrites.
        /// </summary>
        private System.Collections.Generic.Dictionary<long, long> _otherEnvelopeIdPhaseIdChanged;
        
        /// <summary>
        /// Null by default. Success and ErrorMessage are set independently, so nothing here stops a
        /// true Success from being paired with an error text.
        /// </summary>
        private string _errorMessage;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public int LinesUpdated
        {
            get
            {
                return this._linesUpdated;
            }
            set
            {
                this._linesUpdated = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Collections.Generic.Dictionary<long, long> OtherEnvelopeIdPhaseIdChanged
        {
            get
            {
                return this._otherEnvelopeIdPhaseIdChanged;
            }
            set
            {
                this._otherEnvelopeIdPhaseIdChanged = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject store for undeclared elements, returned and replaced by reference.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Adds no members or constructors.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateLotAssessmentStateByPhaseEnvelopeResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateLotAssessmentStateByPhaseEnvelopeResponseMessageGenerated
    {
    }
}

#pragma warning restore 1591
