/*
 * The reply to a type-validation catalog revision carries the saved catalog and an error message
 * as two WCF body parts. No constructor is declared, so the implicit public one starts both as
 * null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
    
    [MessageContract()]
	public class CreateProcedureTypeValidationCatalogRevisionResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private ProcedureTypeValidationCatalogDataContract _savedProcedureTypeValidationCatalog;
        
        private string _errorMessage;
        
        /// <summary>
        /// NonSerialized excludes this field from formatter-based serialization.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public ProcedureTypeValidationCatalogDataContract SavedProcedureTypeValidationCatalog
        {
            get
            {
                return this._savedProcedureTypeValidationCatalog;
            }
            set
            {
                this._savedProcedureTypeValidationCatalog = value;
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
        /// Implements IExtensibleDataObject. It is not marked MessageBodyMember, so it is not sent
        /// as a body part.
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
