/*
 * Carries a procedure documents catalog together with a NewVersion flag as a WCF request body.
 * Both values are plain fields behind get and set properties, and each travels as its own body
 * part. The constructors pass the caller or request info to the base request type.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
	

    [MessageContract()]
	public class CreateProcedureDocumentsCatalogRevisionRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
    
        private ProcedureDocumentsCatalogDataContract _procedureDocumentsCatalog;
        
        /// <summary>
        /// Defaults to false when the sender never sets it, so an unset flag and an explicit false
        /// look the same on the wire.
        /// </summary>
        private bool _newVersion;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, leaving the caller and request-info constructors as the only public ways to
        /// build the request.
        /// </summary>
        protected CreateProcedureDocumentsCatalogRevisionRequestMessageGenerated()
        {
        }
        
        public CreateProcedureDocumentsCatalogRevisionRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CreateProcedureDocumentsCatalogRevisionRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public ProcedureDocumentsCatalogDataContract ProcedureDocumentsCatalog
        {
            get
            {
                return this._procedureDocumentsCatalog;
            }
            set
            {
                this._procedureDocumentsCatalog = value;
            }
        }
        
        [MessageBodyMember()]
        public bool NewVersion
        {
            get
            {
                return this._newVersion;
            }
            set
            {
                this._newVersion = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject. It has no MessageBodyMember, so it is not a body part.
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
