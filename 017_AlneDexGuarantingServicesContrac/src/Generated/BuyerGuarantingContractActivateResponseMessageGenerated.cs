/*
 * Declares the activation response body, which has no members of its own beyond the
 * IExtensibleDataObject slot. With no constructor declared, the compiler supplies a public
 * parameterless one that calls the base type's parameterless constructor.
 */
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    using System.ServiceModel;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Response message data contract for the BuyerGuarantingContractActivateResponse operation
    /// </summary>
    [MessageContractAttribute()]
    public partial class BuyerGuarantingContractActivateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Holds data the data contract serializer receives but cannot map to a member, so it can
        /// be written back when the object is serialized again.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Implements IExtensibleDataObject
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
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
