/*
 * The reply to a profile catalog revision has two WCF body parts: the saved profile catalog and an
 * error message. The implicit public constructor leaves both null, and nothing links the two, so
 * either, both or neither may be set.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
    
    [MessageContract()]
	public class CreateProcedureProfileCatalogRevisionResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private ProcedureProfileCatalogDataContract _savedProcedureProfileCatalog;
        
        private string _errorMessage;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public ProcedureProfileCatalogDataContract SavedProcedureProfileCatalog
        {
            get
            {
                return this._savedProcedureProfileCatalog;
            }
            set
            {
                this._savedProcedureProfileCatalog = value;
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
        /// Implements IExtensibleDataObject. It is not marked MessageBodyMember, so it is not in
        /// the body.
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
