/*
 * Response body for InitHomeModel with a single body member, Dummy, beside the extension-data slot
 * required by IExtensibleDataObject.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Common.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;


    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitHomeModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Nullable, so an unset value reads as null rather than 0, and the receiver can tell a
        /// missing value from a zero one.
        /// </summary>
        private System.Nullable<long> _dummy;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> Dummy
        {
            get
            {
                return _dummy;
            }
            set
            {
                _dummy = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not a body element.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}
