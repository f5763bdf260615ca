/*
 * Defines the base items-box request body: an optional data sheet id and an optional data sheet
 * type. It builds on RequestMessageDataContract and adds an ExtensionData store. The items-box
 * search request derives from this class through its wrapper class, so every search request also
 * carries both body members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DataSheetManagerItemsBoxBaseRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Null means no id is carried. No constructor assigns it.
        /// </summary>
        private System.Nullable<long> _dataSheetId;
        
        /// <summary>
        /// Nullable&lt;T&gt; requires a value type, so DataSheetTypeDataContract is a struct or an
        /// enum. The field stays null until a type is assigned.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> _dataSheetType;
        
        /// <summary>
        ///Contructor for serialization. Not to be used by client code
        ///</summary>
        protected DataSheetManagerItemsBoxBaseRequestMessageGenerated()
        {
        }
        
        /// <summary>
        ///Constructor where one must set a request caller.
        ///</summary>
        public DataSheetManagerItemsBoxBaseRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Forwards reqInfo unchanged; both body members stay null.
        /// </summary>
        public DataSheetManagerItemsBoxBaseRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        ///Nullable variable of type long.
        ///</summary>
        [MessageBodyMemberAttribute()]
        public System.Nullable<long> DataSheetId
        {
            get
            {
                return this._dataSheetId;
            }
            // Accepts any value, null included, without checks.
            set
            {
                this._dataSheetId = value;
            }
        }
        
        /// <summary>
        ///Nullable DataSheetTypeDataContract.
        ///</summary>
        [MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> DataSheetType
        {
            get
            {
                return this._dataSheetType;
            }
            // Stores the value as given; any value of the type is accepted.
            set
            {
                this._dataSheetType = value;
            }
        }

        /// <summary>
        /// Store for undeclared members. The search request declares its own ExtensionData, which
        /// hides this one.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
