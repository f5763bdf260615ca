/*
 * The request body names one procedure profile instance by its string PPIUniqueIdentifier so that
 * its DorviFens can be listed. The identifier is an unchecked get and set field, so null or empty
 * is passed on as is. The base request type receives the caller or request info from the
 * constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
	

    [MessageContract()]
	public class GetDorviFensForProcedureProfileInstanceRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
    
        private string _pPIUniqueIdentifier;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must supply a caller or request info to create the request.
        /// </summary>
        protected GetDorviFensForProcedureProfileInstanceRequestMessageGenerated()
        {
        }
        
        public GetDorviFensForProcedureProfileInstanceRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GetDorviFensForProcedureProfileInstanceRequestMessageGenerated(RequestMessageInfo reqInfo) : 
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
        /// Implements IExtensibleDataObject. It has no MessageBodyMember, so it is not sent in the
        /// body.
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
