/*
 * Defines the generated base for one row of a document-template query: one value node per column,
 * each exposed through a virtual property with a protected setter. The constructor creates all 34
 * nodes, registers each as a child of the model through AddChildNode, then attaches a validator.
 * IsDirty combines the base flag with the flag of every column node, so a change to any single
 * column marks the whole row as changed. The validator base accepts every row. The value-node and
 * collection bases bind this row type to the framework's generic node, value-node and collection
 * classes, and the derived classes build on those.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Data;




namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Base class for the AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated: MVCModelBase
    {
        #region Fields
    
        
        /// <summary>
        /// The fields hold the node objects that the properties expose. IsDirty dereferences every
        /// field directly, so each one must be non-null by the time it is read. The constructor
        /// satisfies this, and any derived class that replaces a node through a protected setter
        /// must not assign null.
        /// </summary>
        private Int64ValueNode _documentTemplateId;
        

        
        private StringValueNode _documentTemplateCode;
        

        
        private BooleanValueNode _substituteLast;
        

        
        private StringValueNode _documentTemplateName;
        

        
        private StringValueNode _dossierTemplateName;
        

        
        private BooleanValueNode _validationTime;
        

        
        private BooleanValueNode _periodicity;
        

        
        private BooleanValueNode _specificLanguage;
        

        
        private DateTimeValueNode _createDate;
        

        
        private BooleanValueNode _status;
        

        
        /// <summary>
        /// Uses the framework's TimeMeasurementValueNode rather than one of the primitive node
        /// types used by the other columns.
        /// </summary>
        private TimeMeasurementValueNode _timeMeasurement;
        

        
        private BooleanValueNode _documentTemplateSelected;
        

        
        private BooleanValueNode _addedOnAmendment;
        

        
        private BooleanValueNode _removedOnAmendment;
        

        
        private BooleanValueNode _changedOnAmendment;
        

        
        private StringValueNode _countryCode;
        

        
        private Int32ValueNode _month;
        

        
        private Int32ValueNode _year;
        

        
        /// <summary>
        /// The family is kept twice: as an Int64 node here and as a name string in
        /// _documentTemplateFamilyName further down.
        /// </summary>
        private Int64ValueNode _documentTemplateFamily;
        

        
        private StringValueNode _periodLabel;
        

        
        private Int64ValueNode _requestAttestationId;
        

        
        private BooleanValueNode _addedOnContract;
        

        
        private BooleanValueNode _addedOnContractModification;
        

        
        private BooleanValueNode _deliveredOnAward;
        

        
        private BooleanValueNode _deliveredOnReply;
        

        
        private BooleanValueNode _isSelectable;
        

        
        private BooleanValueNode _submissionAlsoInPaper;
        

        
        private StringValueNode _additionalInformation;
        

        
        private StringValueNode _relatedDocuments;
        

        
        private BooleanValueNode _alreadyDefinedPeriodicity;
        

        
        /// <summary>
        /// Both type columns, this one and _documentTemplateCompanyType, use NationalityValueNode
        /// as their node type.
        /// </summary>
        private NationalityValueNode _documentTemplateDocumentType;
        

        
        private NationalityValueNode _documentTemplateCompanyType;
        

        
        private StringValueNode _documentTemplateFamilyName;
        

        
        private Int32ValueNode _orderNumber;
        
        #endregion
    
        #region Properties
              
        /// <summary>
        /// Outside code can change a node's contents but cannot swap the node, because the setter
        /// is protected. A node assigned later through the setter is not passed to AddChildNode,
        /// since only the constructor registers children.
        /// </summary>
        virtual public Int64ValueNode DocumentTemplateId
        {
            get
            {
                return _documentTemplateId;
            }
            protected set
            {
                _documentTemplateId = value;
            }
        }
        
        /// <summary>
        /// The derived model also returns this same node as DocumentTemplateCountryCode, and the
        /// derived value node exposes it under this name. All of these paths reach one object.
        /// </summary>
        virtual public StringValueNode DocumentTemplateCode
        {
            get
            {
                return _documentTemplateCode;
            }
            protected set
            {
                _documentTemplateCode = value;
            }
        }
        
        virtual public BooleanValueNode SubstituteLast
        {
            get
            {
                return _substituteLast;
            }
            protected set
            {
                _substituteLast = value;
            }
        }
        
        virtual public StringValueNode DocumentTemplateName
        {
            get
            {
                return _documentTemplateName;
            }
            protected set
            {
                _documentTemplateName = value;
            }
        }
        
        virtual public StringValueNode DossierTemplateName
        {
            get
            {
                return _dossierTemplateName;
            }
            protected set
            {
                _dossierTemplateName = value;
            }
        }
        
        virtual public BooleanValueNode ValidationTime
        {
            get
            {
                return _validationTime;
            }
            protected set
            {
                _validationTime = value;
            }
        }
        
        virtual public BooleanValueNode Periodicity
        {
            get
            {
                return _periodicity;
            }
            protected set
            {
                _periodicity = value;
            }
        }
        
        virtual public BooleanValueNode SpecificLanguage
        {
            get
            {
                return _specificLanguage;
            }
            protected set
            {
                _specificLanguage = value;
            }
        }
        
        virtual public DateTimeValueNode CreateDate
        {
            get
            {
                return _createDate;
            }
            protected set
            {
                _createDate = value;
            }
        }
        
        virtual public BooleanValueNode Status
        {
            get
            {
                return _status;
            }
            protected set
            {
                _status = value;
            }
        }
        
        /// <summary>
        /// The only column typed as TimeMeasurementValueNode. IsDirty reads the backing field, so
        /// an override of this getter is not what the dirty check sees.
        /// </summary>
        virtual public TimeMeasurementValueNode TimeMeasurement
        {
            get
            {
                return _timeMeasurement;
            }
            protected set
            {
                _timeMeasurement = value;
            }
        }
        
        virtual public BooleanValueNode DocumentTemplateSelected
        {
            get
            {
                return _documentTemplateSelected;
            }
            protected set
            {
                _documentTemplateSelected = value;
            }
        }
        
        virtual public BooleanValueNode AddedOnAmendment
        {
            get
            {
                return _addedOnAmendment;
            }
            protected set
            {
                _addedOnAmendment = value;
            }
        }
        
        virtual public BooleanValueNode RemovedOnAmendment
        {
            get
            {
                return _removedOnAmendment;
            }
            protected set
            {
                _removedOnAmendment = value;
            }
        }
        
        virtual public BooleanValueNode ChangedOnAmendment
        {
            get
            {
                return _changedOnAmendment;
            }
            protected set
            {
                _changedOnAmendment = value;
            }
        }
        
        virtual public StringValueNode CountryCode
        {
            get
            {
                return _countryCode;
            }
            protected set
            {
                _countryCode = value;
            }
        }
        
        /// <summary>
        /// Month and Year are separate Int32 nodes. Nothing in this class checks their ranges or
        /// relates them to each other or to PeriodLabel.
        /// </summary>
        virtual public Int32ValueNode Month
        {
            get
            {
                return _month;
            }
            protected set
            {
                _month = value;
            }
        }
        
        virtual public Int32ValueNode Year
        {
            get
            {
                return _year;
            }
            protected set
            {
                _year = value;
            }
        }
        
        virtual public Int64ValueNode DocumentTemplateFamily
        {
            get
            {
                return _documentTemplateFamily;
            }
            protected set
            {
                _documentTemplateFamily = value;
            }
        }
        
        virtual public StringValueNode PeriodLabel
        {
            get
            {
                return _periodLabel;
            }
            protected set
            {
                _periodLabel = value;
            }
        }
        
        /// <summary>
        /// Forwarded by the derived value node along with PeriodLabel and the other request-related
        /// columns.
        /// </summary>
        virtual public Int64ValueNode RequestAttestationId
        {
            get
            {
                return _requestAttestationId;
            }
            protected set
            {
                _requestAttestationId = value;
            }
        }
        
        virtual public BooleanValueNode AddedOnContract
        {
            get
            {
                return _addedOnContract;
            }
            protected set
            {
                _addedOnContract = value;
            }
        }
        
        virtual public BooleanValueNode AddedOnContractModification
        {
            get
            {
                return _addedOnContractModification;
            }
            protected set
            {
                _addedOnContractModification = value;
            }
        }
        
        virtual public BooleanValueNode DeliveredOnAward
        {
            get
            {
                return _deliveredOnAward;
            }
            protected set
            {
                _deliveredOnAward = value;
            }
        }
        
        virtual public BooleanValueNode DeliveredOnReply
        {
            get
            {
                return _deliveredOnReply;
            }
            protected set
            {
                _deliveredOnReply = value;
            }
        }
        
        virtual public BooleanValueNode IsSelectable
        {
            get
            {
                return _isSelectable;
            }
            protected set
            {
                _isSelectable = value;
            }
        }
        
        virtual public BooleanValueNode SubmissionAlsoInPaper
        {
            get
            {
                return _submissionAlsoInPaper;
            }
            protected set
            {
                _submissionAlsoInPaper = value;
            }
        }
        
        virtual public StringValueNode AdditionalInformation
        {
            get
            {
                return _additionalInformation;
            }
            protected set
            {
                _additionalInformation = value;
            }
        }
        
        virtual public StringValueNode RelatedDocuments
        {
            get
            {
                return _relatedDocuments;
            }
            protected set
            {
                _relatedDocuments = value;
            }
        }
        
        virtual public BooleanValueNode AlreadyDefinedPeriodicity
        {
            get
            {
                return _alreadyDefinedPeriodicity;
            }
            protected set
            {
                _alreadyDefinedPeriodicity = value;
            }
        }
        
        /// <summary>
        /// The NationalityValueNode typing shown on the field carries over to this property and to
        /// DocumentTemplateCompanyType.
        /// </summary>
        virtual public NationalityValueNode DocumentTemplateDocumentType
        {
            get
            {
                return _documentTemplateDocumentType;
            }
            protected set
            {
                _documentTemplateDocumentType = value;
            }
        }
        
        virtual public NationalityValueNode DocumentTemplateCompanyType
        {
            get
            {
                return _documentTemplateCompanyType;
            }
            protected set
            {
                _documentTemplateCompanyType = value;
            }
        }
        
        virtual public StringValueNode DocumentTemplateFamilyName
        {
            get
            {
                return _documentTemplateFamilyName;
            }
            protected set
            {
                _documentTemplateFamilyName = value;
            }
        }
        
        /// <summary>
        /// Forwarded by the derived value node; it is the last column created and registered by the
        /// constructor.
        /// </summary>
        virtual public Int32ValueNode OrderNumber
        {
            get
            {
                return _orderNumber;
            }
            protected set
            {
                _orderNumber = value;
            }
        }
        /// <summary>
        /// Reads the backing fields, not the virtual properties, so overriding a property getter in
        /// a derived class does not change which nodes are checked.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR: the check stops at the first dirty node. For example, if
                // base.IsDirty is false and only PeriodLabel was edited, the check walks the
                // fields in order, finds _periodLabel dirty, returns true, and never reads the
                // nodes listed after it. The order of the terms does not affect the result.
                return base.IsDirty || 
                    _documentTemplateId.IsDirty || 
                    _documentTemplateCode.IsDirty || 
                    _substituteLast.IsDirty || 
                    _documentTemplateName.IsDirty || 
                    _dossierTemplateName.IsDirty || 
                    _validationTime.IsDirty || 
                    _periodicity.IsDirty || 
                    _specificLanguage.IsDirty || 
                    _createDate.IsDirty || 
                    _status.IsDirty || 
                    _timeMeasurement.IsDirty || 
                    _documentTemplateSelected.IsDirty || 
                    _addedOnAmendment.IsDirty || 
                    _removedOnAmendment.IsDirty || 
                    _changedOnAmendment.IsDirty || 
                    _countryCode.IsDirty || 
                    _month.IsDirty || 
                    _year.IsDirty || 
                    _documentTemplateFamily.IsDirty || 
                    _periodLabel.IsDirty || 
                    _requestAttestationId.IsDirty || 
                    _addedOnContract.IsDirty || 
                    _addedOnContractModification.IsDirty || 
                    _deliveredOnAward.IsDirty || 
                    _deliveredOnReply.IsDirty || 
                    _isSelectable.IsDirty || 
                    _submissionAlsoInPaper.IsDirty || 
                    _additionalInformation.IsDirty || 
                    _relatedDocuments.IsDirty || 
                    _alreadyDefinedPeriodicity.IsDirty || 
                    _documentTemplateDocumentType.IsDirty || 
                    _documentTemplateCompanyType.IsDirty || 
                    _documentTemplateFamilyName.IsDirty || 
                    _orderNumber.IsDirty;
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Builds the row in a fixed order: all column nodes first, then the validator. So the
        /// validator is attached only once every child exists.
        /// </summary>
        public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated() 
        {
            
            // Each column is created, stored through its setter, and then registered by reading
            // the property back. This ensures the registered child is the same object that the
            // property, the backing field and IsDirty refer to.
            DocumentTemplateId = new Int64ValueNode(); 
            // Registration makes the node a child of this model in the framework tree; dirty
            // tracking in this class still comes from the explicit IsDirty list.
            this.AddChildNode(DocumentTemplateId);
            
            DocumentTemplateCode = new StringValueNode(); 
            this.AddChildNode(DocumentTemplateCode);
            
            SubstituteLast = new BooleanValueNode(); 
            this.AddChildNode(SubstituteLast);
            
            DocumentTemplateName = new StringValueNode(); 
            this.AddChildNode(DocumentTemplateName);
            
            DossierTemplateName = new StringValueNode(); 
            this.AddChildNode(DossierTemplateName);
            
            ValidationTime = new BooleanValueNode(); 
            this.AddChildNode(ValidationTime);
            
            Periodicity = new BooleanValueNode(); 
            this.AddChildNode(Periodicity);
            
            SpecificLanguage = new BooleanValueNode(); 
            this.AddChildNode(SpecificLanguage);
            
            CreateDate = new DateTimeValueNode(); 
            this.AddChildNode(CreateDate);
            
            Status = new BooleanValueNode(); 
            this.AddChildNode(Status);
            
            // Creates the one TimeMeasurementValueNode in the row, using the same
            // create-then-register steps as the primitive columns.
            TimeMeasurement = new TimeMeasurementValueNode(); 
            this.AddChildNode(TimeMeasurement);
            
            DocumentTemplateSelected = new BooleanValueNode(); 
            this.AddChildNode(DocumentTemplateSelected);
            
            AddedOnAmendment = new BooleanValueNode(); 
            this.AddChildNode(AddedOnAmendment);
            
            RemovedOnAmendment = new BooleanValueNode(); 
            this.AddChildNode(RemovedOnAmendment);
            
            ChangedOnAmendment = new BooleanValueNode(); 
            this.AddChildNode(ChangedOnAmendment);
            
            CountryCode = new StringValueNode(); 
            this.AddChildNode(CountryCode);
            
            Month = new Int32ValueNode(); 
            this.AddChildNode(Month);
            
            Year = new Int32ValueNode(); 
            this.AddChildNode(Year);
            
            DocumentTemplateFamily = new Int64ValueNode(); 
            this.AddChildNode(DocumentTemplateFamily);
            
            PeriodLabel = new StringValueNode(); 
            this.AddChildNode(PeriodLabel);
            
            RequestAttestationId = new Int64ValueNode(); 
            this.AddChildNode(RequestAttestationId);
            
            AddedOnContract = new BooleanValueNode(); 
            this.AddChildNode(AddedOnContract);
            
            AddedOnContractModification = new BooleanValueNode(); 
            this.AddChildNode(AddedOnContractModification);
            
            DeliveredOnAward = new BooleanValueNode(); 
            this.AddChildNode(DeliveredOnAward);
            
            DeliveredOnReply = new BooleanValueNode(); 
            this.AddChildNode(DeliveredOnReply);
            
            IsSelectable = new BooleanValueNode(); 
            this.AddChildNode(IsSelectable);
            
            SubmissionAlsoInPaper = new BooleanValueNode(); 
            this.AddChildNode(SubmissionAlsoInPaper);
            
            AdditionalInformation = new StringValueNode(); 
            this.AddChildNode(AdditionalInformation);
            
            RelatedDocuments = new StringValueNode(); 
            this.AddChildNode(RelatedDocuments);
            
            AlreadyDefinedPeriodicity = new BooleanValueNode(); 
            this.AddChildNode(AlreadyDefinedPeriodicity);
            
            // The two NationalityValueNode columns are created and registered here and on the next
            // pair of lines, like every other column.
            DocumentTemplateDocumentType = new NationalityValueNode(); 
            this.AddChildNode(DocumentTemplateDocumentType);
            
            DocumentTemplateCompanyType = new NationalityValueNode(); 
            this.AddChildNode(DocumentTemplateCompanyType);
            
            DocumentTemplateFamilyName = new StringValueNode(); 
            this.AddChildNode(DocumentTemplateFamilyName);
            
            // The last column registered; any column added to this model needs its own field,
            // property, IsDirty term and create-and-register pair like these.
            OrderNumber = new Int32ValueNode(); 
            this.AddChildNode(OrderNumber);
            
            // Each model instance receives its own new validator object, assigned after every
            // child node has been created and registered.
            this.Validator = new AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValidator();
        }
        
        #endregion
    }
    
    
    
    
    /// <summary>
    /// Validator for the AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel>
    {
        /// <summary>
        /// Validates a AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel node.
        /// By default returns true.
        /// </summary>
        /// <returns>AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel default is true</returns>
        protected override bool OnValidate(AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel node)
        {
            // Checks no column, so every row passes, including one whose nodes all hold their
            // default values. A derived validator can override this to add rules.
            bool valid = true;
            
            // Returns the flag unchanged, so the result is always true here.
            return valid;
        }
    }

    /// <summary>
    /// Value node for the <see cref="AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel"/>
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel>
    {
        /// <summary>
        /// Passes straight to the framework base with no row. Column access in the derived value
        /// node relies on a row being supplied.
        /// </summary>
        public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeGenerated() :base()
        {
        }
        
        /// <summary>
        /// Passes the row to the framework base, which stores it as Value; the derived value node's
        /// getters read the row from there.
        /// </summary>
        public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeGenerated(AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel value) : base(value)
        {
        }
    }
    
    /// <summary>
    /// Collection node for the <see cref="AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel"/>
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelCollectionGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel>
    {
    }

    /// <summary>
    /// Collection / ValueNode node for the <see cref="AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel"/>
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel>
    {	
    }
}
