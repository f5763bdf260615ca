/*
 * Adds an ExtensionData store to the budget-group change response base without declaring body
 * members, so the body is whatever that base defines.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DataSheetLineChangeBudgetGroupBaseOperationResponseMessageGenerated : DataSheetDataLineChangeBudgetGroupBaseOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Not written by formatter-based serialization.
        /// </summary>
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Public parameterless constructor that implicitly calls the base's.
        /// </summary>
        public DataSheetLineChangeBudgetGroupBaseOperationResponseMessageGenerated()
        {
        }

        /// <summary>
        /// Store for undeclared members, as IExtensibleDataObject requires.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
