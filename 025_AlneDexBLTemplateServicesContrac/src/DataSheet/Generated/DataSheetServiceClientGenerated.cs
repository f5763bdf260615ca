namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceUtility", "16.9.31.0")]
    [System.ServiceModel.MessageContract(WrapperName = "InitDataSheetAddTemplateItemModelRequestMessage", WrapperNamespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", IsWrapped = true)]
    public partial class InitDataSheetAddTemplateItemModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _controllerInitActionName;

        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetAddTemplateItemModelRequestMessageGenerated" /> class.
        /// </summary>
        protected InitDataSheetAddTemplateItemModelRequestMessageGenerated()
            : base()
        { }

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetAddTemplateItemModelRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqCaller">The calling context.</param>
        public InitDataSheetAddTemplateItemModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetAddTemplateItemModelRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqInfo">Request metadata information.</param>
        public InitDataSheetAddTemplateItemModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMember(Name = "ControllerInitActionName", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 0)]
        [System.ComponentModel.DataAnnotations.CustomValidation(typeof(Fenlalio.CommonLibrary.Business.DataAnnotationValidation.ActionNameValidator), "ValidateActionName")]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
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
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceUtility", "16.9.31.0")]
    [System.ServiceModel.MessageContract(WrapperName = "InitDataSheetAddTemplateItemModelRequestMessage", WrapperNamespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", IsWrapped = true)]
    public partial class InitDataSheetAddTemplateItemModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.InitDataSheetAddTemplateItemModelRequestMessageGenerated
    {
        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetAddTemplateItemModelRequestMessage" /> class.
        /// </summary>
        protected InitDataSheetAddTemplateItemModelRequestMessage()
            : base()
        { }

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetAddTemplateItemModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqCaller">The calling context.</param>
        public InitDataSheetAddTemplateItemModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetAddTemplateItemModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqInfo">Request metadata information.</param>
        public InitDataSheetAddTemplateItemModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceUtility", "16.9.31.0")]
    [System.ServiceModel.MessageContract(WrapperName = "InitDataSheetAddTemplateItemModelResponseMessage", WrapperNamespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", IsWrapped = true)]
    public partial class InitDataSheetAddTemplateItemModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Nullable<bool> _createSection;
        private string _sectionTitle;
        private string _templateIdentifier;
        private string _referenceLine;
        private string _referenceParentLine;
        private System.Nullable<long> _dataSheetId;
        private string _dataSheetIdentifier;
        private System.Nullable<long> _dataContainerId;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> _dataSheetType;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract> _documentType;
        private System.Nullable<long> _sheetOwnerId;
        private string _amendmentUniqueIdentifier;
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerSimpleUpdateDataContract _dataSheetDivisionUpdates;
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineSimpleUpdateDataContract _dataSheetOutlineUpdates;
        private AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionQuestionsInformationDataContract _divisionQuestionsInformation;
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineDataContract _templateOutlineSection;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineDataContract> _templateOutlines;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> _questionsList;

        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMember(Name = "CreateSection", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 0)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public System.Nullable<bool> CreateSection
        {
            get
            {
                return this._createSection;
            }
            set
            {
                this._createSection = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "SectionTitle", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 1)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public string SectionTitle
        {
            get
            {
                return this._sectionTitle;
            }
            set
            {
                this._sectionTitle = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "TemplateIdentifier", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 2)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public string TemplateIdentifier
        {
            get
            {
                return this._templateIdentifier;
            }
            set
            {
                this._templateIdentifier = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "ReferenceLine", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 3)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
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

        [System.ServiceModel.MessageBodyMember(Name = "ReferenceParentLine", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 4)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DataSheetId", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 5)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DataSheetIdentifier", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 6)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DataContainerId", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 7)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DataSheetType", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 8)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DocumentType", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 9)]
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

        [System.ServiceModel.MessageBodyMember(Name = "SheetOwnerId", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 10)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public System.Nullable<long> SheetOwnerId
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

        [System.ServiceModel.MessageBodyMember(Name = "AmendmentUniqueIdentifier", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 11)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DataSheetDivisionUpdates", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 12)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DataSheetOutlineUpdates", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 13)]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineSimpleUpdateDataContract DataSheetOutlineUpdates
        {
            get
            {
                return this._dataSheetOutlineUpdates;
            }
            set
            {
                this._dataSheetOutlineUpdates = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "DivisionQuestionsInformation", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 14)]
        public AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionQuestionsInformationDataContract DivisionQuestionsInformation
        {
            get
            {
                return this._divisionQuestionsInformation;
            }
            set
            {
                this._divisionQuestionsInformation = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "TemplateOutlineSection", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 15)]
        [System.ComponentModel.DataAnnotations.CustomValidation(typeof(Fenlalio.CommonLibrary.Business.DataAnnotationValidation.EntityValidator), "ValidateExecutionHash")]
        [System.ComponentModel.DataAnnotations.CustomValidation(typeof(Fenlalio.CommonLibrary.Business.DataAnnotationValidation.RootEntityValidator), "ValidateOwnership")]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineDataContract TemplateOutlineSection
        {
            get
            {
                return this._templateOutlineSection;
            }
            set
            {
                this._templateOutlineSection = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "TemplateOutlines", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 16)]
        [System.ComponentModel.DataAnnotations.CustomValidation(typeof(Fenlalio.CommonLibrary.Business.DataAnnotationValidation.EntityValidator), "ValidateExecutionHash")]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineDataContract> TemplateOutlines
        {
            get
            {
                return this._templateOutlines;
            }
            set
            {
                this._templateOutlines = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "QuestionsList", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", Order = 17)]
        [System.ComponentModel.DataAnnotations.CustomValidation(typeof(Fenlalio.CommonLibrary.Business.DataAnnotationValidation.EntityCollectionValidator), "ValidateCollectionOwnership")]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> QuestionsList
        {
            get
            {
                return this._questionsList;
            }
            set
            {
                this._questionsList = value;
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

        public InitDataSheetAddTemplateItemModelResponseMessageGenerated()
            : base()
        {
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceUtility", "16.9.31.0")]
    [System.ServiceModel.MessageContract(WrapperName = "InitDataSheetAddTemplateItemModelResponseMessage", WrapperNamespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetaddtemplateitemmodel", IsWrapped = true)]
    public partial class InitDataSheetAddTemplateItemModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.InitDataSheetAddTemplateItemModelResponseMessageGenerated
    {
        public InitDataSheetAddTemplateItemModelResponseMessage() :
                base()
        {
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceUtility", "16.9.31.0")]
    [System.ServiceModel.MessageContract(WrapperName = "InitDataSheetContractExecutionItemEditModelRequestMessage", WrapperNamespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", IsWrapped = true)]
    public partial class InitDataSheetContractExecutionItemEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Nullable<long> _planId;
        private string _referenceParentLine;
        private System.Nullable<long> _dataContainerId;
        private string _controllerInitActionName;

        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetContractExecutionItemEditModelRequestMessageGenerated" /> class.
        /// </summary>
        protected InitDataSheetContractExecutionItemEditModelRequestMessageGenerated()
            : base()
        { }

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetContractExecutionItemEditModelRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqCaller">The calling context.</param>
        public InitDataSheetContractExecutionItemEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetContractExecutionItemEditModelRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqInfo">Request metadata information.</param>
        public InitDataSheetContractExecutionItemEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMember(Name = "PlanId", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 0)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public System.Nullable<long> PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                this._planId = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "ReferenceParentLine", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 1)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DataContainerId", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 2)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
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

        [System.ServiceModel.MessageBodyMember(Name = "ControllerInitActionName", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 3)]
        [System.ComponentModel.DataAnnotations.CustomValidation(typeof(Fenlalio.CommonLibrary.Business.DataAnnotationValidation.ActionNameValidator), "ValidateActionName")]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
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
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceUtility", "16.9.31.0")]
    [System.ServiceModel.MessageContract(WrapperName = "InitDataSheetContractExecutionItemEditModelRequestMessage", WrapperNamespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", IsWrapped = true)]
    public partial class InitDataSheetContractExecutionItemEditModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.InitDataSheetContractExecutionItemEditModelRequestMessageGenerated
    {
        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetContractExecutionItemEditModelRequestMessage" /> class.
        /// </summary>
        protected InitDataSheetContractExecutionItemEditModelRequestMessage()
            : base()
        { }

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetContractExecutionItemEditModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqCaller">The calling context.</param>
        public InitDataSheetContractExecutionItemEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetContractExecutionItemEditModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqInfo">Request metadata information.</param>
        public InitDataSheetContractExecutionItemEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceUtility", "16.9.31.0")]
    [System.ServiceModel.MessageContract(WrapperName = "InitDataSheetContractExecutionItemEditModelResponseMessage", WrapperNamespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", IsWrapped = true)]
    public partial class InitDataSheetContractExecutionItemEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesByProcurementContractIdQueryResultSetDataContract> _allBusinessItemLinesProcurementContract;
        private AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesByProcurementContractIdQueryResultSetDataContract _selectedBusinessItemLineProcurementContract;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesBySalesContractIdForContractExecutionPlanQueryResultSetDataContract> _allBusinessItemLinesSalesContract;
        private AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesBySalesContractIdForContractExecutionPlanQueryResultSetDataContract _selectedBusinessItemLineSalesContract;
        private System.Nullable<long> _selectedBusinessItemLineId;
        private System.Nullable<decimal> _quantityToReceive;
        private System.Nullable<decimal> _quantityReceived;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> _dataSheetType;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract> _documentType;
        private System.Nullable<long> _dataSheetId;
        private string _dataSheetIdentifier;
        private System.Nullable<long> _dataContainerId;
        private System.Nullable<System.DateTime> _expectedDeliveryDate;
        private string _dataSheetModelKey;
        private System.Nullable<bool> _isFillSalesContract;
        private string _filterIds;
        private System.Nullable<long> _businessItemLineId;

        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMember(Name = "AllBusinessItemLinesProcurementContract", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 0)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesByProcurementContractIdQueryResultSetDataContract> AllBusinessItemLinesProcurementContract
        {
            get
            {
                return this._allBusinessItemLinesProcurementContract;
            }
            set
            {
                this._allBusinessItemLinesProcurementContract = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "SelectedBusinessItemLineProcurementContract", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 1)]
        public AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesByProcurementContractIdQueryResultSetDataContract SelectedBusinessItemLineProcurementContract
        {
            get
            {
                return this._selectedBusinessItemLineProcurementContract;
            }
            set
            {
                this._selectedBusinessItemLineProcurementContract = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "AllBusinessItemLinesSalesContract", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 2)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesBySalesContractIdForContractExecutionPlanQueryResultSetDataContract> AllBusinessItemLinesSalesContract
        {
            get
            {
                return this._allBusinessItemLinesSalesContract;
            }
            set
            {
                this._allBusinessItemLinesSalesContract = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "SelectedBusinessItemLineSalesContract", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 3)]
        public AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesBySalesContractIdForContractExecutionPlanQueryResultSetDataContract SelectedBusinessItemLineSalesContract
        {
            get
            {
                return this._selectedBusinessItemLineSalesContract;
            }
            set
            {
                this._selectedBusinessItemLineSalesContract = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "SelectedBusinessItemLineId", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 4)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public System.Nullable<long> SelectedBusinessItemLineId
        {
            get
            {
                return this._selectedBusinessItemLineId;
            }
            set
            {
                this._selectedBusinessItemLineId = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "QuantityToReceive", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 5)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public System.Nullable<decimal> QuantityToReceive
        {
            get
            {
                return this._quantityToReceive;
            }
            set
            {
                this._quantityToReceive = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "QuantityReceived", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 6)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public System.Nullable<decimal> QuantityReceived
        {
            get
            {
                return this._quantityReceived;
            }
            set
            {
                this._quantityReceived = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "DataSheetType", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 7)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DocumentType", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 8)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DataSheetId", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 9)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DataSheetIdentifier", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 10)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DataContainerId", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 11)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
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

        [System.ServiceModel.MessageBodyMember(Name = "ExpectedDeliveryDate", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 12)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public System.Nullable<System.DateTime> ExpectedDeliveryDate
        {
            get
            {
                return this._expectedDeliveryDate;
            }
            set
            {
                this._expectedDeliveryDate = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "DataSheetModelKey", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 13)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public string DataSheetModelKey
        {
            get
            {
                return this._dataSheetModelKey;
            }
            set
            {
                this._dataSheetModelKey = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "IsFillSalesContract", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 14)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public System.Nullable<bool> IsFillSalesContract
        {
            get
            {
                return this._isFillSalesContract;
            }
            set
            {
                this._isFillSalesContract = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "FilterIds", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 15)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public string FilterIds
        {
            get
            {
                return this._filterIds;
            }
            set
            {
                this._filterIds = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "BusinessItemLineId", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", Order = 16)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public System.Nullable<long> BusinessItemLineId
        {
            get
            {
                return this._businessItemLineId;
            }
            set
            {
                this._businessItemLineId = value;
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

        public InitDataSheetContractExecutionItemEditModelResponseMessageGenerated()
            : base()
        {
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceUtility", "16.9.31.0")]
    [System.ServiceModel.MessageContract(WrapperName = "InitDataSheetContractExecutionItemEditModelResponseMessage", WrapperNamespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionitemeditmodel", IsWrapped = true)]
    public partial class InitDataSheetContractExecutionItemEditModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.InitDataSheetContractExecutionItemEditModelResponseMessageGenerated
    {
        public InitDataSheetContractExecutionItemEditModelResponseMessage() :
                base()
        {
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceUtility", "16.9.31.0")]
    [System.ServiceModel.MessageContract(WrapperName = "InitDataSheetContractExecutionPlanEditModelRequestMessage", WrapperNamespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", IsWrapped = true)]
    public partial class InitDataSheetContractExecutionPlanEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Nullable<long> _planId;
        private string _planIdentifier;
        private string _referenceParentLine;
        private System.Nullable<long> _dataContainerId;
        private string _document;
        private string _controllerInitActionName;

        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetContractExecutionPlanEditModelRequestMessageGenerated" /> class.
        /// </summary>
        protected InitDataSheetContractExecutionPlanEditModelRequestMessageGenerated()
            : base()
        { }

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetContractExecutionPlanEditModelRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqCaller">The calling context.</param>
        public InitDataSheetContractExecutionPlanEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetContractExecutionPlanEditModelRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqInfo">Request metadata information.</param>
        public InitDataSheetContractExecutionPlanEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMember(Name = "PlanId", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 0)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public System.Nullable<long> PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                this._planId = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "PlanIdentifier", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 1)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public string PlanIdentifier
        {
            get
            {
                return this._planIdentifier;
            }
            set
            {
                this._planIdentifier = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "ReferenceParentLine", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 2)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DataContainerId", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 3)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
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

        [System.ServiceModel.MessageBodyMember(Name = "Document", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 4)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        [System.ComponentModel.DataAnnotations.CustomValidation(typeof(Fenlalio.CommonLibrary.Business.DataAnnotationValidation.GuidValidator), "ValidateNotNullOrWhiteSpaceGuid")]
        public string Document
        {
            get
            {
                return this._document;
            }
            set
            {
                this._document = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "ControllerInitActionName", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 5)]
        [System.ComponentModel.DataAnnotations.CustomValidation(typeof(Fenlalio.CommonLibrary.Business.DataAnnotationValidation.ActionNameValidator), "ValidateActionName")]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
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
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceUtility", "16.9.31.0")]
    [System.ServiceModel.MessageContract(WrapperName = "InitDataSheetContractExecutionPlanEditModelRequestMessage", WrapperNamespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", IsWrapped = true)]
    public partial class InitDataSheetContractExecutionPlanEditModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.InitDataSheetContractExecutionPlanEditModelRequestMessageGenerated
    {
        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetContractExecutionPlanEditModelRequestMessage" /> class.
        /// </summary>
        protected InitDataSheetContractExecutionPlanEditModelRequestMessage()
            : base()
        { }

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetContractExecutionPlanEditModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqCaller">The calling context.</param>
        public InitDataSheetContractExecutionPlanEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetContractExecutionPlanEditModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqInfo">Request metadata information.</param>
        public InitDataSheetContractExecutionPlanEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceUtility", "16.9.31.0")]
    [System.ServiceModel.MessageContract(WrapperName = "InitDataSheetContractExecutionPlanEditModelResponseMessage", WrapperNamespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", IsWrapped = true)]
    public partial class InitDataSheetContractExecutionPlanEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.ContractExecutionPlanDataContract _currentPlan;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> _dataSheetType;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract> _documentType;
        private System.Nullable<long> _dataSheetId;
        private string _dataSheetIdentifier;
        private System.Nullable<long> _dataContainerId;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesByProcurementContractIdQueryResultSetDataContract> _selectedBusinessItemLines;
        private System.Nullable<System.DateTime> _expectedDeliveryDate;
        private System.Nullable<System.DateTime> _realDeliveryDate;
        private string _dataSheetModelKey;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract> _updatedLines;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _removeIds;
        private string _currentDocument;
        private string _description;
        private System.Nullable<long> _businessItemLineId;
        private System.Nullable<bool> _editVisible;

        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMember(Name = "CurrentPlan", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 0)]
        [System.ComponentModel.DataAnnotations.CustomValidation(typeof(Fenlalio.CommonLibrary.Business.DataAnnotationValidation.EntityValidator), "ValidateExecutionHash")]
        [System.ComponentModel.DataAnnotations.CustomValidation(typeof(Fenlalio.CommonLibrary.Business.DataAnnotationValidation.RootEntityValidator), "ValidateOwnership")]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.ContractExecutionPlanDataContract CurrentPlan
        {
            get
            {
                return this._currentPlan;
            }
            set
            {
                this._currentPlan = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "DataSheetType", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 1)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DocumentType", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 2)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DataSheetId", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 3)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DataSheetIdentifier", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 4)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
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

        [System.ServiceModel.MessageBodyMember(Name = "DataContainerId", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 5)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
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

        [System.ServiceModel.MessageBodyMember(Name = "SelectedBusinessItemLines", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 6)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesByProcurementContractIdQueryResultSetDataContract> SelectedBusinessItemLines
        {
            get
            {
                return this._selectedBusinessItemLines;
            }
            set
            {
                this._selectedBusinessItemLines = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "ExpectedDeliveryDate", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 7)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public System.Nullable<System.DateTime> ExpectedDeliveryDate
        {
            get
            {
                return this._expectedDeliveryDate;
            }
            set
            {
                this._expectedDeliveryDate = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "RealDeliveryDate", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 8)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public System.Nullable<System.DateTime> RealDeliveryDate
        {
            get
            {
                return this._realDeliveryDate;
            }
            set
            {
                this._realDeliveryDate = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "DataSheetModelKey", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 9)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public string DataSheetModelKey
        {
            get
            {
                return this._dataSheetModelKey;
            }
            set
            {
                this._dataSheetModelKey = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "UpdatedLines", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 10)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract> UpdatedLines
        {
            get
            {
                return this._updatedLines;
            }
            set
            {
                this._updatedLines = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "RemoveIds", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 11)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> RemoveIds
        {
            get
            {
                return this._removeIds;
            }
            set
            {
                this._removeIds = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "CurrentDocument", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 12)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public string CurrentDocument
        {
            get
            {
                return this._currentDocument;
            }
            set
            {
                this._currentDocument = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "Description", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 13)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "BusinessItemLineId", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 14)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public System.Nullable<long> BusinessItemLineId
        {
            get
            {
                return this._businessItemLineId;
            }
            set
            {
                this._businessItemLineId = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "EditVisible", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", Order = 15)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public System.Nullable<bool> EditVisible
        {
            get
            {
                return this._editVisible;
            }
            set
            {
                this._editVisible = value;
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

        public InitDataSheetContractExecutionPlanEditModelResponseMessageGenerated()
            : base()
        {
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceUtility", "16.9.31.0")]
    [System.ServiceModel.MessageContract(WrapperName = "InitDataSheetContractExecutionPlanEditModelResponseMessage", WrapperNamespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetcontractexecutionplaneditmodel", IsWrapped = true)]
    public partial class InitDataSheetContractExecutionPlanEditModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.InitDataSheetContractExecutionPlanEditModelResponseMessageGenerated
    {
        public InitDataSheetContractExecutionPlanEditModelResponseMessage() :
                base()
        {
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceUtility", "16.9.31.0")]
    [System.ServiceModel.MessageContract(WrapperName = "InitDataSheetDivisionEditModelRequestMessage", WrapperNamespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetdivisioneditmodel", IsWrapped = true)]
    public partial class InitDataSheetDivisionEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Nullable<long> _businessItemOutlineContainerId;
        private string _controllerInitActionName;

        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetDivisionEditModelRequestMessageGenerated" /> class.
        /// </summary>
        protected InitDataSheetDivisionEditModelRequestMessageGenerated()
            : base()
        { }

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetDivisionEditModelRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqCaller">The calling context.</param>
        public InitDataSheetDivisionEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetDivisionEditModelRequestMessageGenerated" /> class.
        /// </summary>
        /// <param name="reqInfo">Request metadata information.</param>
        public InitDataSheetDivisionEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMember(Name = "BusinessItemOutlineContainerId", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetdivisioneditmodel", Order = 0)]
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.Text)]
        public System.Nullable<long> BusinessItemOutlineContainerId
        {
            get
            {
                return this._businessItemOutlineContainerId;
            }
            set
            {
                this._businessItemOutlineContainerId = value;
            }
        }

        [System.ServiceModel.MessageBodyMember(Name = "ControllerInitActionName", Namespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetdivisioneditmodel", Order = 1)]
        [System.ComponentModel.DataAnnotations.CustomValidation(typeof(Fenlalio.CommonLibrary.Business.DataAnnotationValidation.ActionNameValidator), "ValidateActionName")]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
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
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceUtility", "16.9.31.0")]
    [System.ServiceModel.MessageContract(WrapperName = "InitDataSheetDivisionEditModelRequestMessage", WrapperNamespace = "urn:alnedex.com:alnedex.bltemplate/2019/6/datasheet/initdatasheetdivisioneditmodel", IsWrapped = true)]
    public partial class InitDataSheetDivisionEditModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated.InitDataSheetDivisionEditModelRequestMessageGenerated
    {
        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetDivisionEditModelRequestMessage" /> class.
        /// </summary>
        protected InitDataSheetDivisionEditModelRequestMessage()
            : base()
        { }

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetDivisionEditModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqCaller">The calling context.</param>
        public InitDataSheetDivisionEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        /// <summary>
        /// Constructs an instance of <see cref="InitDataSheetDivisionEditModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqInfo">Request metadata information.</param>
        public InitDataSheetDivisionEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
    }
}
