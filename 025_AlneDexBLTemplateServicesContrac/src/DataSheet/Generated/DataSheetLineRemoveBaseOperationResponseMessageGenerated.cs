/*
 * Extends the remove-line base response with one ItemLinesToRefresh list of
 * BusinessItemLineSimpleUpdateDataContract values and an ExtensionData store.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// MessageContract makes WCF build the SOAP message from this type.
    /// </summary>
    [MessageContractAttribute()]
    public class DataSheetLineRemoveBaseOperationResponseMessageGenerated : DataSheetDataLineRemoveBaseOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// NonSerialized keeps formatter-based serialization from writing this field.
        /// </summary>
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Null until assigned. The property keeps the given reference, so later changes to that
        /// list show up in this response.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineSimpleUpdateDataContract> _itemLinesToRefresh;
        
        /// <summary>
        /// Public parameterless constructor that leaves ItemLinesToRefresh null.
        /// </summary>
        public DataSheetLineRemoveBaseOperationResponseMessageGenerated()
        {
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineSimpleUpdateDataContract> ItemLinesToRefresh {
            get {
                return this._itemLinesToRefresh;
            }
            set {
                this._itemLinesToRefresh = value;
            }
        }

        /// <summary>
        /// Store for undeclared members, exposed for IExtensibleDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
