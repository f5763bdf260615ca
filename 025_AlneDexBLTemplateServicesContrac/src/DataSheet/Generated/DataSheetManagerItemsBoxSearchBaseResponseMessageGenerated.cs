/*
 * Items-box search response that adds no body members, only its own ExtensionData store, on top of
 * DataSheetManagerItemsBoxBaseResponseMessage.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;
    
    
    [MessageContractAttribute()]
    public class DataSheetManagerItemsBoxSearchBaseResponseMessageGenerated : DataSheetManagerItemsBoxBaseResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        public DataSheetManagerItemsBoxSearchBaseResponseMessageGenerated()
        {
        }

        /// <summary>
        /// Hides the inherited ExtensionData. Calls through IExtensibleDataObject reach this
        /// class's field because the interface is listed again on this class.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
