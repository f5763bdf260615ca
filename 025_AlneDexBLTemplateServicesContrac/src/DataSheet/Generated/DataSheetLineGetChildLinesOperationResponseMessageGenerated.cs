/*
 * Extends the child-lines base response with a ChildLines list of BusinessItemLineDataContract
 * values and an ExtensionData store.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DataSheetLineGetChildLinesOperationResponseMessageGenerated : DataSheetDataLineGetChildLinesBaseOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// NonSerialized keeps formatter-based serialization from writing this field.
        /// </summary>
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Null until assigned. The property returns and stores the same reference, so changing the
        /// list after assignment changes what the response holds.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract> _childLines;
        
        /// <summary>
        /// Public parameterless constructor that leaves ChildLines null.
        /// </summary>
        public DataSheetLineGetChildLinesOperationResponseMessageGenerated()
        {
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract> ChildLines
        {
            get
            {
                return this._childLines;
            }
            set
            {
                this._childLines = value;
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
