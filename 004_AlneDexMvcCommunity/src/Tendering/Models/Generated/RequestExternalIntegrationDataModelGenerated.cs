/*
 * Holds the editable data of an external integration request as a tree of value nodes, one node
 * per field, under an entity base class that supplies Id, child-node registration, MarkNew and a
 * Validator slot. The constructor creates every node, assigns each through its property setter,
 * registers it with AddChildNode and then installs a validator; IsDirty and Clone later read every
 * one of those nodes, so all of them must exist. Two list nodes, ClassificationOptions and
 * AdmissionCriteria, hold child models and keep each child's back-reference Id in step with this
 * model as items are added or removed. Clone copies scalar values by assignment, rebuilds the two
 * lists child by child, and can turn the copy into a new record with a fresh Id before relinking
 * the children to whichever Id the copy ends up with.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using AlneDex.Services.Community.Contracts.Tendering;
    using System;
    using System.Web;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Mementos;
    using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
    using Fenlalio.CommonLibrary.MetaModels.Common;
    using Fenlalio.CommonLibrary.MetaModels.Common.StaticModels;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.LanguageLabel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Base;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Base.Interfaces;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Base.Mementos;
    using Fenlalio.CommonLibrary.Services.Contracts.DocumentManager;
    
    
    /// <summary>
    /// Abstract, so instances come from a subclass; Clone builds a
    /// RequestExternalIntegrationDataModel, the type it returns. Every property exposes a node
    /// object rather than a raw value: callers read and write through node.Value, and only
    /// subclasses can swap a whole node, through the protected setters. Properties are virtual, so
    /// a subclass can override any getter, but IsDirty and Clone read the backing fields and values
    /// directly, so such an override does not change what they see.
    /// </summary>
    [System.Serializable()]
    public abstract class RequestExternalIntegrationDataModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Backing node for the classification options list. Its Value is a NodeBase of
        /// ClassificationOptionsModelValueNode items, as Clone builds it. Write it only through the
        /// property, because only the setter attaches the add and remove handlers that stamp this
        /// model's Id on the children.
        /// </summary>
        private ClassificationOptionsModelValueNodeCollectionValueNode _classificationOptions;

        /// <summary>
        /// Virtual list node of classification option child models. The getter returns the stored
        /// node and never creates one; the constructor always assigns a fresh node, so it stays
        /// non-null unless a subclass sets null through the protected setter.
        /// </summary>
        public virtual ClassificationOptionsModelValueNodeCollectionValueNode ClassificationOptions
        {
            get
            {
                return _classificationOptions;
            }
            // The setter moves the event subscriptions along with the node: the handlers leave the
            // old node before the field changes and join the new node after it, so only the node
            // currently stored forwards add and remove notices to this model.
            protected set
            {
                // Skips the unsubscribe and resubscribe round trip when the same instance is
                // assigned again; either way exactly one subscription of each handler remains on
                // the stored node.
                if (_classificationOptions != value)
                {
                    if (_classificationOptions != null)
                    {
                        // Detaching first means the old list, if it is still used elsewhere, stops
                        // writing this model's Id into its children's back-reference or clearing
                        // it.
                        _classificationOptions.AddedValueItem -= ClassificationOptionsOnAddedValueItem;
                        _classificationOptions.RemovedValueItem -= ClassificationOptionsOnRemovedValueItem;
                    }

                    // A null value is accepted and simply leaves the model with no list and no
                    // subscriptions. IsDirty and Clone read this field without a null check, so a
                    // node must be in place whenever they run.
                    _classificationOptions = value;

                    if (_classificationOptions != null)
                    {
                        // Attaching after the assignment ties the new list's future add and remove
                        // events to the two handlers below. This setter does not visit items that
                        // are already in the list when it is assigned, so their back-reference Id
                        // is not set here.
                        _classificationOptions.AddedValueItem += ClassificationOptionsOnAddedValueItem;
                        _classificationOptions.RemovedValueItem += ClassificationOptionsOnRemovedValueItem;
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs for each item leaving the classification options list. It gets the child value
        /// node, not the child model, so it reaches the model through childNode.Value.
        /// </summary>
        private void ClassificationOptionsOnRemovedValueItem(ClassificationOptionsModelValueNode childNode)
        {
            // Setting the back-reference to null detaches the child from this model, so a removed
            // option no longer names a parent whose list does not hold it.
            childNode.Value.RequestExternalIntegrationDataClassificationOptionsId.Value = null;
        }
        
        /// <summary>
        /// Runs for each item joining the classification options list, through the subscription
        /// made in the setter above.
        /// </summary>
        private void ClassificationOptionsOnAddedValueItem(ClassificationOptionsModelValueNode childNode)
        {
            // The Id value is read at the moment of adding, so if Id.Value is N the child's
            // RequestExternalIntegrationDataClassificationOptionsId.Value becomes N. A later
            // change to this model's Id is not pushed to children already in the list, which is
            // why Clone sets every child's reference again in a separate pass once its Id is
            // final.
            childNode.Value.RequestExternalIntegrationDataClassificationOptionsId.Value = this.Id.Value;
        }
    
        /// <summary>
        /// Backing node for the admission criteria list, handled exactly like
        /// _classificationOptions but writing RequestExternalIntegrationDataAdmissionCriteriaId on
        /// its children. Write it only through the property so the handlers stay attached.
        /// </summary>
        private AdmissionCriteriaModelValueNodeCollectionValueNode _admissionCriteria;

        /// <summary>
        /// Virtual list node of admission criterion child models; the constructor always assigns a
        /// fresh one, and the getter never creates one.
        /// </summary>
        public virtual AdmissionCriteriaModelValueNodeCollectionValueNode AdmissionCriteria
        {
            get
            {
                return _admissionCriteria;
            }
            // Same swap order as ClassificationOptions: detach from the old node, store, attach to
            // the new one. The identity check skips the round trip for the same instance, and a
            // null node gets no handlers.
            protected set
            {
                if (_admissionCriteria != value)
                {
                    if (_admissionCriteria != null)
                    {
                        // Unsubscribing from the old list stops it from touching the
                        // back-references of children it still holds once this model no longer
                        // owns it.
                        _admissionCriteria.AddedValueItem -= AdmissionCriteriaOnAddedValueItem;
                        _admissionCriteria.RemovedValueItem -= AdmissionCriteriaOnRemovedValueItem;
                    }

                    _admissionCriteria = value;

                    if (_admissionCriteria != null)
                    {
                        // Items already present in the new list are not stamped by this step; only
                        // items added after this point get this model's Id from the handler.
                        _admissionCriteria.AddedValueItem += AdmissionCriteriaOnAddedValueItem;
                        _admissionCriteria.RemovedValueItem += AdmissionCriteriaOnRemovedValueItem;
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs for each criterion leaving the list and clears its back-reference to null, so the
        /// removed criterion no longer points at this model.
        /// </summary>
        private void AdmissionCriteriaOnRemovedValueItem(AdmissionCriteriaModelValueNode childNode)
        {
            childNode.Value.RequestExternalIntegrationDataAdmissionCriteriaId.Value = null;
        }
        
        /// <summary>
        /// Stamps the added criterion with this model's Id as it stands at that moment, for example
        /// N if Id.Value is N. A later Id change is not pushed to items already in the list, so
        /// Clone relinks them explicitly.
        /// </summary>
        private void AdmissionCriteriaOnAddedValueItem(AdmissionCriteriaModelValueNode childNode)
        {
            childNode.Value.RequestExternalIntegrationDataAdmissionCriteriaId.Value = this.Id.Value;
        }
    
        /// <summary>
        /// From here on each field is a plain node with a pass-through property: no events, no
        /// checks, and the protected setter stores whatever it is given, including null. Each node
        /// carries its own Value and IsDirty, and this class only creates them, reads their dirty
        /// flags and copies their values in Clone.
        /// </summary>
        private StringValueNode _personalSituation;

        public virtual StringValueNode PersonalSituation
        {
            get
            {
                return _personalSituation;
            }
            protected set
            {
                _personalSituation = value;
            }
        }

        /// <summary>
        /// Int32ValueNode fields (OperatingYears, Employees and the three Envisaged counts further
        /// down) hold whole numbers. This class puts no range on any of them, so zero or a negative
        /// value passes through the property and Clone unchanged.
        /// </summary>
        private Int32ValueNode _operatingYears;

        public virtual Int32ValueNode OperatingYears
        {
            get
            {
                return _operatingYears;
            }
            protected set
            {
                _operatingYears = value;
            }
        }

        private Int32ValueNode _employees;

        public virtual Int32ValueNode Employees
        {
            get
            {
                return _employees;
            }
            protected set
            {
                _employees = value;
            }
        }

        /// <summary>
        /// String nodes such as SolvencyRequired hold free text; nothing in this class trims,
        /// limits or checks their content, and Clone copies the Value as it is.
        /// </summary>
        private StringValueNode _solvencyRequired;

        public virtual StringValueNode SolvencyRequired
        {
            get
            {
                return _solvencyRequired;
            }
            protected set
            {
                _solvencyRequired = value;
            }
        }

        private StringValueNode _contactPerson;

        public virtual StringValueNode ContactPerson
        {
            get
            {
                return _contactPerson;
            }
            protected set
            {
                _contactPerson = value;
            }
        }

        /// <summary>
        /// BooleanValueNode fields hold yes-or-no answers; their Value is copied as it is by Clone,
        /// and this class never reads it to decide anything.
        /// </summary>
        private BooleanValueNode _jointProcurement;

        public virtual BooleanValueNode JointProcurement
        {
            get
            {
                return _jointProcurement;
            }
            protected set
            {
                _jointProcurement = value;
            }
        }

        private StringValueNode _nationalProcurementLaw;

        public virtual StringValueNode NationalProcurementLaw
        {
            get
            {
                return _nationalProcurementLaw;
            }
            protected set
            {
                _nationalProcurementLaw = value;
            }
        }

        private BooleanValueNode _awardedByCentralPurchasingBody;

        public virtual BooleanValueNode AwardedByCentralPurchasingBody
        {
            get
            {
                return _awardedByCentralPurchasingBody;
            }
            protected set
            {
                _awardedByCentralPurchasingBody = value;
            }
        }

        /// <summary>
        /// Several flags are followed by a matching description string: SubjectToRenewal with
        /// DescriptionRenewal, OptionsAvailable with OptionsDescription, and
        /// ProcurementRelatedToProject with ProjectIdentification. Nothing in this class ties a
        /// description to its flag, so a description can hold text while its flag is false.
        /// </summary>
        private BooleanValueNode _subjectToRenewal;

        public virtual BooleanValueNode SubjectToRenewal
        {
            get
            {
                return _subjectToRenewal;
            }
            protected set
            {
                _subjectToRenewal = value;
            }
        }

        private StringValueNode _descriptionRenewal;

        public virtual StringValueNode DescriptionRenewal
        {
            get
            {
                return _descriptionRenewal;
            }
            protected set
            {
                _descriptionRenewal = value;
            }
        }

        /// <summary>
        /// One of the three list-of-values nodes in this class, with OtherFunds and WhatToPrint.
        /// Clone copies its Value by plain assignment, the same way as the string and number nodes.
        /// </summary>
        private EnvisagedOperatorsLovValueNode _envisagedOperators;

        public virtual EnvisagedOperatorsLovValueNode EnvisagedOperators
        {
            get
            {
                return _envisagedOperators;
            }
            protected set
            {
                _envisagedOperators = value;
            }
        }

        private Int32ValueNode _envisagedNumberOfOperators;

        public virtual Int32ValueNode EnvisagedNumberOfOperators
        {
            get
            {
                return _envisagedNumberOfOperators;
            }
            protected set
            {
                _envisagedNumberOfOperators = value;
            }
        }

        /// <summary>
        /// EnvisagedMinimumNumber and EnvisagedMaximumNumber are independent Int32 nodes, and this
        /// class does not compare the two with each other or with EnvisagedNumberOfOperators.
        /// </summary>
        private Int32ValueNode _envisagedMinimumNumber;

        public virtual Int32ValueNode EnvisagedMinimumNumber
        {
            get
            {
                return _envisagedMinimumNumber;
            }
            protected set
            {
                _envisagedMinimumNumber = value;
            }
        }

        private Int32ValueNode _envisagedMaximumNumber;

        public virtual Int32ValueNode EnvisagedMaximumNumber
        {
            get
            {
                return _envisagedMaximumNumber;
            }
            protected set
            {
                _envisagedMaximumNumber = value;
            }
        }

        private StringValueNode _objectiveCriteriaForCandidates;

        public virtual StringValueNode ObjectiveCriteriaForCandidates
        {
            get
            {
                return _objectiveCriteriaForCandidates;
            }
            protected set
            {
                _objectiveCriteriaForCandidates = value;
            }
        }

        private BooleanValueNode _optionsAvailable;

        public virtual BooleanValueNode OptionsAvailable
        {
            get
            {
                return _optionsAvailable;
            }
            protected set
            {
                _optionsAvailable = value;
            }
        }

        private StringValueNode _optionsDescription;

        public virtual StringValueNode OptionsDescription
        {
            get
            {
                return _optionsDescription;
            }
            protected set
            {
                _optionsDescription = value;
            }
        }

        private BooleanValueNode _tendersInCatalog;

        public virtual BooleanValueNode TendersInCatalog
        {
            get
            {
                return _tendersInCatalog;
            }
            protected set
            {
                _tendersInCatalog = value;
            }
        }

        private BooleanValueNode _procurementRelatedToProject;

        public virtual BooleanValueNode ProcurementRelatedToProject
        {
            get
            {
                return _procurementRelatedToProject;
            }
            protected set
            {
                _procurementRelatedToProject = value;
            }
        }

        private StringValueNode _projectIdentification;

        public virtual StringValueNode ProjectIdentification
        {
            get
            {
                return _projectIdentification;
            }
            protected set
            {
                _projectIdentification = value;
            }
        }

        /// <summary>
        /// List-of-values node created and registered in the constructor like the others, and
        /// included in both IsDirty and Clone.
        /// </summary>
        private OtherFundsLovValueNode _otherFunds;

        public virtual OtherFundsLovValueNode OtherFunds
        {
            get
            {
                return _otherFunds;
            }
            protected set
            {
                _otherFunds = value;
            }
        }

        private StringValueNode _priceRevisionFormula;

        public virtual StringValueNode PriceRevisionFormula
        {
            get
            {
                return _priceRevisionFormula;
            }
            protected set
            {
                _priceRevisionFormula = value;
            }
        }

        private StringValueNode _suitableToPersueConditionDescription;

        public virtual StringValueNode SuitableToPersueConditionDescription
        {
            get
            {
                return _suitableToPersueConditionDescription;
            }
            protected set
            {
                _suitableToPersueConditionDescription = value;
            }
        }

        /// <summary>
        /// Selection criteria come as flag-and-text groups: this flag with its description and
        /// minimum level strings, then SelectionCriteriaInProcurement with
        /// SelectionCriteriaDescription and MinimumLevelStandartRequired. The field names are used
        /// as they stand throughout the class.
        /// </summary>
        private BooleanValueNode _economicAndFinancialSelectionCriteria;

        public virtual BooleanValueNode EconomicAndFinancialSelectionCriteria
        {
            get
            {
                return _economicAndFinancialSelectionCriteria;
            }
            protected set
            {
                _economicAndFinancialSelectionCriteria = value;
            }
        }

        private StringValueNode _economicAndFinancialSelectionCriteriaDescription;

        public virtual StringValueNode EconomicAndFinancialSelectionCriteriaDescription
        {
            get
            {
                return _economicAndFinancialSelectionCriteriaDescription;
            }
            protected set
            {
                _economicAndFinancialSelectionCriteriaDescription = value;
            }
        }

        private StringValueNode _minimumLevelOfEconomic;

        public virtual StringValueNode MinimumLevelOfEconomic
        {
            get
            {
                return _minimumLevelOfEconomic;
            }
            protected set
            {
                _minimumLevelOfEconomic = value;
            }
        }

        private BooleanValueNode _selectionCriteriaInProcurement;

        public virtual BooleanValueNode SelectionCriteriaInProcurement
        {
            get
            {
                return _selectionCriteriaInProcurement;
            }
            protected set
            {
                _selectionCriteriaInProcurement = value;
            }
        }

        private StringValueNode _selectionCriteriaDescription;

        public virtual StringValueNode SelectionCriteriaDescription
        {
            get
            {
                return _selectionCriteriaDescription;
            }
            protected set
            {
                _selectionCriteriaDescription = value;
            }
        }

        private StringValueNode _minimumLevelStandartRequired;

        public virtual StringValueNode MinimumLevelStandartRequired
        {
            get
            {
                return _minimumLevelStandartRequired;
            }
            protected set
            {
                _minimumLevelStandartRequired = value;
            }
        }

        /// <summary>
        /// Three reservation flags follow, then ReferenceToRelevantLaw as text; as elsewhere, no
        /// rule here links the text to any of the flags.
        /// </summary>
        private BooleanValueNode _reservedToSocialIntegration;

        public virtual BooleanValueNode ReservedToSocialIntegration
        {
            get
            {
                return _reservedToSocialIntegration;
            }
            protected set
            {
                _reservedToSocialIntegration = value;
            }
        }

        private BooleanValueNode _restrictedFrameworkOfShelteredProgrammes;

        public virtual BooleanValueNode RestrictedFrameworkOfShelteredProgrammes
        {
            get
            {
                return _restrictedFrameworkOfShelteredProgrammes;
            }
            protected set
            {
                _restrictedFrameworkOfShelteredProgrammes = value;
            }
        }

        private BooleanValueNode _executionReservedToProfession;

        public virtual BooleanValueNode ExecutionReservedToProfession
        {
            get
            {
                return _executionReservedToProfession;
            }
            protected set
            {
                _executionReservedToProfession = value;
            }
        }

        private StringValueNode _referenceToRelevantLaw;

        public virtual StringValueNode ReferenceToRelevantLaw
        {
            get
            {
                return _referenceToRelevantLaw;
            }
            protected set
            {
                _referenceToRelevantLaw = value;
            }
        }

        private StringValueNode _contractPerformanceConditions;

        public virtual StringValueNode ContractPerformanceConditions
        {
            get
            {
                return _contractPerformanceConditions;
            }
            protected set
            {
                _contractPerformanceConditions = value;
            }
        }

        private BooleanValueNode _indicateProfessionalQualificationsOfStaff;

        public virtual BooleanValueNode IndicateProfessionalQualificationsOfStaff
        {
            get
            {
                return _indicateProfessionalQualificationsOfStaff;
            }
            protected set
            {
                _indicateProfessionalQualificationsOfStaff = value;
            }
        }

        private BooleanValueNode _recourseToStagedProcedure;

        public virtual BooleanValueNode RecourseToStagedProcedure
        {
            get
            {
                return _recourseToStagedProcedure;
            }
            protected set
            {
                _recourseToStagedProcedure = value;
            }
        }

        private BooleanValueNode _rightToAwardWithoutNegotiations;

        public virtual BooleanValueNode RightToAwardWithoutNegotiations
        {
            get
            {
                return _rightToAwardWithoutNegotiations;
            }
            protected set
            {
                _rightToAwardWithoutNegotiations = value;
            }
        }

        private StringValueNode _criteriaEvaluation;

        public virtual StringValueNode CriteriaEvaluation
        {
            get
            {
                return _criteriaEvaluation;
            }
            protected set
            {
                _criteriaEvaluation = value;
            }
        }

        /// <summary>
        /// NoticeNumberOJ is a string node, so whatever notice number is entered is kept as text
        /// with no format check.
        /// </summary>
        private StringValueNode _noticeNumberOJ;

        public virtual StringValueNode NoticeNumberOJ
        {
            get
            {
                return _noticeNumberOJ;
            }
            protected set
            {
                _noticeNumberOJ = value;
            }
        }

        private BooleanValueNode _isRecurrentProcurement;

        public virtual BooleanValueNode IsRecurrentProcurement
        {
            get
            {
                return _isRecurrentProcurement;
            }
            protected set
            {
                _isRecurrentProcurement = value;
            }
        }

        /// <summary>
        /// EstimatedTimingNoticesPublished is a string node rather than a date node, so any timing
        /// is stored as free text.
        /// </summary>
        private StringValueNode _estimatedTimingNoticesPublished;

        public virtual StringValueNode EstimatedTimingNoticesPublished
        {
            get
            {
                return _estimatedTimingNoticesPublished;
            }
            protected set
            {
                _estimatedTimingNoticesPublished = value;
            }
        }

        private BooleanValueNode _useElectronicOrdering;

        public virtual BooleanValueNode UseElectronicOrdering
        {
            get
            {
                return _useElectronicOrdering;
            }
            protected set
            {
                _useElectronicOrdering = value;
            }
        }

        private BooleanValueNode _acceptElectronicInvoicing;

        public virtual BooleanValueNode AcceptElectronicInvoicing
        {
            get
            {
                return _acceptElectronicInvoicing;
            }
            protected set
            {
                _acceptElectronicInvoicing = value;
            }
        }

        private BooleanValueNode _useEletronicPayment;

        public virtual BooleanValueNode UseEletronicPayment
        {
            get
            {
                return _useEletronicPayment;
            }
            protected set
            {
                _useEletronicPayment = value;
            }
        }

        /// <summary>
        /// Six string nodes hold the review body's contact details: name, location, email, phone,
        /// fax and internet address. They are free text with no format check, and the same
        /// six-field shape repeats for the BodyResponsible and ServiceInformationReview groups
        /// below.
        /// </summary>
        private StringValueNode _reviewBodyName;

        public virtual StringValueNode ReviewBodyName
        {
            get
            {
                return _reviewBodyName;
            }
            protected set
            {
                _reviewBodyName = value;
            }
        }

        private StringValueNode _reviewBodyLocation;

        public virtual StringValueNode ReviewBodyLocation
        {
            get
            {
                return _reviewBodyLocation;
            }
            protected set
            {
                _reviewBodyLocation = value;
            }
        }

        private StringValueNode _reviewBodyEmailAddress;

        public virtual StringValueNode ReviewBodyEmailAddress
        {
            get
            {
                return _reviewBodyEmailAddress;
            }
            protected set
            {
                _reviewBodyEmailAddress = value;
            }
        }

        private StringValueNode _reviewBodyPhoneNumber;

        public virtual StringValueNode ReviewBodyPhoneNumber
        {
            get
            {
                return _reviewBodyPhoneNumber;
            }
            protected set
            {
                _reviewBodyPhoneNumber = value;
            }
        }

        private StringValueNode _reviewBodyFaxNumber;

        public virtual StringValueNode ReviewBodyFaxNumber
        {
            get
            {
                return _reviewBodyFaxNumber;
            }
            protected set
            {
                _reviewBodyFaxNumber = value;
            }
        }

        private StringValueNode _reviewBodyInternetAddressUrl;

        public virtual StringValueNode ReviewBodyInternetAddressUrl
        {
            get
            {
                return _reviewBodyInternetAddressUrl;
            }
            protected set
            {
                _reviewBodyInternetAddressUrl = value;
            }
        }

        /// <summary>
        /// Second six-field contact block. Its name field is called
        /// BodyResponsibleForProcedureNameMediation while the other five use the shorter
        /// BodyResponsible prefix, so search for both spellings when changing this group.
        /// </summary>
        private StringValueNode _bodyResponsibleForProcedureNameMediation;

        public virtual StringValueNode BodyResponsibleForProcedureNameMediation
        {
            get
            {
                return _bodyResponsibleForProcedureNameMediation;
            }
            protected set
            {
                _bodyResponsibleForProcedureNameMediation = value;
            }
        }

        private StringValueNode _bodyResponsibleLocation;

        public virtual StringValueNode BodyResponsibleLocation
        {
            get
            {
                return _bodyResponsibleLocation;
            }
            protected set
            {
                _bodyResponsibleLocation = value;
            }
        }

        private StringValueNode _bodyResponsibleEmailAddress;

        public virtual StringValueNode BodyResponsibleEmailAddress
        {
            get
            {
                return _bodyResponsibleEmailAddress;
            }
            protected set
            {
                _bodyResponsibleEmailAddress = value;
            }
        }

        private StringValueNode _bodyResponsiblePhoneNumber;

        public virtual StringValueNode BodyResponsiblePhoneNumber
        {
            get
            {
                return _bodyResponsiblePhoneNumber;
            }
            protected set
            {
                _bodyResponsiblePhoneNumber = value;
            }
        }

        private StringValueNode _bodyResponsibleFaxNumber;

        public virtual StringValueNode BodyResponsibleFaxNumber
        {
            get
            {
                return _bodyResponsibleFaxNumber;
            }
            protected set
            {
                _bodyResponsibleFaxNumber = value;
            }
        }

        private StringValueNode _bodyResponsibleInternetAddressUrl;

        public virtual StringValueNode BodyResponsibleInternetAddressUrl
        {
            get
            {
                return _bodyResponsibleInternetAddressUrl;
            }
            protected set
            {
                _bodyResponsibleInternetAddressUrl = value;
            }
        }

        /// <summary>
        /// Third six-field contact block, prefixed ServiceInformationReview; it mirrors the two
        /// blocks above field for field.
        /// </summary>
        private StringValueNode _serviceInformationReviewName;

        public virtual StringValueNode ServiceInformationReviewName
        {
            get
            {
                return _serviceInformationReviewName;
            }
            protected set
            {
                _serviceInformationReviewName = value;
            }
        }

        private StringValueNode _serviceInformationReviewLocation;

        public virtual StringValueNode ServiceInformationReviewLocation
        {
            get
            {
                return _serviceInformationReviewLocation;
            }
            protected set
            {
                _serviceInformationReviewLocation = value;
            }
        }

        private StringValueNode _serviceInformationReviewEmailAddress;

        public virtual StringValueNode ServiceInformationReviewEmailAddress
        {
            get
            {
                return _serviceInformationReviewEmailAddress;
            }
            protected set
            {
                _serviceInformationReviewEmailAddress = value;
            }
        }

        private StringValueNode _serviceInformationReviewPhoneNumber;

        public virtual StringValueNode ServiceInformationReviewPhoneNumber
        {
            get
            {
                return _serviceInformationReviewPhoneNumber;
            }
            protected set
            {
                _serviceInformationReviewPhoneNumber = value;
            }
        }

        private StringValueNode _serviceInformationReviewFaxNumber;

        public virtual StringValueNode ServiceInformationReviewFaxNumber
        {
            get
            {
                return _serviceInformationReviewFaxNumber;
            }
            protected set
            {
                _serviceInformationReviewFaxNumber = value;
            }
        }

        private StringValueNode _serviceInformationReviewInternetAddressUrl;

        public virtual StringValueNode ServiceInformationReviewInternetAddressUrl
        {
            get
            {
                return _serviceInformationReviewInternetAddressUrl;
            }
            protected set
            {
                _serviceInformationReviewInternetAddressUrl = value;
            }
        }

        /// <summary>
        /// PrecideDeadLineForReview is a string node, not a DateTimeValueNode, so the deadline is
        /// kept as text and cannot be compared as a date without parsing.
        /// </summary>
        private StringValueNode _precideDeadLineForReview;

        public virtual StringValueNode PrecideDeadLineForReview
        {
            get
            {
                return _precideDeadLineForReview;
            }
            protected set
            {
                _precideDeadLineForReview = value;
            }
        }

        /// <summary>
        /// Publication flags start here: fifteen BooleanValueNode switches from PublishWZDP to
        /// PublishOther. Nine of them share a suffix with an ExpectedXxxDate node further down
        /// (OJEU, AL, WZG, EBGJ, ELAJ, EUAJ, PCOG, PSOG, PVOG); WZDP, EBGG, ELAG, EUAG, BB and
        /// Other have none. No code in this class links a flag to its date.
        /// </summary>
        private BooleanValueNode _publishWZDP;

        public virtual BooleanValueNode PublishWZDP
        {
            get
            {
                return _publishWZDP;
            }
            protected set
            {
                _publishWZDP = value;
            }
        }

        private BooleanValueNode _publishOJEU;

        public virtual BooleanValueNode PublishOJEU
        {
            get
            {
                return _publishOJEU;
            }
            protected set
            {
                _publishOJEU = value;
            }
        }

        private BooleanValueNode _publishAL;

        public virtual BooleanValueNode PublishAL
        {
            get
            {
                return _publishAL;
            }
            protected set
            {
                _publishAL = value;
            }
        }

        private BooleanValueNode _publishWZG;

        public virtual BooleanValueNode PublishWZG
        {
            get
            {
                return _publishWZG;
            }
            protected set
            {
                _publishWZG = value;
            }
        }

        private BooleanValueNode _publishEBGJ;

        public virtual BooleanValueNode PublishEBGJ
        {
            get
            {
                return _publishEBGJ;
            }
            protected set
            {
                _publishEBGJ = value;
            }
        }

        private BooleanValueNode _publishEBGG;

        public virtual BooleanValueNode PublishEBGG
        {
            get
            {
                return _publishEBGG;
            }
            protected set
            {
                _publishEBGG = value;
            }
        }

        private BooleanValueNode _publishELAJ;

        public virtual BooleanValueNode PublishELAJ
        {
            get
            {
                return _publishELAJ;
            }
            protected set
            {
                _publishELAJ = value;
            }
        }

        private BooleanValueNode _publishELAG;

        public virtual BooleanValueNode PublishELAG
        {
            get
            {
                return _publishELAG;
            }
            protected set
            {
                _publishELAG = value;
            }
        }

        private BooleanValueNode _publishEUAJ;

        public virtual BooleanValueNode PublishEUAJ
        {
            get
            {
                return _publishEUAJ;
            }
            protected set
            {
                _publishEUAJ = value;
            }
        }

        private BooleanValueNode _publishEUAG;

        public virtual BooleanValueNode PublishEUAG
        {
            get
            {
                return _publishEUAG;
            }
            protected set
            {
                _publishEUAG = value;
            }
        }

        private BooleanValueNode _publishPCOG;

        public virtual BooleanValueNode PublishPCOG
        {
            get
            {
                return _publishPCOG;
            }
            protected set
            {
                _publishPCOG = value;
            }
        }

        private BooleanValueNode _publishPSOG;

        public virtual BooleanValueNode PublishPSOG
        {
            get
            {
                return _publishPSOG;
            }
            protected set
            {
                _publishPSOG = value;
            }
        }

        private BooleanValueNode _publishPVOG;

        public virtual BooleanValueNode PublishPVOG
        {
            get
            {
                return _publishPVOG;
            }
            protected set
            {
                _publishPVOG = value;
            }
        }

        private BooleanValueNode _publishBB;

        public virtual BooleanValueNode PublishBB
        {
            get
            {
                return _publishBB;
            }
            protected set
            {
                _publishBB = value;
            }
        }

        /// <summary>
        /// PublishOther comes with exactly two address slots, PublishOtherMail01 and
        /// PublishOtherMail02, as separate string nodes rather than a list; a third address would
        /// need a new field, constructor lines, an IsDirty term and a Clone line.
        /// </summary>
        private BooleanValueNode _publishOther;

        public virtual BooleanValueNode PublishOther
        {
            get
            {
                return _publishOther;
            }
            protected set
            {
                _publishOther = value;
            }
        }

        private StringValueNode _publishOtherMail01;

        public virtual StringValueNode PublishOtherMail01
        {
            get
            {
                return _publishOtherMail01;
            }
            protected set
            {
                _publishOtherMail01 = value;
            }
        }

        private StringValueNode _publishOtherMail02;

        public virtual StringValueNode PublishOtherMail02
        {
            get
            {
                return _publishOtherMail02;
            }
            protected set
            {
                _publishOtherMail02 = value;
            }
        }

        /// <summary>
        /// Print options: two flags, PrintLogo and PrintFrame, and the WhatToPrint list-of-values
        /// node.
        /// </summary>
        private BooleanValueNode _printLogo;

        public virtual BooleanValueNode PrintLogo
        {
            get
            {
                return _printLogo;
            }
            protected set
            {
                _printLogo = value;
            }
        }

        private BooleanValueNode _printFrame;

        public virtual BooleanValueNode PrintFrame
        {
            get
            {
                return _printFrame;
            }
            protected set
            {
                _printFrame = value;
            }
        }

        private WhatToPrintLovValueNode _whatToPrint;

        public virtual WhatToPrintLovValueNode WhatToPrint
        {
            get
            {
                return _whatToPrint;
            }
            protected set
            {
                _whatToPrint = value;
            }
        }

        /// <summary>
        /// The Expected dates are DateTimeValueNode fields; Clone copies each Value by assignment,
        /// and this class does not order them or check them against the matching Publish flag.
        /// </summary>
        private DateTimeValueNode _expectedOJEUDate;

        public virtual DateTimeValueNode ExpectedOJEUDate
        {
            get
            {
                return _expectedOJEUDate;
            }
            protected set
            {
                _expectedOJEUDate = value;
            }
        }

        private DateTimeValueNode _expectedALDate;

        public virtual DateTimeValueNode ExpectedALDate
        {
            get
            {
                return _expectedALDate;
            }
            protected set
            {
                _expectedALDate = value;
            }
        }

        private DateTimeValueNode _expectedWZGDate;

        public virtual DateTimeValueNode ExpectedWZGDate
        {
            get
            {
                return _expectedWZGDate;
            }
            protected set
            {
                _expectedWZGDate = value;
            }
        }

        private DateTimeValueNode _expectedEBGJDate;

        public virtual DateTimeValueNode ExpectedEBGJDate
        {
            get
            {
                return _expectedEBGJDate;
            }
            protected set
            {
                _expectedEBGJDate = value;
            }
        }

        private DateTimeValueNode _expectedELAJDate;

        public virtual DateTimeValueNode ExpectedELAJDate
        {
            get
            {
                return _expectedELAJDate;
            }
            protected set
            {
                _expectedELAJDate = value;
            }
        }

        private DateTimeValueNode _expectedEUAJDate;

        public virtual DateTimeValueNode ExpectedEUAJDate
        {
            get
            {
                return _expectedEUAJDate;
            }
            protected set
            {
                _expectedEUAJDate = value;
            }
        }

        private DateTimeValueNode _expectedPCOGDate;

        public virtual DateTimeValueNode ExpectedPCOGDate
        {
            get
            {
                return _expectedPCOGDate;
            }
            protected set
            {
                _expectedPCOGDate = value;
            }
        }

        private DateTimeValueNode _expectedPSOGDate;

        public virtual DateTimeValueNode ExpectedPSOGDate
        {
            get
            {
                return _expectedPSOGDate;
            }
            protected set
            {
                _expectedPSOGDate = value;
            }
        }

        private DateTimeValueNode _expectedPVOGDate;

        public virtual DateTimeValueNode ExpectedPVOGDate
        {
            get
            {
                return _expectedPVOGDate;
            }
            protected set
            {
                _expectedPVOGDate = value;
            }
        }

        /// <summary>
        /// True when the base entity reports a change or any node in this class does. The || chain
        /// stops at the first true operand, so once one node is dirty the later ones are not read,
        /// but on a clean model every field is read and must hold a node. A field added to the
        /// class must also be added to this chain, or edits to that field alone would leave the
        /// model reported clean.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Example: if only Employees was edited, base.IsDirty, the two lists and the
                // PersonalSituation and OperatingYears nodes return false, Employees returns true,
                // and evaluation stops there. The two list nodes report through their own IsDirty,
                // so what counts as a change to a list is decided by those node types.
                return base.IsDirty || 
                    this._classificationOptions.IsDirty || 
                    this._admissionCriteria.IsDirty || 
                    this._personalSituation.IsDirty || 
                    this._operatingYears.IsDirty || 
                    this._employees.IsDirty || 
                    this._solvencyRequired.IsDirty || 
                    this._contactPerson.IsDirty || 
                    this._jointProcurement.IsDirty || 
                    this._nationalProcurementLaw.IsDirty || 
                    this._awardedByCentralPurchasingBody.IsDirty || 
                    this._subjectToRenewal.IsDirty || 
                    this._descriptionRenewal.IsDirty || 
                    this._envisagedOperators.IsDirty || 
                    this._envisagedNumberOfOperators.IsDirty || 
                    this._envisagedMinimumNumber.IsDirty || 
                    this._envisagedMaximumNumber.IsDirty || 
                    this._objectiveCriteriaForCandidates.IsDirty || 
                    this._optionsAvailable.IsDirty || 
                    this._optionsDescription.IsDirty || 
                    this._tendersInCatalog.IsDirty || 
                    this._procurementRelatedToProject.IsDirty || 
                    this._projectIdentification.IsDirty || 
                    this._otherFunds.IsDirty || 
                    this._priceRevisionFormula.IsDirty || 
                    this._suitableToPersueConditionDescription.IsDirty || 
                    this._economicAndFinancialSelectionCriteria.IsDirty || 
                    this._economicAndFinancialSelectionCriteriaDescription.IsDirty || 
                    this._minimumLevelOfEconomic.IsDirty || 
                    this._selectionCriteriaInProcurement.IsDirty || 
                    this._selectionCriteriaDescription.IsDirty || 
                    this._minimumLevelStandartRequired.IsDirty || 
                    this._reservedToSocialIntegration.IsDirty || 
                    this._restrictedFrameworkOfShelteredProgrammes.IsDirty || 
                    this._executionReservedToProfession.IsDirty || 
                    this._referenceToRelevantLaw.IsDirty || 
                    this._contractPerformanceConditions.IsDirty || 
                    this._indicateProfessionalQualificationsOfStaff.IsDirty || 
                    this._recourseToStagedProcedure.IsDirty || 
                    this._rightToAwardWithoutNegotiations.IsDirty || 
                    this._criteriaEvaluation.IsDirty || 
                    this._noticeNumberOJ.IsDirty || 
                    this._isRecurrentProcurement.IsDirty || 
                    this._estimatedTimingNoticesPublished.IsDirty || 
                    this._useElectronicOrdering.IsDirty || 
                    this._acceptElectronicInvoicing.IsDirty || 
                    this._useEletronicPayment.IsDirty || 
                    this._reviewBodyName.IsDirty || 
                    this._reviewBodyLocation.IsDirty || 
                    this._reviewBodyEmailAddress.IsDirty || 
                    this._reviewBodyPhoneNumber.IsDirty || 
                    this._reviewBodyFaxNumber.IsDirty || 
                    this._reviewBodyInternetAddressUrl.IsDirty || 
                    this._bodyResponsibleForProcedureNameMediation.IsDirty || 
                    this._bodyResponsibleLocation.IsDirty || 
                    this._bodyResponsibleEmailAddress.IsDirty || 
                    this._bodyResponsiblePhoneNumber.IsDirty || 
                    this._bodyResponsibleFaxNumber.IsDirty || 
                    this._bodyResponsibleInternetAddressUrl.IsDirty || 
                    this._serviceInformationReviewName.IsDirty || 
                    this._serviceInformationReviewLocation.IsDirty || 
                    this._serviceInformationReviewEmailAddress.IsDirty || 
                    this._serviceInformationReviewPhoneNumber.IsDirty || 
                    this._serviceInformationReviewFaxNumber.IsDirty || 
                    this._serviceInformationReviewInternetAddressUrl.IsDirty || 
                    this._precideDeadLineForReview.IsDirty || 
                    this._publishWZDP.IsDirty || 
                    this._publishOJEU.IsDirty || 
                    this._publishAL.IsDirty || 
                    this._publishWZG.IsDirty || 
                    this._publishEBGJ.IsDirty || 
                    this._publishEBGG.IsDirty || 
                    this._publishELAJ.IsDirty || 
                    this._publishELAG.IsDirty || 
                    this._publishEUAJ.IsDirty || 
                    this._publishEUAG.IsDirty || 
                    this._publishPCOG.IsDirty || 
                    this._publishPSOG.IsDirty || 
                    this._publishPVOG.IsDirty || 
                    this._publishBB.IsDirty || 
                    this._publishOther.IsDirty || 
                    this._publishOtherMail01.IsDirty || 
                    this._publishOtherMail02.IsDirty || 
                    this._printLogo.IsDirty || 
                    this._printFrame.IsDirty || 
                    this._whatToPrint.IsDirty || 
                    this._expectedOJEUDate.IsDirty || 
                    this._expectedALDate.IsDirty || 
                    this._expectedWZGDate.IsDirty || 
                    this._expectedEBGJDate.IsDirty || 
                    this._expectedELAJDate.IsDirty || 
                    this._expectedEUAJDate.IsDirty || 
                    this._expectedPCOGDate.IsDirty || 
                    this._expectedPSOGDate.IsDirty || 
                    this._expectedPVOGDate.IsDirty;
            }
        }

        /// <summary>
        /// Builds the full node set so that no property is null after construction. Each node is
        /// assigned through its property, not its field, so the two list nodes get their handlers
        /// attached; each is then passed to AddChildNode to join this model's node tree. The
        /// validator is set last, after every node exists.
        /// </summary>
        public RequestExternalIntegrationDataModelGenerated()
        {
            // Creating ClassificationOptions through the setter subscribes the add and remove
            // handlers; assigning _classificationOptions directly would skip that and leave
            // later-added children without this model's Id.
            this.ClassificationOptions = new ClassificationOptionsModelValueNodeCollectionValueNode();
            // Every field below follows this create-then-register pair. A new field needs both
            // lines here plus a term in IsDirty and a copy line in Clone to behave like the
            // existing ones.
            this.AddChildNode(this.ClassificationOptions);
            // Same pattern for the second list node: the setter attaches its handlers before it is
            // registered as a child.
            this.AdmissionCriteria = new AdmissionCriteriaModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AdmissionCriteria);
            // From here the plain nodes start; each gets a fresh instance of its own type, so no
            // two fields ever share a node object.
            this.PersonalSituation = new StringValueNode();
            this.AddChildNode(this.PersonalSituation);
            this.OperatingYears = new Int32ValueNode();
            this.AddChildNode(this.OperatingYears);
            this.Employees = new Int32ValueNode();
            this.AddChildNode(this.Employees);
            this.SolvencyRequired = new StringValueNode();
            this.AddChildNode(this.SolvencyRequired);
            this.ContactPerson = new StringValueNode();
            this.AddChildNode(this.ContactPerson);
            this.JointProcurement = new BooleanValueNode();
            this.AddChildNode(this.JointProcurement);
            this.NationalProcurementLaw = new StringValueNode();
            this.AddChildNode(this.NationalProcurementLaw);
            this.AwardedByCentralPurchasingBody = new BooleanValueNode();
            this.AddChildNode(this.AwardedByCentralPurchasingBody);
            this.SubjectToRenewal = new BooleanValueNode();
            this.AddChildNode(this.SubjectToRenewal);
            this.DescriptionRenewal = new StringValueNode();
            this.AddChildNode(this.DescriptionRenewal);
            this.EnvisagedOperators = new EnvisagedOperatorsLovValueNode();
            this.AddChildNode(this.EnvisagedOperators);
            this.EnvisagedNumberOfOperators = new Int32ValueNode();
            this.AddChildNode(this.EnvisagedNumberOfOperators);
            this.EnvisagedMinimumNumber = new Int32ValueNode();
            this.AddChildNode(this.EnvisagedMinimumNumber);
            this.EnvisagedMaximumNumber = new Int32ValueNode();
            this.AddChildNode(this.EnvisagedMaximumNumber);
            this.ObjectiveCriteriaForCandidates = new StringValueNode();
            this.AddChildNode(this.ObjectiveCriteriaForCandidates);
            this.OptionsAvailable = new BooleanValueNode();
            this.AddChildNode(this.OptionsAvailable);
            this.OptionsDescription = new StringValueNode();
            this.AddChildNode(this.OptionsDescription);
            this.TendersInCatalog = new BooleanValueNode();
            this.AddChildNode(this.TendersInCatalog);
            this.ProcurementRelatedToProject = new BooleanValueNode();
            this.AddChildNode(this.ProcurementRelatedToProject);
            this.ProjectIdentification = new StringValueNode();
            this.AddChildNode(this.ProjectIdentification);
            this.OtherFunds = new OtherFundsLovValueNode();
            this.AddChildNode(this.OtherFunds);
            this.PriceRevisionFormula = new StringValueNode();
            this.AddChildNode(this.PriceRevisionFormula);
            this.SuitableToPersueConditionDescription = new StringValueNode();
            this.AddChildNode(this.SuitableToPersueConditionDescription);
            this.EconomicAndFinancialSelectionCriteria = new BooleanValueNode();
            this.AddChildNode(this.EconomicAndFinancialSelectionCriteria);
            this.EconomicAndFinancialSelectionCriteriaDescription = new StringValueNode();
            this.AddChildNode(this.EconomicAndFinancialSelectionCriteriaDescription);
            this.MinimumLevelOfEconomic = new StringValueNode();
            this.AddChildNode(this.MinimumLevelOfEconomic);
            this.SelectionCriteriaInProcurement = new BooleanValueNode();
            this.AddChildNode(this.SelectionCriteriaInProcurement);
            this.SelectionCriteriaDescription = new StringValueNode();
            this.AddChildNode(this.SelectionCriteriaDescription);
            this.MinimumLevelStandartRequired = new StringValueNode();
            this.AddChildNode(this.MinimumLevelStandartRequired);
            this.ReservedToSocialIntegration = new BooleanValueNode();
            this.AddChildNode(this.ReservedToSocialIntegration);
            this.RestrictedFrameworkOfShelteredProgrammes = new BooleanValueNode();
            this.AddChildNode(this.RestrictedFrameworkOfShelteredProgrammes);
            this.ExecutionReservedToProfession = new BooleanValueNode();
            this.AddChildNode(this.ExecutionReservedToProfession);
            this.ReferenceToRelevantLaw = new StringValueNode();
            this.AddChildNode(this.ReferenceToRelevantLaw);
            this.ContractPerformanceConditions = new StringValueNode();
            this.AddChildNode(this.ContractPerformanceConditions);
            this.IndicateProfessionalQualificationsOfStaff = new BooleanValueNode();
            this.AddChildNode(this.IndicateProfessionalQualificationsOfStaff);
            this.RecourseToStagedProcedure = new BooleanValueNode();
            this.AddChildNode(this.RecourseToStagedProcedure);
            this.RightToAwardWithoutNegotiations = new BooleanValueNode();
            this.AddChildNode(this.RightToAwardWithoutNegotiations);
            this.CriteriaEvaluation = new StringValueNode();
            this.AddChildNode(this.CriteriaEvaluation);
            this.NoticeNumberOJ = new StringValueNode();
            this.AddChildNode(this.NoticeNumberOJ);
            this.IsRecurrentProcurement = new BooleanValueNode();
            this.AddChildNode(this.IsRecurrentProcurement);
            this.EstimatedTimingNoticesPublished = new StringValueNode();
            this.AddChildNode(this.EstimatedTimingNoticesPublished);
            this.UseElectronicOrdering = new BooleanValueNode();
            this.AddChildNode(this.UseElectronicOrdering);
            this.AcceptElectronicInvoicing = new BooleanValueNode();
            this.AddChildNode(this.AcceptElectronicInvoicing);
            this.UseEletronicPayment = new BooleanValueNode();
            this.AddChildNode(this.UseEletronicPayment);
            this.ReviewBodyName = new StringValueNode();
            this.AddChildNode(this.ReviewBodyName);
            this.ReviewBodyLocation = new StringValueNode();
            this.AddChildNode(this.ReviewBodyLocation);
            this.ReviewBodyEmailAddress = new StringValueNode();
            this.AddChildNode(this.ReviewBodyEmailAddress);
            this.ReviewBodyPhoneNumber = new StringValueNode();
            this.AddChildNode(this.ReviewBodyPhoneNumber);
            this.ReviewBodyFaxNumber = new StringValueNode();
            this.AddChildNode(this.ReviewBodyFaxNumber);
            this.ReviewBodyInternetAddressUrl = new StringValueNode();
            this.AddChildNode(this.ReviewBodyInternetAddressUrl);
            this.BodyResponsibleForProcedureNameMediation = new StringValueNode();
            this.AddChildNode(this.BodyResponsibleForProcedureNameMediation);
            this.BodyResponsibleLocation = new StringValueNode();
            this.AddChildNode(this.BodyResponsibleLocation);
            this.BodyResponsibleEmailAddress = new StringValueNode();
            this.AddChildNode(this.BodyResponsibleEmailAddress);
            this.BodyResponsiblePhoneNumber = new StringValueNode();
            this.AddChildNode(this.BodyResponsiblePhoneNumber);
            this.BodyResponsibleFaxNumber = new StringValueNode();
            this.AddChildNode(this.BodyResponsibleFaxNumber);
            this.BodyResponsibleInternetAddressUrl = new StringValueNode();
            this.AddChildNode(this.BodyResponsibleInternetAddressUrl);
            this.ServiceInformationReviewName = new StringValueNode();
            this.AddChildNode(this.ServiceInformationReviewName);
            this.ServiceInformationReviewLocation = new StringValueNode();
            this.AddChildNode(this.ServiceInformationReviewLocation);
            this.ServiceInformationReviewEmailAddress = new StringValueNode();
            this.AddChildNode(this.ServiceInformationReviewEmailAddress);
            this.ServiceInformationReviewPhoneNumber = new StringValueNode();
            this.AddChildNode(this.ServiceInformationReviewPhoneNumber);
            this.ServiceInformationReviewFaxNumber = new StringValueNode();
            this.AddChildNode(this.ServiceInformationReviewFaxNumber);
            this.ServiceInformationReviewInternetAddressUrl = new StringValueNode();
            this.AddChildNode(this.ServiceInformationReviewInternetAddressUrl);
            this.PrecideDeadLineForReview = new StringValueNode();
            this.AddChildNode(this.PrecideDeadLineForReview);
            this.PublishWZDP = new BooleanValueNode();
            this.AddChildNode(this.PublishWZDP);
            this.PublishOJEU = new BooleanValueNode();
            this.AddChildNode(this.PublishOJEU);
            this.PublishAL = new BooleanValueNode();
            this.AddChildNode(this.PublishAL);
            this.PublishWZG = new BooleanValueNode();
            this.AddChildNode(this.PublishWZG);
            this.PublishEBGJ = new BooleanValueNode();
            this.AddChildNode(this.PublishEBGJ);
            this.PublishEBGG = new BooleanValueNode();
            this.AddChildNode(this.PublishEBGG);
            this.PublishELAJ = new BooleanValueNode();
            this.AddChildNode(this.PublishELAJ);
            this.PublishELAG = new BooleanValueNode();
            this.AddChildNode(this.PublishELAG);
            this.PublishEUAJ = new BooleanValueNode();
            this.AddChildNode(this.PublishEUAJ);
            this.PublishEUAG = new BooleanValueNode();
            this.AddChildNode(this.PublishEUAG);
            this.PublishPCOG = new BooleanValueNode();
            this.AddChildNode(this.PublishPCOG);
            this.PublishPSOG = new BooleanValueNode();
            this.AddChildNode(this.PublishPSOG);
            this.PublishPVOG = new BooleanValueNode();
            this.AddChildNode(this.PublishPVOG);
            this.PublishBB = new BooleanValueNode();
            this.AddChildNode(this.PublishBB);
            this.PublishOther = new BooleanValueNode();
            this.AddChildNode(this.PublishOther);
            this.PublishOtherMail01 = new StringValueNode();
            this.AddChildNode(this.PublishOtherMail01);
            this.PublishOtherMail02 = new StringValueNode();
            this.AddChildNode(this.PublishOtherMail02);
            this.PrintLogo = new BooleanValueNode();
            this.AddChildNode(this.PrintLogo);
            this.PrintFrame = new BooleanValueNode();
            this.AddChildNode(this.PrintFrame);
            this.WhatToPrint = new WhatToPrintLovValueNode();
            this.AddChildNode(this.WhatToPrint);
            this.ExpectedOJEUDate = new DateTimeValueNode();
            this.AddChildNode(this.ExpectedOJEUDate);
            this.ExpectedALDate = new DateTimeValueNode();
            this.AddChildNode(this.ExpectedALDate);
            this.ExpectedWZGDate = new DateTimeValueNode();
            this.AddChildNode(this.ExpectedWZGDate);
            this.ExpectedEBGJDate = new DateTimeValueNode();
            this.AddChildNode(this.ExpectedEBGJDate);
            this.ExpectedELAJDate = new DateTimeValueNode();
            this.AddChildNode(this.ExpectedELAJDate);
            this.ExpectedEUAJDate = new DateTimeValueNode();
            this.AddChildNode(this.ExpectedEUAJDate);
            this.ExpectedPCOGDate = new DateTimeValueNode();
            this.AddChildNode(this.ExpectedPCOGDate);
            this.ExpectedPSOGDate = new DateTimeValueNode();
            this.AddChildNode(this.ExpectedPSOGDate);
            this.ExpectedPVOGDate = new DateTimeValueNode();
            this.AddChildNode(this.ExpectedPVOGDate);
            // RequestExternalIntegrationDataModelValidator is installed once, at the end. A
            // subclass constructor body runs after this one, so a subclass that sets a different
            // Validator there replaces this one.
            this.Validator = new RequestExternalIntegrationDataModelValidator();
        }

        /// <summary>
        /// Object-returning override for the base type. It forwards to Clone(false), so a plain
        /// Clone() keeps the same Id and does not mark the copy as new.
        /// </summary>
        public override object Clone()
        {
            // Returns the typed clone as object; callers who need the typed result or a new record
            // call Clone(bool) directly.
            return this.Clone(false);
        }
        
        /// <summary>
        /// Builds a RequestExternalIntegrationDataModel holding the same data. markAsNew is passed
        /// down to every child clone and, when true, also flags the copy as new and gives it a
        /// fresh Id; when false the copy keeps this model's Id, so both refer to the same record.
        /// </summary>
        public virtual RequestExternalIntegrationDataModel Clone(bool markAsNew)
        {
            // The new model's own constructor supplies its nodes; the steps below only fill their
            // Values or swap in rebuilt list containers.
            RequestExternalIntegrationDataModel returnObject = new RequestExternalIntegrationDataModel();

            // The list is rebuilt only when the source list has a value with at least one child.
            // Otherwise the clone keeps the list its constructor made, and the relinking loop
            // further down walks that list instead.
            if (this.ClassificationOptions.HasValue &&
                this.ClassificationOptions.Value.ChildNodesCount > 0)
            {
                // A fresh NodeBase container is assigned so the clone never shares the source's
                // container; sharing it would let items added to or removed from one model's list
                // appear in the other's.
                returnObject.ClassificationOptions.Value =
                     new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ClassificationOptionsModelValueNode>();

                // Enumerating the source's Value yields its child value nodes in their stored
                // order; node.Value is the child model itself.
                foreach (var node in this.ClassificationOptions.Value)
                {
                    // Each child model is cloned with the same markAsNew flag and wrapped in a new
                    // value node, so the children are copies rather than shared objects. Items go
                    // into the inner NodeBase directly, so this code does not rely on the clone's
                    // Added handler to set their back-reference; the loop after the Id step does
                    // that.
                    returnObject.ClassificationOptions.Value.AddChildNode(
                        new ClassificationOptionsModelValueNode(node.Value.Clone(markAsNew)));
                }
            }

            // Same rebuild for the admission criteria: only when the source has a value with
            // children, and otherwise the clone keeps its constructor's list.
            if (this.AdmissionCriteria.HasValue &&
                this.AdmissionCriteria.Value.ChildNodesCount > 0)
            {
                returnObject.AdmissionCriteria.Value =
                     new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdmissionCriteriaModelValueNode>();

                foreach (var node in this.AdmissionCriteria.Value)
                {
                    // Each criterion is cloned with the caller's markAsNew, so a new-record copy
                    // of this model also asks each criterion for a new-record copy.
                    returnObject.AdmissionCriteria.Value.AddChildNode(
                        new AdmissionCriteriaModelValueNode(node.Value.Clone(markAsNew)));
                }
            }

            // Scalar fields copy only the Value from node to node; the clone's nodes stay its own
            // objects, and this code does not copy any node's dirty flag.
            returnObject.PersonalSituation.Value = this.PersonalSituation.Value;

            returnObject.OperatingYears.Value = this.OperatingYears.Value;

            returnObject.Employees.Value = this.Employees.Value;

            returnObject.SolvencyRequired.Value = this.SolvencyRequired.Value;

            returnObject.ContactPerson.Value = this.ContactPerson.Value;

            returnObject.JointProcurement.Value = this.JointProcurement.Value;

            returnObject.NationalProcurementLaw.Value = this.NationalProcurementLaw.Value;

            returnObject.AwardedByCentralPurchasingBody.Value = this.AwardedByCentralPurchasingBody.Value;

            returnObject.SubjectToRenewal.Value = this.SubjectToRenewal.Value;

            returnObject.DescriptionRenewal.Value = this.DescriptionRenewal.Value;

            // List-of-values nodes are copied the same way as plain values, by assigning Value.
            returnObject.EnvisagedOperators.Value = this.EnvisagedOperators.Value;

            returnObject.EnvisagedNumberOfOperators.Value = this.EnvisagedNumberOfOperators.Value;

            returnObject.EnvisagedMinimumNumber.Value = this.EnvisagedMinimumNumber.Value;

            returnObject.EnvisagedMaximumNumber.Value = this.EnvisagedMaximumNumber.Value;

            returnObject.ObjectiveCriteriaForCandidates.Value = this.ObjectiveCriteriaForCandidates.Value;

            returnObject.OptionsAvailable.Value = this.OptionsAvailable.Value;

            returnObject.OptionsDescription.Value = this.OptionsDescription.Value;

            returnObject.TendersInCatalog.Value = this.TendersInCatalog.Value;

            returnObject.ProcurementRelatedToProject.Value = this.ProcurementRelatedToProject.Value;

            returnObject.ProjectIdentification.Value = this.ProjectIdentification.Value;

            returnObject.OtherFunds.Value = this.OtherFunds.Value;

            returnObject.PriceRevisionFormula.Value = this.PriceRevisionFormula.Value;

            returnObject.SuitableToPersueConditionDescription.Value = this.SuitableToPersueConditionDescription.Value;

            returnObject.EconomicAndFinancialSelectionCriteria.Value = this.EconomicAndFinancialSelectionCriteria.Value;

            returnObject.EconomicAndFinancialSelectionCriteriaDescription.Value = this.EconomicAndFinancialSelectionCriteriaDescription.Value;

            returnObject.MinimumLevelOfEconomic.Value = this.MinimumLevelOfEconomic.Value;

            returnObject.SelectionCriteriaInProcurement.Value = this.SelectionCriteriaInProcurement.Value;

            returnObject.SelectionCriteriaDescription.Value = this.SelectionCriteriaDescription.Value;

            returnObject.MinimumLevelStandartRequired.Value = this.MinimumLevelStandartRequired.Value;

            returnObject.ReservedToSocialIntegration.Value = this.ReservedToSocialIntegration.Value;

            returnObject.RestrictedFrameworkOfShelteredProgrammes.Value = this.RestrictedFrameworkOfShelteredProgrammes.Value;

            returnObject.ExecutionReservedToProfession.Value = this.ExecutionReservedToProfession.Value;

            returnObject.ReferenceToRelevantLaw.Value = this.ReferenceToRelevantLaw.Value;

            returnObject.ContractPerformanceConditions.Value = this.ContractPerformanceConditions.Value;

            returnObject.IndicateProfessionalQualificationsOfStaff.Value = this.IndicateProfessionalQualificationsOfStaff.Value;

            returnObject.RecourseToStagedProcedure.Value = this.RecourseToStagedProcedure.Value;

            returnObject.RightToAwardWithoutNegotiations.Value = this.RightToAwardWithoutNegotiations.Value;

            returnObject.CriteriaEvaluation.Value = this.CriteriaEvaluation.Value;

            returnObject.NoticeNumberOJ.Value = this.NoticeNumberOJ.Value;

            returnObject.IsRecurrentProcurement.Value = this.IsRecurrentProcurement.Value;

            returnObject.EstimatedTimingNoticesPublished.Value = this.EstimatedTimingNoticesPublished.Value;

            returnObject.UseElectronicOrdering.Value = this.UseElectronicOrdering.Value;

            returnObject.AcceptElectronicInvoicing.Value = this.AcceptElectronicInvoicing.Value;

            returnObject.UseEletronicPayment.Value = this.UseEletronicPayment.Value;

            returnObject.ReviewBodyName.Value = this.ReviewBodyName.Value;

            returnObject.ReviewBodyLocation.Value = this.ReviewBodyLocation.Value;

            returnObject.ReviewBodyEmailAddress.Value = this.ReviewBodyEmailAddress.Value;

            returnObject.ReviewBodyPhoneNumber.Value = this.ReviewBodyPhoneNumber.Value;

            returnObject.ReviewBodyFaxNumber.Value = this.ReviewBodyFaxNumber.Value;

            returnObject.ReviewBodyInternetAddressUrl.Value = this.ReviewBodyInternetAddressUrl.Value;

            returnObject.BodyResponsibleForProcedureNameMediation.Value = this.BodyResponsibleForProcedureNameMediation.Value;

            returnObject.BodyResponsibleLocation.Value = this.BodyResponsibleLocation.Value;

            returnObject.BodyResponsibleEmailAddress.Value = this.BodyResponsibleEmailAddress.Value;

            returnObject.BodyResponsiblePhoneNumber.Value = this.BodyResponsiblePhoneNumber.Value;

            returnObject.BodyResponsibleFaxNumber.Value = this.BodyResponsibleFaxNumber.Value;

            returnObject.BodyResponsibleInternetAddressUrl.Value = this.BodyResponsibleInternetAddressUrl.Value;

            returnObject.ServiceInformationReviewName.Value = this.ServiceInformationReviewName.Value;

            returnObject.ServiceInformationReviewLocation.Value = this.ServiceInformationReviewLocation.Value;

            returnObject.ServiceInformationReviewEmailAddress.Value = this.ServiceInformationReviewEmailAddress.Value;

            returnObject.ServiceInformationReviewPhoneNumber.Value = this.ServiceInformationReviewPhoneNumber.Value;

            returnObject.ServiceInformationReviewFaxNumber.Value = this.ServiceInformationReviewFaxNumber.Value;

            returnObject.ServiceInformationReviewInternetAddressUrl.Value = this.ServiceInformationReviewInternetAddressUrl.Value;

            returnObject.PrecideDeadLineForReview.Value = this.PrecideDeadLineForReview.Value;

            returnObject.PublishWZDP.Value = this.PublishWZDP.Value;

            returnObject.PublishOJEU.Value = this.PublishOJEU.Value;

            returnObject.PublishAL.Value = this.PublishAL.Value;

            returnObject.PublishWZG.Value = this.PublishWZG.Value;

            returnObject.PublishEBGJ.Value = this.PublishEBGJ.Value;

            returnObject.PublishEBGG.Value = this.PublishEBGG.Value;

            returnObject.PublishELAJ.Value = this.PublishELAJ.Value;

            returnObject.PublishELAG.Value = this.PublishELAG.Value;

            returnObject.PublishEUAJ.Value = this.PublishEUAJ.Value;

            returnObject.PublishEUAG.Value = this.PublishEUAG.Value;

            returnObject.PublishPCOG.Value = this.PublishPCOG.Value;

            returnObject.PublishPSOG.Value = this.PublishPSOG.Value;

            returnObject.PublishPVOG.Value = this.PublishPVOG.Value;

            returnObject.PublishBB.Value = this.PublishBB.Value;

            returnObject.PublishOther.Value = this.PublishOther.Value;

            returnObject.PublishOtherMail01.Value = this.PublishOtherMail01.Value;

            returnObject.PublishOtherMail02.Value = this.PublishOtherMail02.Value;

            returnObject.PrintLogo.Value = this.PrintLogo.Value;

            returnObject.PrintFrame.Value = this.PrintFrame.Value;

            returnObject.WhatToPrint.Value = this.WhatToPrint.Value;

            // Date nodes are copied by Value assignment like the rest, with no adjustment.
            returnObject.ExpectedOJEUDate.Value = this.ExpectedOJEUDate.Value;

            returnObject.ExpectedALDate.Value = this.ExpectedALDate.Value;

            returnObject.ExpectedWZGDate.Value = this.ExpectedWZGDate.Value;

            returnObject.ExpectedEBGJDate.Value = this.ExpectedEBGJDate.Value;

            returnObject.ExpectedELAJDate.Value = this.ExpectedELAJDate.Value;

            returnObject.ExpectedEUAJDate.Value = this.ExpectedEUAJDate.Value;

            returnObject.ExpectedPCOGDate.Value = this.ExpectedPCOGDate.Value;

            returnObject.ExpectedPSOGDate.Value = this.ExpectedPSOGDate.Value;

            returnObject.ExpectedPVOGDate.Value = this.ExpectedPVOGDate.Value;

            // The Id is copied before the markAsNew branch. With markAsNew false this is the
            // clone's final Id; with true it is overwritten just below.
            returnObject.Id.Value = this.Id.Value;

            // For a copy that will be saved as a separate record, the entity is flagged as new and
            // the copied Id is replaced.
            if (markAsNew)
            {
                // Flags the copy as a new entity; this happens before the Id is replaced, and both
                // steps occur only when markAsNew is true.
                returnObject.MarkNew();
                // The whole Id node is replaced, not just its Value, by the node GenerateRandomId
                // returns, discarding the value copied above. Example: cloning a model whose
                // Id.Value is N with markAsNew true yields a copy whose Id.Value comes from
                // GenerateRandomId, and its children are relinked to that value rather than N.
                returnObject.Id = MVCEntityModelBase.GenerateRandomId();
            }

            // The cloned children are linked to the clone's final Id: the copied one, or the new
            // one.
            foreach (var node in returnObject.ClassificationOptions.Value)
            {
                // Runs whether or not markAsNew is set: each classification option in the clone
                // gets the clone's final Id, the copied one or the generated one. If the list was
                // not rebuilt, this walks whatever the clone's constructor left in it.
                node.Value.RequestExternalIntegrationDataClassificationOptionsId.Value = returnObject.Id.Value;
            }

            // Same relinking for the admission criteria, so every child in the clone points at the
            // clone and none at the source model.
            foreach (var node in returnObject.AdmissionCriteria.Value)
            {
                node.Value.RequestExternalIntegrationDataAdmissionCriteriaId.Value = returnObject.Id.Value;
            }
            
            // The returned model has its own nodes and child copies, and its children's
            // back-references name its own Id.
            return returnObject;
        }
    }
}
