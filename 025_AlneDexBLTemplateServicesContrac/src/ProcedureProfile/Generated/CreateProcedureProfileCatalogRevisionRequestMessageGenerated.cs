/*
 * Carries a procedure profile catalog and a NewVersion flag as two WCF request body parts, each a
 * plain field behind unchecked get and set accessors. A request is built through the base request
 * type from either a caller or request info.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
	

    [MessageContract()]
	public class CreateProcedureProfileCatalogRevisionRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
    
        private ProcedureProfileCatalogDataContract _procedureProfileCatalog;
        
        /// <summary>
        /// A bool, so leaving it unset sends false; a sender cannot say "not specified" with this
        /// field.
        /// </summary>
        private bool _newVersion;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so public callers must go through the caller or request-info overloads.
        /// </summary>
        protected CreateProcedureProfileCatalogRevisionRequestMessageGenerated()
        {
        }
        
        public CreateProcedureProfileCatalogRevisionRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CreateProcedureProfileCatalogRevisionRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public ProcedureProfileCatalogDataContract ProcedureProfileCatalog
        {
            get
            {
                return this._procedureProfileCatalog;
            }
            set
            {
                this._procedureProfileCatalog = value;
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
        /// Implements IExtensibleDataObject. It carries no MessageBodyMember, so it is not a body
        /// part.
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
