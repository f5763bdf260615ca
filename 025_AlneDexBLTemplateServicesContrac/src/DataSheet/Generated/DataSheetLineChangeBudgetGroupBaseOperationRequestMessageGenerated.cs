/*
 * Adds an ExtensionData store to DataSheetDataLineChangeBudgetGroupBaseOperationRequestMessage
 * without declaring any body member, so the request body is whatever that base defines. The three
 * constructors mirror the base's: a protected parameterless one, one that takes a request caller
 * and one that takes message info.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DataSheetLineChangeBudgetGroupBaseOperationRequestMessageGenerated : DataSheetDataLineChangeBudgetGroupBaseOperationRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Backs ExtensionData. NonSerialized keeps formatter-based serialization from writing it.
        /// </summary>
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        ///Contructor for serialization. Not to be used by client code
        ///</summary>
        protected DataSheetLineChangeBudgetGroupBaseOperationRequestMessageGenerated()
        {
        }
        
        /// <summary>
        ///Constructor where one must set a request caller.
        ///</summary>
        public DataSheetLineChangeBudgetGroupBaseOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Forwards reqInfo to the base unchanged.
        /// </summary>
        public DataSheetLineChangeBudgetGroupBaseOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// A plain get and set over the private field, exposed for IExtensibleDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
