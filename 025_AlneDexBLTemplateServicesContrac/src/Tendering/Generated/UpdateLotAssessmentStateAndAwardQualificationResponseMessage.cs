/*
 * Returns the outcome of the lot assessment state and award qualification request as a WCF message
 * contract. It has four body members: a success flag, an error text, a count of updated lines and
 * a long-to-long map. UpdateLotAssessmentStateAndAwardQualificationResponseMessageGenerated holds
 * the fields, and UpdateLotAssessmentStateAndAwardQualificationResponseMessage adds nothing.
 * Neither declares a constructor, so both get a public parameterless one.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Unlike the request types, whose parameterless constructors are protected, this class gets
    /// the implicit public parameterless constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateLotAssessmentStateAndAwardQualificationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Defaults to false, so a reply that never sets it carries false.
        /// </summary>
        private bool _success;
        
        private string _errorMessage;
        
        /// <summary>
        /// A plain int that defaults to 0, with no lower or upper bound enforced here.
        /// </summary>
        private int _linesUpdated;
        
        /// <summary>
        /// Stays null unless assigned. A Dictionary keeps one value per key, so setting an existing
        /// key through the indexer replaces its value, while Add with a duplicate key throws.
        /// </summary>
        private System.Collections.Generic.Dictionary<long, long> _otherEnvelopeIdPhaseIdChanged;
        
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
        
        /// <summary>
        /// Returns the stored dictionary itself, not a copy, so changes made through the getter
        /// alter what the message sends.
        /// </summary>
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
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateLotAssessmentStateAndAwardQualificationResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateLotAssessmentStateAndAwardQualificationResponseMessageGenerated
    {
    }
}

#pragma warning restore 1591
