/*
 * Carries a type-validation catalog, an optional catalog state and a NewVersion flag as separate
 * WCF request body parts. Each is a plain field behind unchecked get and set accessors. The state
 * is the only member that can be sent explicitly absent. The constructors give either a caller or
 * request info to the base request type.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
	

    [MessageContract()]
	public class CreateProcedureTypeValidationCatalogRevisionRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
    
        private ProcedureTypeValidationCatalogDataContract _procedureTypeValidationCatalog;
        
        /// <summary>
        /// Nullable over a value type, so a request can leave the catalog state unspecified with
        /// null instead of being forced to a default member.
        /// </summary>
        private Nullable<ProcedureProfileCatalogStateDataContract> _state;
        
        /// <summary>
        /// Unlike State, this bool has no absent value; if never set, it is sent as false.
        /// </summary>
        private bool _newVersion;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so public construction needs a caller or request info.
        /// </summary>
        protected CreateProcedureTypeValidationCatalogRevisionRequestMessageGenerated()
        {
        }
        
        public CreateProcedureTypeValidationCatalogRevisionRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CreateProcedureTypeValidationCatalogRevisionRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public ProcedureTypeValidationCatalogDataContract ProcedureTypeValidationCatalog
        {
            get
            {
                return this._procedureTypeValidationCatalog;
            }
            set
            {
                this._procedureTypeValidationCatalog = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<ProcedureProfileCatalogStateDataContract> State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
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
        /// Implements IExtensibleDataObject. It lacks MessageBodyMember, so it is not one of the
        /// body parts.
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
