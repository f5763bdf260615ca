/*
 * The reply carries a Success flag, an ErrorMessage and a list of step metadata as three WCF body
 * parts. Each is an independent get and set over its own field. The implicit public constructor
 * leaves the list null, which differs from an empty list, and leaves Success false.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
    
    [MessageContract()]
	public class GetDorviFensForProcedureProfileInstanceResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to false, so a reply the service never marks reads as unsuccessful whatever the
        /// list holds.
        /// </summary>
        private bool _success;
        
        private string _errorMessage;
        
        /// <summary>
        /// Null until assigned. A receiver may see a null list as well as an empty one, and they
        /// are distinct states.
        /// </summary>
        private CustomListDataContract<StepMetaDataDataContract> _stepMetaDatas;
        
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
        
        [MessageBodyMember()]
        public CustomListDataContract<StepMetaDataDataContract> StepMetaDatas
        {
            get
            {
                return this._stepMetaDatas;
            }
            set
            {
                this._stepMetaDatas = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject. It is not marked MessageBodyMember, so it is not a
        /// body part.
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
