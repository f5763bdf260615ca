/*
 * The reply to a documents catalog revision carries the saved catalog and an error message as two
 * WCF body parts. No constructor is declared, so the implicit public one leaves both null until
 * the service assigns them.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
    
    [MessageContract()]
	public class CreateProcedureDocumentsCatalogRevisionResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private ProcedureDocumentsCatalogDataContract _savedProcedureDocumentsCatalog;
        
        private string _errorMessage;
        
        /// <summary>
        /// NonSerialized removes this field from formatter-based serialization of the object.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public ProcedureDocumentsCatalogDataContract SavedProcedureDocumentsCatalog
        {
            get
            {
                return this._savedProcedureDocumentsCatalog;
            }
            set
            {
                this._savedProcedureDocumentsCatalog = value;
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
        /// Implements IExtensibleDataObject. Without MessageBodyMember, it is not part of the
        /// message body.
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
