/*
 * Holds the generated state of one query result row for administrative document templates as a
 * tree of typed value nodes. The constructor creates one node per column, registers each with
 * AddChildNode and attaches the validator, so all 32 backing fields are non-null once construction
 * ends. IsDirty combines the inherited flag with each field's own flag, so a change to any one
 * node marks the whole model dirty. The validator, value-node wrapper and collection types are
 * abstract bases made generic over the concrete model in the parent namespace, which must exist
 * for this code to compile.
 */
using System;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib.DataContext;
using Fenlalio.CommonLibrary.MvcLib.Debug;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Abstract, so only the subclass in the parent namespace is instantiated. It carries
    /// [Serializable] because binary serialization of that subclass needs every class in its
    /// hierarchy to be marked.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Every column repeats this pattern. A private backing field is read directly by IsDirty,
        /// and a virtual property exposes it. That property's setter is protected, so outside code
        /// can read the node reference but only this class and its subclasses can replace it.
        /// </summary>
        private Int64ValueNode _documentTemplateId;
        /// <summary>
        /// Because the property is virtual, an override in a subclass changes what callers and the
        /// constructor see through the property. IsDirty still reads _documentTemplateId itself, so
        /// such an override does not change dirty tracking.
        /// </summary>
        public virtual Int64ValueNode DocumentTemplateId
        {
            get
            {
                return _documentTemplateId;
            }
            // The constructor below assigns through this setter. Since it is virtual, an
            // overriding setter in a subclass would run before that subclass's own constructor
            // body, while that subclass's fields still hold their defaults.
            protected set
            {
                _documentTemplateId = value;
            }
        }

        private StringValueNode _documentTemplateCode;
        public virtual StringValueNode DocumentTemplateCode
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

        private BooleanValueNode _substituteLast;
        public virtual BooleanValueNode SubstituteLast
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

        private StringValueNode _documentTemplateName;
        public virtual StringValueNode DocumentTemplateName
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

        private BooleanValueNode _validationTime;
        public virtual BooleanValueNode ValidationTime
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

        private BooleanValueNode _periodicity;
        public virtual BooleanValueNode Periodicity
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

        private BooleanValueNode _specificLanguage;
        public virtual BooleanValueNode SpecificLanguage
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

        private DateTimeValueNode _createDate;
        public virtual DateTimeValueNode CreateDate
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

        private BooleanValueNode _status;
        public virtual BooleanValueNode Status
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
        /// This is the one column typed with TimeMeasurementValueNode rather than a primitive value
        /// node. It is still created, registered and dirty-checked the same way as the others.
        /// </summary>
        private TimeMeasurementValueNode _timeMeasurement;
        public virtual TimeMeasurementValueNode TimeMeasurement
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

        private BooleanValueNode _documentTemplateSelected;
        public virtual BooleanValueNode DocumentTemplateSelected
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

        private BooleanValueNode _addedOnAmendment;
        public virtual BooleanValueNode AddedOnAmendment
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

        private BooleanValueNode _removedOnAmendment;
        public virtual BooleanValueNode RemovedOnAmendment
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

        private BooleanValueNode _changedOnAmendment;
        public virtual BooleanValueNode ChangedOnAmendment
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

        /// <summary>
        /// Month and Year are separate Int32 nodes, each with its own dirty flag, so changing only
        /// the year makes IsDirty true through _year alone.
        /// </summary>
        private Int32ValueNode _month;
        public virtual Int32ValueNode Month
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

        private Int32ValueNode _year;
        public virtual Int32ValueNode Year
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

        /// <summary>
        /// DocumentTemplateFamily and RequestAttestationId are Int64 nodes like DocumentTemplateId.
        /// DocumentTemplateFamilyName further down is a separate string node, and nothing here
        /// keeps it in step with this one.
        /// </summary>
        private Int64ValueNode _documentTemplateFamily;
        public virtual Int64ValueNode DocumentTemplateFamily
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

        private StringValueNode _periodLabel;
        public virtual StringValueNode PeriodLabel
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

        private Int64ValueNode _requestAttestationId;
        public virtual Int64ValueNode RequestAttestationId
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

        private BooleanValueNode _addedOnContract;
        public virtual BooleanValueNode AddedOnContract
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

        private BooleanValueNode _addedOnContractModification;
        public virtual BooleanValueNode AddedOnContractModification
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

        private BooleanValueNode _deliveredOnAward;
        public virtual BooleanValueNode DeliveredOnAward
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

        private BooleanValueNode _deliveredOnReply;
        public virtual BooleanValueNode DeliveredOnReply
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

        private BooleanValueNode _isSelectable;
        public virtual BooleanValueNode IsSelectable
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

        private BooleanValueNode _submissionAlsoInPaper;
        public virtual BooleanValueNode SubmissionAlsoInPaper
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

        private StringValueNode _additionalInformation;
        public virtual StringValueNode AdditionalInformation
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

        private BooleanValueNode _alreadyDefinedPeriodicity;
        public virtual BooleanValueNode AlreadyDefinedPeriodicity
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
        /// DocumentTemplateDocumentType and DocumentTemplateCompanyType share the
        /// NationalityValueNode type. The constructor builds a distinct instance for each, so a
        /// change to one does not touch the other.
        /// </summary>
        private NationalityValueNode _documentTemplateDocumentType;
        public virtual NationalityValueNode DocumentTemplateDocumentType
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

        private NationalityValueNode _documentTemplateCompanyType;
        public virtual NationalityValueNode DocumentTemplateCompanyType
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

        private StringValueNode _documentTemplateFamilyName;
        public virtual StringValueNode DocumentTemplateFamilyName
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

        private Int32ValueNode _orderNumber;
        public virtual Int32ValueNode OrderNumber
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

        private BooleanValueNode _activationState;
        public virtual BooleanValueNode ActivationState
        {
            get
            {
                return _activationState;
            }
            protected set
            {
                _activationState = value;
            }
        }

        /// <summary>
        /// The getter combines the inherited flag with all 32 field flags using short-circuit ||,
        /// evaluated left to right. It returns true at the first dirty operand, so if only
        /// _documentTemplateCode is dirty, evaluation stops after the second field. It checks every
        /// field only when none of them is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Each field is dereferenced, so a subclass that sets one of these properties to
                // null makes this getter throw NullReferenceException. A new column has to be
                // added both here and in the constructor, or edits to it will not mark the model
                // dirty.
                return base.IsDirty ||false || _documentTemplateId.IsDirty || _documentTemplateCode.IsDirty || _substituteLast.IsDirty || _documentTemplateName.IsDirty || _validationTime.IsDirty || _periodicity.IsDirty || _specificLanguage.IsDirty || _createDate.IsDirty || _status.IsDirty || _timeMeasurement.IsDirty || _documentTemplateSelected.IsDirty || _addedOnAmendment.IsDirty || _removedOnAmendment.IsDirty || _changedOnAmendment.IsDirty || _month.IsDirty || _year.IsDirty || _documentTemplateFamily.IsDirty || _periodLabel.IsDirty || _requestAttestationId.IsDirty || _addedOnContract.IsDirty || _addedOnContractModification.IsDirty || _deliveredOnAward.IsDirty || _deliveredOnReply.IsDirty || _isSelectable.IsDirty || _submissionAlsoInPaper.IsDirty || _additionalInformation.IsDirty || _alreadyDefinedPeriodicity.IsDirty || _documentTemplateDocumentType.IsDirty || _documentTemplateCompanyType.IsDirty || _documentTemplateFamilyName.IsDirty || _orderNumber.IsDirty || _activationState.IsDirty;
            }
        }

        /// <summary>
        /// The base constructor runs first. Then each node is created and passed to AddChildNode
        /// right away, in the same order as the declarations above, 32 nodes in all. A column left
        /// out of this sequence keeps a null field and breaks IsDirty.
        /// </summary>
        public AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelGenerated() : base()
        {
            // Assigning through the property rather than the field means any overriding setter in
            // a subclass takes part in initialisation.
            DocumentTemplateId = new Int64ValueNode();
            AddChildNode(DocumentTemplateId);
            DocumentTemplateCode = new StringValueNode();
            AddChildNode(DocumentTemplateCode);
            SubstituteLast = new BooleanValueNode();
            AddChildNode(SubstituteLast);
            DocumentTemplateName = new StringValueNode();
            AddChildNode(DocumentTemplateName);
            ValidationTime = new BooleanValueNode();
            AddChildNode(ValidationTime);
            Periodicity = new BooleanValueNode();
            AddChildNode(Periodicity);
            SpecificLanguage = new BooleanValueNode();
            AddChildNode(SpecificLanguage);
            CreateDate = new DateTimeValueNode();
            AddChildNode(CreateDate);
            Status = new BooleanValueNode();
            AddChildNode(Status);
            // TimeMeasurementValueNode is created with its parameterless constructor, the same as
            // the primitive nodes around it.
            TimeMeasurement = new TimeMeasurementValueNode();
            AddChildNode(TimeMeasurement);
            DocumentTemplateSelected = new BooleanValueNode();
            AddChildNode(DocumentTemplateSelected);
            AddedOnAmendment = new BooleanValueNode();
            AddChildNode(AddedOnAmendment);
            RemovedOnAmendment = new BooleanValueNode();
            AddChildNode(RemovedOnAmendment);
            ChangedOnAmendment = new BooleanValueNode();
            AddChildNode(ChangedOnAmendment);
            Month = new Int32ValueNode();
            AddChildNode(Month);
            Year = new Int32ValueNode();
            AddChildNode(Year);
            DocumentTemplateFamily = new Int64ValueNode();
            AddChildNode(DocumentTemplateFamily);
            PeriodLabel = new StringValueNode();
            AddChildNode(PeriodLabel);
            RequestAttestationId = new Int64ValueNode();
            AddChildNode(RequestAttestationId);
            AddedOnContract = new BooleanValueNode();
            AddChildNode(AddedOnContract);
            AddedOnContractModification = new BooleanValueNode();
            AddChildNode(AddedOnContractModification);
            DeliveredOnAward = new BooleanValueNode();
            AddChildNode(DeliveredOnAward);
            DeliveredOnReply = new BooleanValueNode();
            AddChildNode(DeliveredOnReply);
            IsSelectable = new BooleanValueNode();
            AddChildNode(IsSelectable);
            SubmissionAlsoInPaper = new BooleanValueNode();
            AddChildNode(SubmissionAlsoInPaper);
            AdditionalInformation = new StringValueNode();
            AddChildNode(AdditionalInformation);
            AlreadyDefinedPeriodicity = new BooleanValueNode();
            AddChildNode(AlreadyDefinedPeriodicity);
            // Two separate NationalityValueNode instances are created, one for each of the two
            // type columns.
            DocumentTemplateDocumentType = new NationalityValueNode();
            AddChildNode(DocumentTemplateDocumentType);
            DocumentTemplateCompanyType = new NationalityValueNode();
            AddChildNode(DocumentTemplateCompanyType);
            DocumentTemplateFamilyName = new StringValueNode();
            AddChildNode(DocumentTemplateFamilyName);
            OrderNumber = new Int32ValueNode();
            AddChildNode(OrderNumber);
            ActivationState = new BooleanValueNode();
            AddChildNode(ActivationState);
            // Stores an instance of the concrete validator from the parent namespace in the
            // inherited Validator member. This is where the model and its validator are paired,
            // and it comes last, after all child nodes exist.
            Validator = new AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValidator();
        }

    }

    /// <summary>
    /// Generic over the concrete model, so OnValidate receives the node already typed and needs no
    /// cast.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValidatorGenerated : NodeValidator<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModel>
    {
        /// <summary>
        /// Never reads node and returns true for every input, null included, so this generated
        /// layer adds no validation rule. The derived validator in the parent namespace declares no
        /// override either.
        /// </summary>
        protected override bool OnValidate(AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }

    }

    /// <summary>
    /// Wraps one model as a value node through MVCModelValueNodeBase, typed over the concrete
    /// model.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModel>
    {
        /// <summary>
        /// Both constructors only forward to the base, the second with the model passed in. Any
        /// setup of the wrapped value is therefore left entirely to MVCModelValueNodeBase.
        /// </summary>
        public AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNodeGenerated() : base()
        {
            // EMPTY
        }
        public AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNodeGenerated(AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModel value) : base(value)
        {
            // EMPTY
        }
    }

    /// <summary>
    /// This collection base is typed over the concrete model through NodeBase and declares no
    /// members of its own.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelCollectionGenerated : NodeBase<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModel>
    {
    }

    /// <summary>
    /// Supplies the wrapper type and the model type as the two type arguments of
    /// MVCModelValueNodeCollectionBase, tying this collection node to the value-node wrapper
    /// declared above. It adds no members.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNode, AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModel>
    {
    }
}
