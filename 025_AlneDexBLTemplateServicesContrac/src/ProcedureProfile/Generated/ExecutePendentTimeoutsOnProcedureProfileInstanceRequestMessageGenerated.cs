/*
 * The request body for the pendent-timeouts operation names one procedure profile instance by its
 * string PPIUniqueIdentifier. The identifier is a single get and set field with no format or null
 * check, so a null or empty value reaches the service unchanged. Construction goes through the
 * base request type with a caller or request info.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
	

    [MessageContract()]
	public class ExecutePendentTimeoutsOnProcedureProfileInstanceRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
    
        private string _pPIUniqueIdentifier;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must supply a caller or request info.
        /// </summary>
        protected ExecutePendentTimeoutsOnProcedureProfileInstanceRequestMessageGenerated()
        {
        }
        
        public ExecutePendentTimeoutsOnProcedureProfileInstanceRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ExecutePendentTimeoutsOnProcedureProfileInstanceRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public string PPIUniqueIdentifier
        {
            get
            {
                return this._pPIUniqueIdentifier;
            }
            set
            {
                this._pPIUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject. It has no MessageBodyMember, so it is not in the body.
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
