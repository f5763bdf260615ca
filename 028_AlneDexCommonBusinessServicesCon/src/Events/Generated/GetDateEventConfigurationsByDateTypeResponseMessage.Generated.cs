/*
 * Carries the result of a date event configuration lookup back to the caller as a WCF message
 * contract. Its only body part is QueryResult, a CustomListDataContract of
 * DateEventConfigurationDataContract items, and ExtensionData only satisfies
 * IExtensibleDataObject. No constructor is declared, so instances come from the implicit public
 * parameterless one, with QueryResult null until assigned.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetDateEventConfigurationsByDateTypeResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateEventConfigurationDataContract> _queryResult;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DateEventConfigurationDataContract> QueryResult {
            get {
                return _queryResult;
            }
            set {
                _queryResult = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not a part of the message body and is
        /// neither written nor read with the response.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
