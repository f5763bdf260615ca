/*
 * Defines the common request body for data sheet operations as a WCF message contract. It names
 * the target sheet by numeric id, string identifier, owner, type and document type, and carries
 * the answer values to write back and a view-model list. It also holds decimal precision settings,
 * a price-list totals flag, and identifiers tied to amendments and contract modifications. The
 * class holds data only: each property passes straight through to its private field, with no
 * validation or defaulting. Through DataSheetBaseRequestMessage it is the root of the request
 * chain shown, where the data line, data line add and outline add requests inherit every member
 * and add their own. Callers build instances through the IRequestCaller or RequestMessageInfo
 * constructors, since the parameterless one is protected.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Enumerations.Sheet;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    
    
    /// <summary>
    /// Class that represents the Generated DataSheetBaseRequestMessage
    /// </summary>
    [MessageContract()]
    public class DataSheetBaseRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Nullable and independent of SheetIdentifier: the class never requires either of them,
        /// and does not check that both refer to the same sheet when both are set.
        /// </summary>
        private Nullable<long> _sheetId;
        
        private string _sheetIdentifier;
        
        /// <summary>
        /// Null when no owner was supplied. The value is not matched against SheetId here.
        /// </summary>
        private Nullable<long> _sheetOwnerId;
        
        /// <summary>
        /// Nullable&lt;T&gt; requires T to be a value type, so the sheet type and document type
        /// contracts are enums or structs. Null in these fields means no type was sent.
        /// </summary>
        private Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> _sheetType;
        
        private Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract> _sheetDocumentType;
        
        /// <summary>
        /// Nothing substitutes an empty list, so a request whose ItemValuesToUpdate was never
        /// assigned holds null rather than an empty collection. Readers must handle both cases.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetAnswerViewModelDataContract> _itemValuesToUpdate;
        
        /// <summary>
        /// Like ItemValuesToUpdate, stays null until assigned, and its items are not checked
        /// against the sheet in any way here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ViewModelDataContract> _bILViewModel;
        
        /// <summary>
        /// A precision is either absent (null) or any short from -32768 to 32767. No range check
        /// rejects negative or very large counts here, so any limit falls to the code that reads
        /// the request.
        /// </summary>
        private Nullable<short> _intermediumDecimalPlaces;
        
        private Nullable<short> _totalsDecimalPlaces;
        
        /// <summary>
        /// A plain bool rather than Nullable, so an unassigned request reads false. A receiver
        /// cannot tell a value that was never sent from an explicit false.
        /// </summary>
        private bool _processPriceListTotalLines;

        /// <summary>
        /// Carried as free text rather than a typed value, so no set of allowed category systems is
        /// enforced at this layer.
        /// </summary>
        private string _categorySystemType;

        /// <summary>
        /// The amendment and contract modification identifiers are optional strings. Nothing in
        /// this class links either of them to SheetId or SheetIdentifier, or stops both from being
        /// set at once.
        /// </summary>
        private string _requestAmendmentIdentifier;

        private string _procurementContractModificationIdentifier;

        /// <summary>
        /// Each subclass in the shown chain declares its own private field of this name. This one
        /// is reached only through this class's ExtensionData property.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Default Constructor without using RequestCaller and RequestInfo
        /// </summary>
        protected DataSheetBaseRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the DataSheetBaseRequestMessageGenerated class.
        /// </summary>
        public DataSheetBaseRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for WCF usage only
        /// </summary>
        public DataSheetBaseRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Gets or sets the sheet id
        /// </summary>
        [MessageBodyMember()]
        public Nullable<long> SheetId
        {
            get
            {
                // Returns the stored value as is, including null when the caller gave no numeric
                // id.
                return this._sheetId;
            }
            set
            {
                this._sheetId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the sheet identifier
        /// </summary>
        [MessageBodyMember()]
        public string SheetIdentifier
        {
            get
            {
                return this._sheetIdentifier;
            }
            set
            {
                this._sheetIdentifier = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the sheet owner id
        /// </summary>
        [MessageBodyMember()]
        public Nullable<long> SheetOwnerId
        {
            get
            {
                return this._sheetOwnerId;
            }
            set
            {
                this._sheetOwnerId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the type of sheet
        /// </summary>
        [MessageBodyMember()]
        public Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> SheetType
        {
            get
            {
                return this._sheetType;
            }
            set
            {
                this._sheetType = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the document type of sheet
        /// </summary>
        [MessageBodyMember()]
        public Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract> SheetDocumentType
        {
            get
            {
                return this._sheetDocumentType;
            }
            set
            {
                this._sheetDocumentType = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Item Values to Update
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetAnswerViewModelDataContract> ItemValuesToUpdate
        {
            get
            {
                return this._itemValuesToUpdate;
            }
            set
            {
                this._itemValuesToUpdate = value;
            }
        }
        
        /// <summary>
        /// Gets or sets BIL View Model.
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ViewModelDataContract> BILViewModel
        {
            get
            {
                return this._bILViewModel;
            }
            set
            {
                this._bILViewModel = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the IntermediumDecimalPlaces
        /// </summary>
        [MessageBodyMember()]
        public Nullable<short> IntermediumDecimalPlaces
        {
            get
            {
                // Returns null, not zero, when no intermediate precision was given. Callers that
                // need a number must supply their own fallback.
                return this._intermediumDecimalPlaces;
            }
            set
            {
                this._intermediumDecimalPlaces = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the TotalsDecimalPlaces
        /// </summary>
        [MessageBodyMember()]
        public Nullable<short> TotalsDecimalPlaces
        {
            get
            {
                return this._totalsDecimalPlaces;
            }
            set
            {
                this._totalsDecimalPlaces = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ProcessPriceListTotalLines
        /// </summary>
        [MessageBodyMember()]
        public bool ProcessPriceListTotalLines
        {
            get
            {
                // Reads false for any request built without setting it, since bool fields start as
                // false.
                return this._processPriceListTotalLines;
            }
            set
            {
                this._processPriceListTotalLines = value;
            }
        }

        /// <summary>
        /// Gets or sets the CategorySystemType
        /// </summary>
        [MessageBodyMember()]
        public string CategorySystemType
        {
            get
            {
                return this._categorySystemType;
            }
            set
            {
                this._categorySystemType = value;
            }
        }

        /// <summary>
        /// Gets or sets the RequestAmendmentIdentifier
        /// </summary>
        [MessageBodyMember()]
        public string RequestAmendmentIdentifier
        {
            get
            {
                return this._requestAmendmentIdentifier;
            }
            set
            {
                this._requestAmendmentIdentifier = value;
            }
        }

        /// <summary>
        /// Gets or sets the ProcurementContractModificationIdentifier
        /// </summary>
        [MessageBodyMember()]
        public string ProcurementContractModificationIdentifier
        {
            get
            {
                return this._procurementContractModificationIdentifier;
            }
            set
            {
                this._procurementContractModificationIdentifier = value;
            }
        }

        /// <summary>
        /// Gets or sets an structure that contains extra data.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Has no MessageBodyMember attribute, so unlike every other property here it is not
            // written as a message body part.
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
