/*
 * Carries the reply of a WCF message contract: a BusinessItemOutlineSimpleViewDataContract,
 * section options as key/value pairs, reference line options from an outline positions query, the
 * reference and parent reference lines, an optional add option, and two update objects, one for
 * the data sheet division and one for the parent outline. The same data sheet type, document type,
 * id, identifier and container id fields as the save-as-template reply follow, plus amendment and
 * modification identifier strings. Every property is a bare read and write of its field, so all
 * values start null and the class enforces no relation between them.
 * InitDataSheetSectionEditModelResponseMessage extends the class unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    /// <summary>
    /// Declares fifteen body parts, one per property except ExtensionData. Because IsWrapped stays
    /// true they sit inside a single wrapper element, and because no Order is set they follow
    /// alphabetical order by name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDataSheetSectionEditModelResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Stored and returned as given, with no default value created here.
        /// </summary>
        private BusinessItemOutlineSimpleViewDataContract _businessItemOutlineInEdition;
        
        /// <summary>
        /// Holds key/value pairs from the common contracts library. The list is not created here,
        /// so it stays null unless the service assigns one.
        /// </summary>
        private CustomListDataContract<KeyValuePairDataContract> _sectionOptions;
        
        /// <summary>
        /// Each element is an outline positions query result set. Nothing here relates its entries
        /// to ReferenceLine or ReferenceParentLine.
        /// </summary>
        private CustomListDataContract<OutlinePositionsQueryResultSetDataContract> _selectedReferenceLineOptions;
        
        private string _referenceLine;
        
        /// <summary>
        /// The request message has a field with the same name. This class does not copy it, so any
        /// echo from request to reply depends on the code that fills the reply.
        /// </summary>
        private string _referenceParentLine;
        
        /// <summary>
        /// Nullable so that the reply can express "no add option". Read Value only after checking
        /// HasValue.
        /// </summary>
        private System.Nullable<DataSheetAddOptionsDataContract> _addOption;
        
        /// <summary>
        /// Typed as a container update, while ParentOutlineUpdates uses the plain outline update
        /// type. Neither is created here.
        /// </summary>
        private BusinessItemOutlineContainerSimpleUpdateDataContract _dataSheetDivisionUpdates;
        
        private BusinessItemOutlineSimpleUpdateDataContract _parentOutlineUpdates;
        
        private System.Nullable<DataSheetTypeDataContract> _dataSheetType;
        
        private System.Nullable<DataSheetDocumentTypeDataContract> _documentType;
        
        /// <summary>
        /// The block from DataSheetType to DataContainerId matches the save-as-template reply field
        /// for field. Each class declares its own copy, so a change to one must be repeated in the
        /// other by hand.
        /// </summary>
        private System.Nullable<long> _dataSheetId;
        
        private string _dataSheetIdentifier;
        
        private System.Nullable<long> _dataContainerId;
        
        /// <summary>
        /// AmendmentUniqueIdentifier and ModificationUniqueIdentifier are independent strings with
        /// no format check; null, empty or identical values are all accepted.
        /// </summary>
        private string _amendmentUniqueIdentifier;
        
        private string _modificationUniqueIdentifier;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineSimpleViewDataContract BusinessItemOutlineInEdition
        {
            get
            {
                return this._businessItemOutlineInEdition;
            }
            set
            {
                this._businessItemOutlineInEdition = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> SectionOptions
        {
            get
            {
                return this._sectionOptions;
            }
            set
            {
                this._sectionOptions = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.OutlinePositionsQueryResultSetDataContract> SelectedReferenceLineOptions
        {
            get
            {
                return this._selectedReferenceLineOptions;
            }
            set
            {
                this._selectedReferenceLineOptions = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReferenceLine
        {
            get
            {
                return this._referenceLine;
            }
            set
            {
                this._referenceLine = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReferenceParentLine
        {
            get
            {
                return this._referenceParentLine;
            }
            set
            {
                this._referenceParentLine = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetAddOptionsDataContract> AddOption
        {
            get
            {
                return this._addOption;
            }
            set
            {
                this._addOption = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerSimpleUpdateDataContract DataSheetDivisionUpdates
        {
            get
            {
                return this._dataSheetDivisionUpdates;
            }
            set
            {
                this._dataSheetDivisionUpdates = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineSimpleUpdateDataContract ParentOutlineUpdates
        {
            get
            {
                return this._parentOutlineUpdates;
            }
            set
            {
                this._parentOutlineUpdates = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> DataSheetType
        {
            get
            {
                return this._dataSheetType;
            }
            set
            {
                this._dataSheetType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract> DocumentType
        {
            get
            {
                return this._documentType;
            }
            set
            {
                this._documentType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> DataSheetId
        {
            get
            {
                return this._dataSheetId;
            }
            set
            {
                this._dataSheetId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DataSheetIdentifier
        {
            get
            {
                return this._dataSheetIdentifier;
            }
            set
            {
                this._dataSheetIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> DataContainerId
        {
            get
            {
                return this._dataContainerId;
            }
            set
            {
                this._dataContainerId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string AmendmentUniqueIdentifier
        {
            get
            {
                return this._amendmentUniqueIdentifier;
            }
            set
            {
                this._amendmentUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ModificationUniqueIdentifier
        {
            get
            {
                return this._modificationUniqueIdentifier;
            }
            set
            {
                this._modificationUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Not marked as a body member, so it is not a part of the message body.
        /// </summary>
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
