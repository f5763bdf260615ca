/*
 * Holds the state of a negotiation reply edit screen as a tree of value nodes under one root node,
 * for subclasses to extend. The constructor stores the starting init action and perspective, names
 * the root, creates one node per data property, registers each through AddChildNode and finally
 * attaches a validator. IsDirty then reports a change when the base model or any of those nodes
 * reports one. Node properties are virtual with protected setters, so only this hierarchy can
 * replace a node. StepManager and the screen code list sit beside the tree: they are not created,
 * registered or checked for changes here.
 */
using Fenlalio.ReferenceData.Mvc.Core.Models;
using System.Collections.Generic;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// M: _nw_Tendering/NegotiationReplyDataModel
    /// 
    /// </summary>
    [Serializable()]
    public abstract class NegotiationReplyEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Backing store for InitAction. Null means no action was passed to the constructor and
        /// none has been set since; the getter turns that null into Update the first time it is
        /// read.
        /// </summary>
        private System.Nullable<NegotiationReplyEditInitActionEnum> _initAction;
        /// <summary>
        /// Backing store for CurrentPerspective. The constructor always overwrites this null
        /// initializer with its argument. While the field stays null, the getter reports Default
        /// without storing it.
        /// </summary>
        private System.Nullable<NegotiationReplyEditPerspectiveEnum> _enumCurrentPerspective = null;
        /// <summary>
        /// Each value node field from here to the end of the list is filled once in the constructor
        /// through its property and then registered as a child. IsDirty reads these fields
        /// directly, so each one must hold a node whenever IsDirty is asked.
        /// </summary>
        private DateTimeValueNode _negotiationReplyDueDate;
        private StringValueNode _procedureRequestUID;
        private StepMetaDataModelValueNode _currentStep;
        private NegotiationReplyModelValueNode _currentNegotiationReply;
        private StringValueNode _contractNoticePPI;
        private NegotiationReplyDataModelValueNode _currentDataSheet;
        private BusinessItemOutlineContainerModelValueNode _currentReplyDivision;
        /// <summary>
        /// One node that wraps a whole collection, so the list of reply divisions is a single child
        /// of this model rather than one child per entry.
        /// </summary>
        private KeyValuePairModelValueNodeCollectionValueNode _replyDivisions;
        private DataSheetTypeValueNode _dataSheetType;
        private BooleanValueNode _useDataSheetSummary;
        private BooleanValueNode _dataSheetSummaryDisplayed;
        private CurrencyRefDataModelValueNode _currentCurrency;
        /// <summary>
        /// Same node type as _printDivisionInformations, but the constructor gives each its own
        /// instance, so changes to one never show in the other.
        /// </summary>
        private DataSheetDivisionInformationModelValueNodeCollectionValueNode _divisionInformations;
        private StringValueNode _categorizationSystemUniqueName;
        private StringValueNode _taskApprovalModelKey;
        private StringValueNode _opportunityDossierReference;
        private StringValueNode _opportunityDossierName;
        private StringValueNode _supplierBusinessOperation;
        private StringValueNode _negotiationRequestName;
        private StringValueNode _procedureProfileName;
        private StringValueNode _buyerEntity;
        private StringValueNode _supplierEntityCode;
        private StringValueNode _procedureLanguageCode;
        /// <summary>
        /// A collection node registered as a single child, just like the single-value nodes around
        /// it.
        /// </summary>
        private ValidityPeriodTypeValueNodeCollection _replyValidityPeriodTypeList;
        private BooleanValueNode _confidentialityDisclaimerShown;
        private PlaceDocTypeValueNode _mainDocumentType;
        private BooleanValueNode _hasEvaluationSystem;
        private BooleanValueNode _hasEvaluationModel;
        private DataSheetDivisionInformationModelValueNodeCollectionValueNode _printDivisionInformations;
        private BooleanValueNode _showReplyEnvelopeOptionsPopupInfo;
        private BooleanValueNode _checkTimestampBalance;
        private StringValueNode _market;
        private ContractNoticeRefModelValueNode _currentContractNotice;
        private StringValueNode _typeOfOpportunity;
        private StringValueNode _deliveryPanelModalTitle;
        private LineCommentRenderSideValueNode _commentRenderSide;
        /// <summary>
        /// Int16 node, as is _totalsDecimalPlaces; the two get separate instances and are tracked
        /// for changes independently.
        /// </summary>
        private Int16ValueNode _intermediumDecimalPlaces;
        private Int16ValueNode _totalsDecimalPlaces;
        private BooleanValueNode _envelopeFinshedEncryption;
        private BooleanValueNode _envelopeEncryptionHadErrors;
        private BooleanValueNode _acceptAlternativeItems;
        /// <summary>
        /// A plain list rather than a value node. This class never creates it, never registers it
        /// and IsDirty never reads it, so it stays null until a subclass or caller assigns it.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// A single string node, unlike _replyEnvelopeModelKey on the next line, which holds a
        /// collection of string nodes.
        /// </summary>
        private StringValueNode _questionnaireModelKey;
        private StringValueNodeCollection _replyEnvelopeModelKey;
        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/InitActionCode
        /// </summary>
        public NegotiationReplyEditInitActionEnum InitAction
        {
            // Lazy default: a null backing value becomes Update on the first read and is written
            // back, so HasValue is true from then on.
            get
            {
                if (!this._initAction.HasValue)
                {
                    // Stored in the field, not just returned. For example, if the model is built
                    // with a null init action, the first read takes this branch and returns
                    // Update; later reads skip it and return the stored Update.
                    this._initAction = NegotiationReplyEditInitActionEnum.Update;
                }
                // Value cannot throw here, because the field either already had a value or the
                // branch above just gave it one.
                return this._initAction.Value;
            }
            set
            {

                // Assigning any value, Update included, sets the field, so the lazy default in the
                // getter no longer applies.
                this._initAction = value;
            }

        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/PerspectiveCode
        /// </summary>
        public NegotiationReplyEditPerspectiveEnum CurrentPerspective
        {
            // Unlike InitAction, the fallback is returned but never written back, so
            // _enumCurrentPerspective stays null until the setter or the constructor supplies a
            // value.
            get
            {
                if (!this._enumCurrentPerspective.HasValue)
                {
                    // Taken on every read while the field is null. For example, if the model is
                    // built with a null initPerspective, reading twice passes through here both
                    // times and returns Default both times.
                    return NegotiationReplyEditPerspectiveEnum.Default;

                }
                // Reached only after the constructor or the setter stored a non-null perspective.
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                // The non-nullable value is wrapped into the nullable field, so after any
                // assignment the Default fallback is no longer used.
                this._enumCurrentPerspective = value;
            }

        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/NegotiationReplyDueDate
        /// 
        /// </summary>
        public virtual DateTimeValueNode NegotiationReplyDueDate
        {
            // Returns the backing field. This is the node registered as a child in the
            // constructor, unless a subclass later replaced it.
            get
            {
                return _negotiationReplyDueDate;
            }
            // Protected, so only this class and subclasses can swap the node. A later replacement
            // is not passed to AddChildNode by this setter, while IsDirty will then check the
            // replacement rather than the first node.
            protected set
            {
                _negotiationReplyDueDate = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/ProcedureRequestUID
        /// 
        /// </summary>
        public virtual StringValueNode ProcedureRequestUID
        {
            get
            {
                // The constructor reads this getter when it calls AddChildNode, so an override of
                // the getter decides which node is registered.
                return _procedureRequestUID;
            }
            protected set
            {
                // The constructor assigns through this virtual setter. In C# an override in a
                // subclass therefore runs before that subclass's own constructor body.
                _procedureRequestUID = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/CurrentStep
        /// 
        /// </summary>
        public virtual StepMetaDataModelValueNode CurrentStep
        {
            get
            {
                // Starts as an empty StepMetaDataModelValueNode. Nothing in this class connects it
                // to StepManager.
                return _currentStep;
            }
            protected set
            {
                _currentStep = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/CurrentNegotiationReply
        /// 
        /// </summary>
        public virtual NegotiationReplyModelValueNode CurrentNegotiationReply
        {
            get
            {
                // Returns the node that holds the reply being edited; the model keeps its own
                // instance, created in the constructor.
                return _currentNegotiationReply;
            }
            protected set
            {
                _currentNegotiationReply = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/ContractNoticePPI
        /// 
        /// </summary>
        public virtual StringValueNode ContractNoticePPI
        {
            get
            {
                return _contractNoticePPI;
            }
            protected set
            {
                _contractNoticePPI = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/CurrentDataSheet
        /// 
        /// </summary>
        public virtual NegotiationReplyDataModelValueNode CurrentDataSheet
        {
            get
            {
                // The node type here is NegotiationReplyDataModelValueNode, not a data sheet
                // specific type, even though the property is named CurrentDataSheet.
                return _currentDataSheet;
            }
            protected set
            {
                _currentDataSheet = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/CurrentReplyDivision
        /// 
        /// </summary>
        public virtual BusinessItemOutlineContainerModelValueNode CurrentReplyDivision
        {
            get
            {
                return _currentReplyDivision;
            }
            protected set
            {
                _currentReplyDivision = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/ReplyDivisions
        /// 
        /// </summary>
        public virtual KeyValuePairModelValueNodeCollectionValueNode ReplyDivisions
        {
            get
            {
                // Returns the single collection node for divisions. Entries are changed through
                // that node rather than by replacing the property, since the setter is protected.
                return _replyDivisions;
            }
            protected set
            {
                _replyDivisions = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/DataSheetType
        /// 
        /// </summary>
        public virtual DataSheetTypeValueNode DataSheetType
        {
            get
            {
                // Returns the node of type DataSheetTypeValueNode created in the constructor.
                return _dataSheetType;
            }
            protected set
            {
                _dataSheetType = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/UseDataSheetSummary
        /// 
        /// </summary>
        public virtual BooleanValueNode UseDataSheetSummary
        {
            get
            {
                // Boolean node, distinct from the DataSheetSummaryDisplayed node. The two are
                // created separately and tracked for changes independently.
                return _useDataSheetSummary;
            }
            protected set
            {
                _useDataSheetSummary = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/DataSheetSummaryDisplayed
        /// 
        /// </summary>
        public virtual BooleanValueNode DataSheetSummaryDisplayed
        {
            get
            {
                return _dataSheetSummaryDisplayed;
            }
            protected set
            {
                _dataSheetSummaryDisplayed = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/CurrentCurrency
        /// 
        /// </summary>
        public virtual CurrencyRefDataModelValueNode CurrentCurrency
        {
            get
            {
                return _currentCurrency;
            }
            protected set
            {
                _currentCurrency = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/DivisionInformations
        /// 
        /// </summary>
        public virtual DataSheetDivisionInformationModelValueNodeCollectionValueNode DivisionInformations
        {
            get
            {
                // Collection node read by IsDirty under the field name _divisionInformations, so
                // any replacement through the protected setter is what gets checked.
                return _divisionInformations;
            }
            protected set
            {
                _divisionInformations = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/CategorizationSystemUniqueName
        /// 
        /// </summary>
        public virtual StringValueNode CategorizationSystemUniqueName
        {
            get
            {
                return _categorizationSystemUniqueName;
            }
            protected set
            {
                _categorizationSystemUniqueName = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/TaskApprovalModelKey
        /// 
        /// </summary>
        public virtual StringValueNode TaskApprovalModelKey
        {
            get
            {
                return _taskApprovalModelKey;
            }
            protected set
            {
                _taskApprovalModelKey = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/OpportunityDossierReference
        /// 
        /// </summary>
        public virtual StringValueNode OpportunityDossierReference
        {
            get
            {
                return _opportunityDossierReference;
            }
            protected set
            {
                _opportunityDossierReference = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/OpportunityDossierName
        /// 
        /// </summary>
        public virtual StringValueNode OpportunityDossierName
        {
            get
            {
                return _opportunityDossierName;
            }
            protected set
            {
                _opportunityDossierName = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/SupplierBusinessOperation
        /// 
        /// </summary>
        public virtual StringValueNode SupplierBusinessOperation
        {
            get
            {
                return _supplierBusinessOperation;
            }
            protected set
            {
                _supplierBusinessOperation = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/NegotiationRequestName
        /// 
        /// </summary>
        public virtual StringValueNode NegotiationRequestName
        {
            get
            {
                return _negotiationRequestName;
            }
            protected set
            {
                _negotiationRequestName = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/ProcedureProfileName
        /// 
        /// </summary>
        public virtual StringValueNode ProcedureProfileName
        {
            get
            {
                return _procedureProfileName;
            }
            protected set
            {
                _procedureProfileName = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/BuyerEntity
        /// 
        /// </summary>
        public virtual StringValueNode BuyerEntity
        {
            get
            {
                return _buyerEntity;
            }
            protected set
            {
                _buyerEntity = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/SupplierEntityCode
        /// 
        /// </summary>
        public virtual StringValueNode SupplierEntityCode
        {
            get
            {
                return _supplierEntityCode;
            }
            protected set
            {
                _supplierEntityCode = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/ProcedureLanguageCode
        /// 
        /// </summary>
        public virtual StringValueNode ProcedureLanguageCode
        {
            get
            {
                return _procedureLanguageCode;
            }
            protected set
            {
                _procedureLanguageCode = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/ReplyValidityPeriodTypeList
        /// 
        /// </summary>
        public virtual ValidityPeriodTypeValueNodeCollection ReplyValidityPeriodTypeList
        {
            get
            {
                // Returns the validity period collection node. It is one child of the model, and
                // its IsDirty stands for the whole list.
                return _replyValidityPeriodTypeList;
            }
            protected set
            {
                _replyValidityPeriodTypeList = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/ConfidentialityDisclaimerShown
        /// 
        /// </summary>
        public virtual BooleanValueNode ConfidentialityDisclaimerShown
        {
            get
            {
                return _confidentialityDisclaimerShown;
            }
            protected set
            {
                _confidentialityDisclaimerShown = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/MainDocumentType
        /// 
        /// </summary>
        public virtual PlaceDocTypeValueNode MainDocumentType
        {
            get
            {
                // Returns the node of type PlaceDocTypeValueNode created in the constructor.
                return _mainDocumentType;
            }
            protected set
            {
                _mainDocumentType = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/HasEvaluationSystem
        /// 
        /// </summary>
        public virtual BooleanValueNode HasEvaluationSystem
        {
            get
            {
                return _hasEvaluationSystem;
            }
            protected set
            {
                _hasEvaluationSystem = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/HasEvaluationModel
        /// 
        /// </summary>
        public virtual BooleanValueNode HasEvaluationModel
        {
            get
            {
                return _hasEvaluationModel;
            }
            protected set
            {
                _hasEvaluationModel = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/PrintDivisionInformations
        /// 
        /// </summary>
        public virtual DataSheetDivisionInformationModelValueNodeCollectionValueNode PrintDivisionInformations
        {
            get
            {
                // Separate instance from DivisionInformations, although both use the same node
                // type.
                return _printDivisionInformations;
            }
            protected set
            {
                _printDivisionInformations = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/ShowReplyEnvelopeOptionsPopupInfo
        /// 
        /// </summary>
        public virtual BooleanValueNode ShowReplyEnvelopeOptionsPopupInfo
        {
            get
            {
                return _showReplyEnvelopeOptionsPopupInfo;
            }
            protected set
            {
                _showReplyEnvelopeOptionsPopupInfo = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/CheckTimestampBalance
        /// 
        /// </summary>
        public virtual BooleanValueNode CheckTimestampBalance
        {
            get
            {
                return _checkTimestampBalance;
            }
            protected set
            {
                _checkTimestampBalance = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/Market
        /// 
        /// </summary>
        public virtual StringValueNode Market
        {
            get
            {
                return _market;
            }
            protected set
            {
                _market = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/CurrentContractNotice
        /// 
        /// </summary>
        public virtual ContractNoticeRefModelValueNode CurrentContractNotice
        {
            get
            {
                // Returns the node of type ContractNoticeRefModelValueNode, kept apart from the
                // string node behind ContractNoticePPI.
                return _currentContractNotice;
            }
            protected set
            {
                _currentContractNotice = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/TypeOfOpportunity
        /// 
        /// </summary>
        public virtual StringValueNode TypeOfOpportunity
        {
            get
            {
                return _typeOfOpportunity;
            }
            protected set
            {
                _typeOfOpportunity = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/DeliveryPanelModalTitle
        /// 
        /// </summary>
        public virtual StringValueNode DeliveryPanelModalTitle
        {
            get
            {
                return _deliveryPanelModalTitle;
            }
            protected set
            {
                _deliveryPanelModalTitle = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/CommentRenderSide
        /// 
        /// </summary>
        public virtual LineCommentRenderSideValueNode CommentRenderSide
        {
            get
            {
                // Returns the node of type LineCommentRenderSideValueNode created in the
                // constructor.
                return _commentRenderSide;
            }
            protected set
            {
                _commentRenderSide = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/IntermediumDecimalPlaces
        /// 
        /// </summary>
        public virtual Int16ValueNode IntermediumDecimalPlaces
        {
            get
            {
                // Int16 node; its value range is that of a 16-bit signed integer.
                return _intermediumDecimalPlaces;
            }
            protected set
            {
                _intermediumDecimalPlaces = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/TotalsDecimalPlaces
        /// 
        /// </summary>
        public virtual Int16ValueNode TotalsDecimalPlaces
        {
            get
            {
                return _totalsDecimalPlaces;
            }
            protected set
            {
                _totalsDecimalPlaces = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/EnvelopeFinshedEncryption
        /// 
        /// </summary>
        public virtual BooleanValueNode EnvelopeFinshedEncryption
        {
            get
            {
                // Boolean node, independent of EnvelopeEncryptionHadErrors. The two flags are
                // separate nodes, so both can hold values at the same time.
                return _envelopeFinshedEncryption;
            }
            protected set
            {
                _envelopeFinshedEncryption = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/EnvelopeEncryptionHadErrors
        /// 
        /// </summary>
        public virtual BooleanValueNode EnvelopeEncryptionHadErrors
        {
            get
            {
                return _envelopeEncryptionHadErrors;
            }
            protected set
            {
                _envelopeEncryptionHadErrors = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/AcceptAlternativeItems
        /// 
        /// </summary>
        public virtual BooleanValueNode AcceptAlternativeItems
        {
            get
            {
                return _acceptAlternativeItems;
            }
            protected set
            {
                _acceptAlternativeItems = value;
            }
        }
        /// <summary>
        /// Not a value node. It is not created in the constructor, not added as a child and not
        /// part of IsDirty, so it stays null until assigned through StepManager.
        /// </summary>
        private MVCStepManager _stepManager;


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/Step_Manager
        /// 
        /// </summary>
        public virtual MVCStepManager StepManager
        {
            get
            {
                // Returns null unless something has assigned a step manager, since this class
                // never creates one.
                return _stepManager;
            }
            // Public setter, unlike the node properties, so code outside the model hierarchy can
            // attach or swap the step manager. Doing so never marks the model dirty.
            set
            {
                _stepManager = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/QuestionnaireModelKey
        /// 
        /// </summary>
        public virtual StringValueNode QuestionnaireModelKey
        {
            get
            {
                return _questionnaireModelKey;
            }
            protected set
            {
                _questionnaireModelKey = value;
            }
        }


        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/ReplyEnvelopeModelKey
        /// 
        /// </summary>
        public virtual StringValueNodeCollection ReplyEnvelopeModelKey
        {
            get
            {
                // Returns a collection of string nodes, registered as a single child in the
                // constructor.
                return _replyEnvelopeModelKey;
            }
            protected set
            {
                _replyEnvelopeModelKey = value;
            }
        }

        /// <summary>
        /// Dirty when the base reports it or any node field does. The init action, perspective,
        /// step manager and screen code list are left out, so changing only those leaves the model
        /// clean.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first dirty part, with base.IsDirty asked first. For
                // example, if only Market is dirty, every node listed before it is checked and the
                // rest are skipped. Each field is dereferenced, so any node field that is null
                // throws NullReferenceException.
                return base.IsDirty
                || _negotiationReplyDueDate.IsDirty
                || _procedureRequestUID.IsDirty
                || _currentStep.IsDirty
                || _currentNegotiationReply.IsDirty
                || _contractNoticePPI.IsDirty
                || _currentDataSheet.IsDirty
                || _currentReplyDivision.IsDirty
                || _replyDivisions.IsDirty
                || _dataSheetType.IsDirty
                || _useDataSheetSummary.IsDirty
                || _dataSheetSummaryDisplayed.IsDirty
                || _currentCurrency.IsDirty
                || _divisionInformations.IsDirty
                || _categorizationSystemUniqueName.IsDirty
                || _taskApprovalModelKey.IsDirty
                || _opportunityDossierReference.IsDirty
                || _opportunityDossierName.IsDirty
                || _supplierBusinessOperation.IsDirty
                || _negotiationRequestName.IsDirty
                || _procedureProfileName.IsDirty
                || _buyerEntity.IsDirty
                || _supplierEntityCode.IsDirty
                || _procedureLanguageCode.IsDirty
                || _replyValidityPeriodTypeList.IsDirty
                || _confidentialityDisclaimerShown.IsDirty
                || _mainDocumentType.IsDirty
                || _hasEvaluationSystem.IsDirty
                || _hasEvaluationModel.IsDirty
                || _printDivisionInformations.IsDirty
                || _showReplyEnvelopeOptionsPopupInfo.IsDirty
                || _checkTimestampBalance.IsDirty
                || _market.IsDirty
                || _currentContractNotice.IsDirty
                || _typeOfOpportunity.IsDirty
                || _deliveryPanelModalTitle.IsDirty
                || _commentRenderSide.IsDirty
                || _intermediumDecimalPlaces.IsDirty
                || _totalsDecimalPlaces.IsDirty
                || _envelopeFinshedEncryption.IsDirty
                || _envelopeEncryptionHadErrors.IsDirty
                || _acceptAlternativeItems.IsDirty
                || _questionnaireModelKey.IsDirty
                || _replyEnvelopeModelKey.IsDirty;
            }
        }

        /// <summary>
        /// M: _nw_Tendering/NegotiationReplyEditModel/Constructor
        /// 
        /// </summary>
        public NegotiationReplyEditModelGenerated(System.Nullable<NegotiationReplyEditInitActionEnum> initAction
        , System.Nullable<NegotiationReplyEditPerspectiveEnum> initPerspective)
        {
            // Keeps the raw nullable. Null defers to the lazy Update default in the InitAction
            // getter.
            this._initAction = initAction;
            // Null leaves CurrentPerspective reporting Default until a value is set.
            this._enumCurrentPerspective = initPerspective;
            #region M _nw_Tendering/NegotiationReplyEditModel/ChildNodes

            // Root identity of the node tree: named after the model, with Owner pointing back to
            // this instance. It is assigned before any child is registered.
            this.NodeId = new NodeIdentifier()
            {
                Name = "NegotiationReplyEditModel",
                Owner = this
            };

            
            // M _nw_Tendering/NegotiationReplyEditModel/NegotiationReplyDueDate/"
            NegotiationReplyDueDate = new DateTimeValueNode();
            // Each child follows the same two steps: create the node through the property setter,
            // then register what the getter returns with AddChildNode. Leaving out the second step
            // would keep the node reachable through its property and IsDirty, but it would never
            // be passed to AddChildNode.
            this.AddChildNode(NegotiationReplyDueDate);
            
            // M _nw_Tendering/NegotiationReplyEditModel/ProcedureRequestUID/"
            ProcedureRequestUID = new StringValueNode();
            // Registered right after NegotiationReplyDueDate. Children are added one by one in the
            // order their properties are declared.
            this.AddChildNode(ProcedureRequestUID);
            
            // M _nw_Tendering/NegotiationReplyEditModel/CurrentStep/"
            CurrentStep = new StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);
            
            // M _nw_Tendering/NegotiationReplyEditModel/CurrentNegotiationReply/"
            CurrentNegotiationReply = new NegotiationReplyModelValueNode();
            // Registers the reply node, so it hangs under this model's root alongside the other
            // children.
            this.AddChildNode(CurrentNegotiationReply);
            
            // M _nw_Tendering/NegotiationReplyEditModel/ContractNoticePPI/"
            ContractNoticePPI = new StringValueNode();
            this.AddChildNode(ContractNoticePPI);
            
            // M _nw_Tendering/NegotiationReplyEditModel/CurrentDataSheet/"
            CurrentDataSheet = new NegotiationReplyDataModelValueNode();
            this.AddChildNode(CurrentDataSheet);
            
            // M _nw_Tendering/NegotiationReplyEditModel/CurrentReplyDivision/"
            CurrentReplyDivision = new BusinessItemOutlineContainerModelValueNode();
            this.AddChildNode(CurrentReplyDivision);
            
            // M _nw_Tendering/NegotiationReplyEditModel/ReplyDivisions/"
            ReplyDivisions = new KeyValuePairModelValueNodeCollectionValueNode();
            // Registers the collection node once; its entries are not registered one by one here.
            this.AddChildNode(ReplyDivisions);
            
            // M _nw_Tendering/NegotiationReplyEditModel/DataSheetType/"
            DataSheetType = new DataSheetTypeValueNode();
            this.AddChildNode(DataSheetType);
            
            // M _nw_Tendering/NegotiationReplyEditModel/UseDataSheetSummary/"
            UseDataSheetSummary = new BooleanValueNode();
            this.AddChildNode(UseDataSheetSummary);
            
            // M _nw_Tendering/NegotiationReplyEditModel/DataSheetSummaryDisplayed/"
            DataSheetSummaryDisplayed = new BooleanValueNode();
            this.AddChildNode(DataSheetSummaryDisplayed);
            
            // M _nw_Tendering/NegotiationReplyEditModel/CurrentCurrency/"
            CurrentCurrency = new CurrencyRefDataModelValueNode();
            this.AddChildNode(CurrentCurrency);
            
            // M _nw_Tendering/NegotiationReplyEditModel/DivisionInformations/"
            DivisionInformations = new DataSheetDivisionInformationModelValueNodeCollectionValueNode();
            // DivisionInformations and PrintDivisionInformations get separate new instances, and
            // each is registered on its own.
            this.AddChildNode(DivisionInformations);
            
            // M _nw_Tendering/NegotiationReplyEditModel/CategorizationSystemUniqueName/"
            CategorizationSystemUniqueName = new StringValueNode();
            this.AddChildNode(CategorizationSystemUniqueName);
            
            // M _nw_Tendering/NegotiationReplyEditModel/TaskApprovalModelKey/"
            TaskApprovalModelKey = new StringValueNode();
            this.AddChildNode(TaskApprovalModelKey);
            
            // M _nw_Tendering/NegotiationReplyEditModel/OpportunityDossierReference/"
            OpportunityDossierReference = new StringValueNode();
            this.AddChildNode(OpportunityDossierReference);
            
            // M _nw_Tendering/NegotiationReplyEditModel/OpportunityDossierName/"
            OpportunityDossierName = new StringValueNode();
            this.AddChildNode(OpportunityDossierName);
            
            // M _nw_Tendering/NegotiationReplyEditModel/SupplierBusinessOperation/"
            SupplierBusinessOperation = new StringValueNode();
            // String nodes such as this one all start as fresh, separate StringValueNode
            // instances, so no two properties share a node.
            this.AddChildNode(SupplierBusinessOperation);
            
            // M _nw_Tendering/NegotiationReplyEditModel/NegotiationRequestName/"
            NegotiationRequestName = new StringValueNode();
            this.AddChildNode(NegotiationRequestName);
            
            // M _nw_Tendering/NegotiationReplyEditModel/ProcedureProfileName/"
            ProcedureProfileName = new StringValueNode();
            this.AddChildNode(ProcedureProfileName);
            
            // M _nw_Tendering/NegotiationReplyEditModel/BuyerEntity/"
            BuyerEntity = new StringValueNode();
            this.AddChildNode(BuyerEntity);
            
            // M _nw_Tendering/NegotiationReplyEditModel/SupplierEntityCode/"
            SupplierEntityCode = new StringValueNode();
            this.AddChildNode(SupplierEntityCode);
            
            // M _nw_Tendering/NegotiationReplyEditModel/ProcedureLanguageCode/"
            ProcedureLanguageCode = new StringValueNode();
            this.AddChildNode(ProcedureLanguageCode);
            
            // M _nw_Tendering/NegotiationReplyEditModel/ReplyValidityPeriodTypeList/"
            ReplyValidityPeriodTypeList = new ValidityPeriodTypeValueNodeCollection();
            // The validity period collection is registered as one child, like the other collection
            // nodes.
            this.AddChildNode(ReplyValidityPeriodTypeList);
            
            // M _nw_Tendering/NegotiationReplyEditModel/ConfidentialityDisclaimerShown/"
            ConfidentialityDisclaimerShown = new BooleanValueNode();
            this.AddChildNode(ConfidentialityDisclaimerShown);
            
            // M _nw_Tendering/NegotiationReplyEditModel/MainDocumentType/"
            MainDocumentType = new PlaceDocTypeValueNode();
            this.AddChildNode(MainDocumentType);
            
            // M _nw_Tendering/NegotiationReplyEditModel/HasEvaluationSystem/"
            HasEvaluationSystem = new BooleanValueNode();
            this.AddChildNode(HasEvaluationSystem);
            
            // M _nw_Tendering/NegotiationReplyEditModel/HasEvaluationModel/"
            HasEvaluationModel = new BooleanValueNode();
            this.AddChildNode(HasEvaluationModel);
            
            // M _nw_Tendering/NegotiationReplyEditModel/PrintDivisionInformations/"
            PrintDivisionInformations = new DataSheetDivisionInformationModelValueNodeCollectionValueNode();
            this.AddChildNode(PrintDivisionInformations);
            
            // M _nw_Tendering/NegotiationReplyEditModel/ShowReplyEnvelopeOptionsPopupInfo/"
            ShowReplyEnvelopeOptionsPopupInfo = new BooleanValueNode();
            this.AddChildNode(ShowReplyEnvelopeOptionsPopupInfo);
            
            // M _nw_Tendering/NegotiationReplyEditModel/CheckTimestampBalance/"
            CheckTimestampBalance = new BooleanValueNode();
            this.AddChildNode(CheckTimestampBalance);
            
            // M _nw_Tendering/NegotiationReplyEditModel/Market/"
            Market = new StringValueNode();
            this.AddChildNode(Market);
            
            // M _nw_Tendering/NegotiationReplyEditModel/CurrentContractNotice/"
            CurrentContractNotice = new ContractNoticeRefModelValueNode();
            // Registers the contract notice reference node, separate from the ContractNoticePPI
            // string node registered earlier.
            this.AddChildNode(CurrentContractNotice);
            
            // M _nw_Tendering/NegotiationReplyEditModel/TypeOfOpportunity/"
            TypeOfOpportunity = new StringValueNode();
            this.AddChildNode(TypeOfOpportunity);
            
            // M _nw_Tendering/NegotiationReplyEditModel/DeliveryPanelModalTitle/"
            DeliveryPanelModalTitle = new StringValueNode();
            this.AddChildNode(DeliveryPanelModalTitle);
            
            // M _nw_Tendering/NegotiationReplyEditModel/CommentRenderSide/"
            CommentRenderSide = new LineCommentRenderSideValueNode();
            this.AddChildNode(CommentRenderSide);
            
            // M _nw_Tendering/NegotiationReplyEditModel/IntermediumDecimalPlaces/"
            IntermediumDecimalPlaces = new Int16ValueNode();
            // Both decimal place properties are registered as separate Int16 children, here and on
            // the next pair of lines.
            this.AddChildNode(IntermediumDecimalPlaces);
            
            // M _nw_Tendering/NegotiationReplyEditModel/TotalsDecimalPlaces/"
            TotalsDecimalPlaces = new Int16ValueNode();
            this.AddChildNode(TotalsDecimalPlaces);
            
            // M _nw_Tendering/NegotiationReplyEditModel/EnvelopeFinshedEncryption/"
            EnvelopeFinshedEncryption = new BooleanValueNode();
            this.AddChildNode(EnvelopeFinshedEncryption);
            
            // M _nw_Tendering/NegotiationReplyEditModel/EnvelopeEncryptionHadErrors/"
            EnvelopeEncryptionHadErrors = new BooleanValueNode();
            // The encryption flags are registered one after the other, each as its own Boolean
            // child.
            this.AddChildNode(EnvelopeEncryptionHadErrors);
            
            // M _nw_Tendering/NegotiationReplyEditModel/AcceptAlternativeItems/"
            AcceptAlternativeItems = new BooleanValueNode();
            this.AddChildNode(AcceptAlternativeItems);
            
            // M _nw_Tendering/NegotiationReplyEditModel/QuestionnaireModelKey/"
            QuestionnaireModelKey = new StringValueNode();
            // QuestionnaireModelKey is registered as a single string node.
            this.AddChildNode(QuestionnaireModelKey);
            
            // M _nw_Tendering/NegotiationReplyEditModel/ReplyEnvelopeModelKey/"
            ReplyEnvelopeModelKey = new StringValueNodeCollection();
            // Last child. Its type is a collection of string nodes, registered as one child. Any
            // new node property needs the same create-and-register pair here and an entry in
            // IsDirty.
            this.AddChildNode(ReplyEnvelopeModelKey);

            #endregion M _nw_Tendering/NegotiationReplyEditModel/ChildNodes
            // Assigned last, once every child node exists. Each model instance gets its own new
            // NegotiationReplyEditModelValidator.
            this.Validator = new NegotiationReplyEditModelValidator();
        }
    }

}
