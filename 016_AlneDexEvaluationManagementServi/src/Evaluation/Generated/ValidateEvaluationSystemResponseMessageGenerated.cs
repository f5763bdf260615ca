/*
 * Carries the result of validating an evaluation system back to the caller as a WCF message
 * contract: a pass/fail flag plus lists of error and warning texts, each sent as a message body
 * member. The properties are plain get/set wrappers over backing fields with no checks between
 * them, so the class does not keep the flag consistent with the lists.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Localization;


namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    /// <summary>
    /// Stores the information needed to build and return a response
    /// from the ValidateEvaluationSystem.
    /// </summary>
    [MessageContract]
    public class ValidateEvaluationSystemResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Starts false, so a response whose flag is never assigned reads as not OK even when
        /// ErrorList is null or empty.
        /// </summary>
        private bool _isValidationOK = default(bool);
        [MessageBodyMember]
        public System.Boolean IsValidationOK
        {
            get { return this._isValidationOK; }
            set { this._isValidationOK = value; }
        }
        
        /// <summary>
        /// Both lists start null rather than empty, so readers must treat a null list as having no
        /// entries.
        /// </summary>
        private CustomListDataContract<String> _errorList = null;
        [MessageBodyMember]
        public CustomListDataContract<System.String> ErrorList
        {
            get { return this._errorList; }
            set { this._errorList = value; }
        }
        
        private CustomListDataContract<String> _warningList = null;
        [MessageBodyMember]
        public CustomListDataContract<System.String> WarningList
        {
            get { return this._warningList; }
            set { this._warningList = value; }
        }
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
