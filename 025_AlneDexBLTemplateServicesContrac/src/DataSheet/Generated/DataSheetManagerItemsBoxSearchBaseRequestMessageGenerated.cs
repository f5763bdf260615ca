/*
 * Adds search text and a nullable start and end index to the items-box request, inheriting
 * DataSheetId and DataSheetType through DataSheetManagerItemsBoxBaseRequestMessage. Each
 * constructor forwards its argument up that chain and sets no body member, so all three new values
 * start as null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public class DataSheetManagerItemsBoxSearchBaseRequestMessageGenerated : DataSheetManagerItemsBoxBaseRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Because this class lists IExtensibleDataObject again, calls through that interface reach
        /// this field, not the one declared in the base items-box request.
        /// </summary>
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _searchText;
        
        /// <summary>
        /// The start and end indexes are independent nullable values. Nothing checks that both are
        /// set or that the start does not exceed the end.
        /// </summary>
        private System.Nullable<long> _startIndex;
        
        private System.Nullable<long> _endIndex;
        
        /// <summary>
        ///Contructor for serialization. Not to be used by client code
        ///</summary>
        protected DataSheetManagerItemsBoxSearchBaseRequestMessageGenerated()
        {
        }
        
        /// <summary>
        ///Constructor where one must set a request caller.
        ///</summary>
        public DataSheetManagerItemsBoxSearchBaseRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Forwards reqInfo unchanged.
        /// </summary>
        public DataSheetManagerItemsBoxSearchBaseRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMemberAttribute()]
        public string SearchText
        {
            get
            {
                return this._searchText;
            }
            // Null, empty and whitespace text are all stored as given.
            set
            {
                this._searchText = value;
            }
        }
        
        /// <summary>
        ///Nullable variable of type long.
        ///</summary>
        [MessageBodyMemberAttribute()]
        public System.Nullable<long> StartIndex
        {
            get
            {
                return this._startIndex;
            }
            set
            {
                this._startIndex = value;
            }
        }
        
        /// <summary>
        ///Nullable variable of type long.
        ///</summary>
        [MessageBodyMemberAttribute()]
        public System.Nullable<long> EndIndex
        {
            get
            {
                return this._endIndex;
            }
            set
            {
                this._endIndex = value;
            }
        }

        /// <summary>
        /// Declaring ExtensionData here hides the inherited property of the same name. A reference
        /// typed as the base class reads the base field instead.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
