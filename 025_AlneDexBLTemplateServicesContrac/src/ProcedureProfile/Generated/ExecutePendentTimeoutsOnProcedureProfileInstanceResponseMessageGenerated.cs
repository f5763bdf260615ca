/*
 * The reply carries a Success flag and an ErrorMessage as WCF body parts. No constructor is
 * declared, so the implicit public one starts Success at false and ErrorMessage at null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
    
    [MessageContract()]
	public class ExecutePendentTimeoutsOnProcedureProfileInstanceResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// False by default, so a reply the service never marks reads as unsuccessful.
        /// </summary>
        private bool _success;
        
        private string _errorMessage;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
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
        /// Implements IExtensibleDataObject. Without MessageBodyMember, it is not one of the body
        /// parts.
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
