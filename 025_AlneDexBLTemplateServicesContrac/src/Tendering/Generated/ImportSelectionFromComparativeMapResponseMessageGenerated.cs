/*
 * Response message returning two lists of the same line type,
 * ImportedLineFromComparativeMapToBasketDataContract, under ItemsToImport and ItemsToRemove. The
 * lists share an element type but are independent fields. Nothing here stops the same line from
 * appearing in both, or requires either list to be non-empty.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class ImportSelectionFromComparativeMapResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Not initialised, so it reads null until the service assigns a list. A consumer iterating
        /// it must guard against null.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ImportedLineFromComparativeMapToBasketDataContract> _itemsToImport;
        
        /// <summary>
        /// Same null default as ItemsToImport; the two lists are set and read independently.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ImportedLineFromComparativeMapToBasketDataContract> _itemsToRemove;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ImportedLineFromComparativeMapToBasketDataContract> ItemsToImport
        {
            get
            {
                return this._itemsToImport;
            }
            set
            {
                this._itemsToImport = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ImportedLineFromComparativeMapToBasketDataContract> ItemsToRemove
        {
            get
            {
                return this._itemsToRemove;
            }
            set
            {
                this._itemsToRemove = value;
            }
        }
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
