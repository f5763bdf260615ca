/*
 * Extends the move-line base response with three body members: an OutlineQuestionIdentifier
 * string, a QuestionUpdates value of type PriceListQuestionSimpleUpdateDataContract, and an
 * ItemLinesToRefresh list of BusinessItemLineSimpleUpdateDataContract values. Each is a
 * field-backed property with no checks, and all three are null after construction.
 * IExtensibleDataObject adds an ExtensionData store.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DataSheetLineMoveBaseOperationResponseMessageGenerated : DataSheetDataLineMoveBaseOperationResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// NonSerialized keeps formatter-based serialization from writing this field.
        /// </summary>
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Null unless assigned. An empty string is passed through as is.
        /// </summary>
        private string _outlineQuestionIdentifier;
        
        /// <summary>
        /// Held by reference; the property neither copies nor validates it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionSimpleUpdateDataContract _questionUpdates;
        
        /// <summary>
        /// Null and an empty list are both stored unchanged, so a receiver may see either.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineSimpleUpdateDataContract> _itemLinesToRefresh;

        /// <summary>
        /// Public parameterless constructor; it sets no body member.
        /// </summary>
        public DataSheetLineMoveBaseOperationResponseMessageGenerated()
        {
        }

        [MessageBodyMemberAttribute()]
        public string OutlineQuestionIdentifier {
            get {
                return this._outlineQuestionIdentifier;
            }
            set {
                this._outlineQuestionIdentifier = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.PriceListQuestionSimpleUpdateDataContract QuestionUpdates {
            get {
                return this._questionUpdates;
            }
            set {
                this._questionUpdates = value;
            }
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
