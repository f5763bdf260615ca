/*
 * Base items-box response with no body members beyond those of ResponseMessageDataContract; it
 * adds only an ExtensionData store. The search response derives from it through its wrapper class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DataSheetManagerItemsBoxBaseResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Public parameterless constructor for the serializer and callers.
        /// </summary>
        public DataSheetManagerItemsBoxBaseResponseMessageGenerated()
        {
        }

        /// <summary>
        /// Store for undeclared members.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
