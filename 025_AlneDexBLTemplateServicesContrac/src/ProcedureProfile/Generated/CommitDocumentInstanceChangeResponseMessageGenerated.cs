/*
 * Holds the reply to a document-change commit: a step DorviFen, a flag about redirecting to it, a
 * state label and an error message. The four setters are independent, so the flag and DorviFen
 * stay consistent only if whoever fills the reply keeps them so. No constructor is declared, so
 * the compiler supplies a public parameterless one that leaves the references null and the flag
 * false.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
    
    [MessageContract()]
	public class CommitDocumentInstanceChangeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Stays null unless the service assigns a step.
        /// </summary>
        private StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// Read alongside DorviFen; a false value means the caller stays where it is.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        
        private string _stateLabel;
        
        /// <summary>
        /// This type declares no success flag beside this text, so among these body members an
        /// error shows only through it being set.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// NonSerialized excludes this field from formatter-based serialization.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public StepMetaDataDataContract DorviFen
        {
            get
            {
                return this._dorviFen;
            }
            set
            {
                this._dorviFen = value;
            }
        }
        
        [MessageBodyMember()]
        public bool NeedsRedirectToDorviFen
        {
            get
            {
                return this._needsRedirectToDorviFen;
            }
            set
            {
                this._needsRedirectToDorviFen = value;
            }
        }
        
        [MessageBodyMember()]
        public string StateLabel
        {
            get
            {
                return this._stateLabel;
            }
            set
            {
                this._stateLabel = value;
            }
        }
        
        [MessageBodyMember()]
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
        /// Implements IExtensibleDataObject. It lacks MessageBodyMember, so it is not sent as a
        /// body part of this message.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
