/*
 * Holds an edit model's state as a tree of value nodes. The constructor records a starting action
 * and perspective, names the root node, creates one node for each of the 62 node fields, registers
 * each with AddChildNode in declaration order, and attaches a ReplyAnalysisEditModelValidator
 * last. IsDirty combines the base flag with every node's flag, so a change in any one node marks
 * the whole model as changed. InitAction and CurrentPerspective are nullable enums kept outside
 * the node tree and fall back to Update and Default when unset. The class is abstract, and
 * subclasses can replace nodes through the protected setters of the virtual properties.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    /// <summary>
    /// Runtime serialization with this attribute covers every instance field, including each node,
    /// both nullable enums and availableScreenCodes, so each of those types must also be
    /// serializable. The attribute is not inherited, so each concrete subclass needs its own to be
    /// serialized this way.
    /// </summary>
    [Serializable()]
    public abstract class ReplyAnalysisEditModelGenerated : MVCInstanceModelBase {
        
        /// <summary>
        /// Null means no start action was given. The constructor copies its initAction argument
        /// here unchanged, and the InitAction getter replaces null with Update on first read.
        /// </summary>
        private Nullable<ReplyAnalysisEditInitActionEnum> _initAction;
        
        /// <summary>
        /// Reading this property writes the default back into the field. For example, with an
        /// instance built with initAction null, the first read stores Update and returns it, and
        /// later reads return the stored value without taking the branch.
        /// </summary>
        public ReplyAnalysisEditInitActionEnum InitAction {
            get {
                // This is the only place the field goes from null to a value other than through
                // the setter or constructor, and it happens as a side effect of a read.
                if ((this._initAction == null)) {
                    this._initAction = ReplyAnalysisEditInitActionEnum.Update;
                }
                // After the branch above the field always holds a value, so reading Value here
                // cannot throw InvalidOperationException.
                return this._initAction.Value;
            }
            // The setter takes a non-nullable enum, so through this property the field can change
            // but never go back to null; only the constructor can leave it null.
            set {
                this._initAction = value;
            }
        }
        
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// The constructor body overwrites this initializer with its initPerspective argument, so
        /// on a constructed instance the field holds whatever was passed, null included.
        /// </summary>
        private Nullable<ReplyAnalysisEditPerspectiveEnum> _enumCurrentPerspective = default(Nullable<ReplyAnalysisEditPerspectiveEnum>);
        
        /// <summary>
        /// Perspective used to decide which page is shown; Default when none was set.
        /// </summary>
        public ReplyAnalysisEditPerspectiveEnum CurrentPerspective {
            // Unlike InitAction, the fallback is not stored: while the field is null every read
            // repeats this check and returns Default, and code reading the field directly still
            // sees null.
            get {
                if ((this._enumCurrentPerspective == null)) {
                    return ReplyAnalysisEditPerspectiveEnum.Default;
                }
                else {
                    return this._enumCurrentPerspective.Value;
                }
            }
            // Assigning Default here stores a real value, which reads the same as leaving the
            // perspective unset but makes the field non-null.
            set {
                this._enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// This is the first node IsDirty checks after base.IsDirty. Like every node field below
        /// it, it is created and registered as a child once in the constructor, and it must stay
        /// non-null because IsDirty dereferences it without a check.
        /// </summary>
        private StringValueNode _procedureRequestUID;
        
        /// <summary>
        /// Correspond to ProcedureRequestUID in the domain model.
        /// </summary>
        public virtual StringValueNode ProcedureRequestUID {
            // The getter only returns the field; no node is created lazily, so the result is
            // whatever the constructor or a subclass last assigned.
            get {
                return this._procedureRequestUID;
            }
            // The setter only assigns the field and does not call AddChildNode, so a node put here
            // after construction is read by IsDirty but is not registered as a child by this
            // class.
            protected set {
                this._procedureRequestUID = value;
            }
        }
        
        /// <summary>
        /// The property is virtual, so a subclass override of its setter is what the constructor's
        /// assignment calls, and it runs before the subclass constructor body has run.
        /// </summary>
        private StringValueNode _buyerDossierUniqueIdentifier;
        
        /// <summary>
        /// Correspond to BuyerDossierUniqueIdentifier in the domain model.
        /// </summary>
        public virtual StringValueNode BuyerDossierUniqueIdentifier {
            get {
                return this._buyerDossierUniqueIdentifier;
            }
            // Assigning null here makes every later IsDirty read throw NullReferenceException,
            // because the dirty check dereferences each node field directly.
            protected set {
                this._buyerDossierUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// This is the third node checked by IsDirty; if it is dirty, the nodes after it are not
        /// read.
        /// </summary>
        private StringValueNode _procedureRequestReference;
        
        /// <summary>
        /// Correspond to ProcedureRequestReference in the domain model.
        /// </summary>
        public virtual StringValueNode ProcedureRequestReference {
            get {
                return this._procedureRequestReference;
            }
            protected set {
                this._procedureRequestReference = value;
            }
        }
        
        /// <summary>
        /// This node's type is written fully qualified rather than brought in by a using directive;
        /// it is the fourth node IsDirty checks and the fourth child added in the constructor.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestStateValueNode _procedureRequestState;
        
        /// <summary>
        /// Correspond to ProcedureRequestState in the domain model.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestStateValueNode ProcedureRequestState {
            get {
                return this._procedureRequestState;
            }
            protected set {
                this._procedureRequestState = value;
            }
        }
        
        /// <summary>
        /// This is the fifth node in the dirty chain. If it is the only dirty node, IsDirty reads
        /// base.IsDirty and the first five nodes, returns true and skips the other 57.
        /// </summary>
        private StringValueNode _procedureRequestName;
        
        /// <summary>
        /// Correspond to ProcedureRequestName in the domain model.
        /// </summary>
        public virtual StringValueNode ProcedureRequestName {
            get {
                return this._procedureRequestName;
            }
            protected set {
                this._procedureRequestName = value;
            }
        }
        
        /// <summary>
        /// This is one of three separate decimal-place nodes, with IntermediumDecimalPlaces and
        /// TotalsDecimalPlaces. Nothing in this class reconciles their values; each is set and
        /// checked on its own.
        /// </summary>
        private Int16ValueNode _procedureRequestTotalDecimalPlaces;
        
        /// <summary>
        /// Correspond to ProcedureRequestTotalDecimalPlaces in the domain model.
        /// </summary>
        public virtual Int16ValueNode ProcedureRequestTotalDecimalPlaces {
            get {
                return this._procedureRequestTotalDecimalPlaces;
            }
            protected set {
                this._procedureRequestTotalDecimalPlaces = value;
            }
        }
        
        /// <summary>
        /// The three supplier nodes starting here are independent StringValueNode instances; this
        /// class does not derive any of them from another.
        /// </summary>
        private StringValueNode _supplierCompanyCode;
        
        /// <summary>
        /// Correspond to SupplierCompanyCode in the domain model.
        /// </summary>
        public virtual StringValueNode SupplierCompanyCode {
            get {
                return this._supplierCompanyCode;
            }
            protected set {
                this._supplierCompanyCode = value;
            }
        }
        
        /// <summary>
        /// This is the eighth node registered and checked, directly after SupplierCompanyCode in
        /// both the constructor and IsDirty.
        /// </summary>
        private StringValueNode _supplierUserCode;
        
        /// <summary>
        /// Correspond to SupplierUserCode in the domain model.
        /// </summary>
        public virtual StringValueNode SupplierUserCode {
            get {
                return this._supplierUserCode;
            }
            protected set {
                this._supplierUserCode = value;
            }
        }
        
        /// <summary>
        /// This is the ninth node; the order of fields, constructor pairs and IsDirty terms is the
        /// same throughout the class.
        /// </summary>
        private StringValueNode _supplierUserName;
        
        /// <summary>
        /// Correspond to SupplierUserName in the domain model.
        /// </summary>
        public virtual StringValueNode SupplierUserName {
            get {
                return this._supplierUserName;
            }
            protected set {
                this._supplierUserName = value;
            }
        }
        
        /// <summary>
        /// This node's type comes from a separate namespace and is created with its parameterless
        /// constructor like every other node here.
        /// </summary>
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep;
        
        /// <summary>
        /// Correspond to CurrentStep in the domain model.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep {
            get {
                return this._currentStep;
            }
            protected set {
                this._currentStep = value;
            }
        }
        
        /// <summary>
        /// This is the eleventh child. The getter hands out the same node instance on every call,
        /// so callers that change it change this model's tree directly.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisModelValueNode _currentReply;
        
        /// <summary>
        /// Correspond to CurrentReply in the domain model.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisModelValueNode CurrentReply {
            get {
                return this._currentReply;
            }
            protected set {
                this._currentReply = value;
            }
        }
        
        /// <summary>
        /// This class keeps no link between this node and CurrentDivisionIdentifier; each is
        /// assigned and dirty-checked separately.
        /// </summary>
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode _currentDivision;
        
        /// <summary>
        /// Correspond to CurrentDivision in the domain model.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode CurrentDivision {
            get {
                return this._currentDivision;
            }
            protected set {
                this._currentDivision = value;
            }
        }
        
        /// <summary>
        /// This is the thirteenth node in both registration order and IsDirty order.
        /// </summary>
        private Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode _currentCurrency;
        
        /// <summary>
        /// Correspond to CurrentCurrency in the domain model.
        /// </summary>
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode CurrentCurrency {
            get {
                return this._currentCurrency;
            }
            protected set {
                this._currentCurrency = value;
            }
        }
        
        /// <summary>
        /// This is the first collection-typed field in the class. Like the single-value nodes, it
        /// is created once in the constructor and only replaced through the protected setter.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisTypeValueNodeCollection _replyAnalysisTypes;
        
        /// <summary>
        /// Correspond to ReplyAnalysisTypes in the domain model.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisTypeValueNodeCollection ReplyAnalysisTypes {
            get {
                return this._replyAnalysisTypes;
            }
            protected set {
                this._replyAnalysisTypes = value;
            }
        }
        
        /// <summary>
        /// This field shares its node type with EnvelopesNames but holds a separate instance, so
        /// changes to one do not reach the other.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _replyDivisions;
        
        /// <summary>
        /// Correspond to ReplyDivisions in the domain model.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode ReplyDivisions {
            get {
                return this._replyDivisions;
            }
            protected set {
                this._replyDivisions = value;
            }
        }
        
        /// <summary>
        /// This class does not check that this node's content matches OpenEnvelopes; the two are
        /// independent children.
        /// </summary>
        private Int64ValueNodeCollection _selectedOpenEnvelopes;
        
        /// <summary>
        /// Correspond to SelectedOpenEnvelopes in the domain model.
        /// </summary>
        public virtual Int64ValueNodeCollection SelectedOpenEnvelopes {
            get {
                return this._selectedOpenEnvelopes;
            }
            protected set {
                this._selectedOpenEnvelopes = value;
            }
        }
        
        /// <summary>
        /// This field is independent of Attachments; nothing here keeps the two in step.
        /// </summary>
        private Int64ValueNodeCollection _selectedAttachments;
        
        /// <summary>
        /// Correspond to SelectedAttachments in the domain model.
        /// </summary>
        public virtual Int64ValueNodeCollection SelectedAttachments {
            get {
                return this._selectedAttachments;
            }
            protected set {
                this._selectedAttachments = value;
            }
        }
        
        /// <summary>
        /// This is the eighteenth node; it is checked in IsDirty between SelectedAttachments and
        /// Evaluations.
        /// </summary>
        private StringValueNodeCollection _replyNotesList;
        
        /// <summary>
        /// Correspond to ReplyNotesList in the domain model.
        /// </summary>
        public virtual StringValueNodeCollection ReplyNotesList {
            get {
                return this._replyNotesList;
            }
            protected set {
                this._replyNotesList = value;
            }
        }
        
        /// <summary>
        /// This field is independent of SelectedEvaluations; this class performs no cross-check
        /// between them.
        /// </summary>
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModelValueNodeCollectionValueNode _evaluations;
        
        /// <summary>
        /// Correspond to Evaluations in the domain model.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModelValueNodeCollectionValueNode Evaluations {
            get {
                return this._evaluations;
            }
            protected set {
                this._evaluations = value;
            }
        }
        
        /// <summary>
        /// This is the twentieth node registered in the constructor and the twentieth term in the
        /// dirty chain.
        /// </summary>
        private Int64ValueNodeCollection _selectedEvaluations;
        
        /// <summary>
        /// Correspond to SelectedEvaluations in the domain model.
        /// </summary>
        public virtual Int64ValueNodeCollection SelectedEvaluations {
            get {
                return this._selectedEvaluations;
            }
            protected set {
                this._selectedEvaluations = value;
            }
        }
        
        /// <summary>
        /// This field and HasEvaluationConfig are separate nodes; this class does not set one from
        /// the other.
        /// </summary>
        private Int64ValueNode _evaluationConfigId;
        
        /// <summary>
        /// Correspond to EvaluationConfigId in the domain model.
        /// </summary>
        public virtual Int64ValueNode EvaluationConfigId {
            get {
                return this._evaluationConfigId;
            }
            protected set {
                this._evaluationConfigId = value;
            }
        }
        
        /// <summary>
        /// This is the twenty-second node; a change to it alone is enough for IsDirty to return
        /// true.
        /// </summary>
        private BooleanValueNode _hasEvaluationConfig;
        
        /// <summary>
        /// Correspond to HasEvaluationConfig in the domain model.
        /// </summary>
        public virtual BooleanValueNode HasEvaluationConfig {
            get {
                return this._hasEvaluationConfig;
            }
            protected set {
                this._hasEvaluationConfig = value;
            }
        }
        
        /// <summary>
        /// This is a plain StringValueNode. It is created empty here, as far as its parameterless
        /// constructor makes it, and it is registered right after HasEvaluationConfig.
        /// </summary>
        private StringValueNode _taskApprovalModelKey;
        
        /// <summary>
        /// Correspond to TaskApprovalModelKey in the domain model.
        /// </summary>
        public virtual StringValueNode TaskApprovalModelKey {
            get {
                return this._taskApprovalModelKey;
            }
            protected set {
                this._taskApprovalModelKey = value;
            }
        }
        
        /// <summary>
        /// This field is independent of the CurrentDivision node above; updating one leaves the
        /// other as it was.
        /// </summary>
        private StringValueNode _currentDivisionIdentifier;
        
        /// <summary>
        /// Correspond to CurrentDivisionIdentifier in the domain model.
        /// </summary>
        public virtual StringValueNode CurrentDivisionIdentifier {
            get {
                return this._currentDivisionIdentifier;
            }
            protected set {
                this._currentDivisionIdentifier = value;
            }
        }
        
        /// <summary>
        /// This is the twenty-fifth node in both the constructor and the dirty chain.
        /// </summary>
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNodeCollection _timeUnits;
        
        /// <summary>
        /// Correspond to TimeUnits in the domain model.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNodeCollection TimeUnits {
            get {
                return this._timeUnits;
            }
            protected set {
                this._timeUnits = value;
            }
        }
        
        /// <summary>
        /// This node's type is imported from a different namespace than the tendering nodes around
        /// it, and it is registered twenty-sixth.
        /// </summary>
        private AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode _dataSheetType;
        
        /// <summary>
        /// Correspond to DataSheetType in the domain model.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode DataSheetType {
            get {
                return this._dataSheetType;
            }
            protected set {
                this._dataSheetType = value;
            }
        }
        
        /// <summary>
        /// This is the twenty-seventh child; SelectedOpenEnvelopes, declared earlier, is a separate
        /// node with no link to it in this class.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNodeCollectionValueNode _openEnvelopes;
        
        /// <summary>
        /// Correspond to OpenEnvelopes in the domain model.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNodeCollectionValueNode OpenEnvelopes {
            get {
                return this._openEnvelopes;
            }
            protected set {
                this._openEnvelopes = value;
            }
        }
        
        /// <summary>
        /// This is the twenty-eighth node. Its getter and setter follow the same pattern as every
        /// node property: a plain read and a protected plain write.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAssessmentModelValueNodeCollectionValueNode _replyAssessments;
        
        /// <summary>
        /// Correspond to ReplyAssessments in the domain model.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAssessmentModelValueNodeCollectionValueNode ReplyAssessments {
            get {
                return this._replyAssessments;
            }
            protected set {
                this._replyAssessments = value;
            }
        }
        
        /// <summary>
        /// This is the twenty-ninth node; this class does not change it in response to any other
        /// node.
        /// </summary>
        private BooleanValueNode _isAssessmentClosed;
        
        /// <summary>
        /// Correspond to IsAssessmentClosed in the domain model.
        /// </summary>
        public virtual BooleanValueNode IsAssessmentClosed {
            get {
                return this._isAssessmentClosed;
            }
            protected set {
                this._isAssessmentClosed = value;
            }
        }
        
        /// <summary>
        /// This is the thirtieth node. Its type is the documents collection node from the common
        /// library, distinct from the Int64 collection in SelectedAttachments.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode _attachments;
        
        /// <summary>
        /// Correspond to Attachments in the domain model.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode Attachments {
            get {
                return this._attachments;
            }
            protected set {
                this._attachments = value;
            }
        }
        
        /// <summary>
        /// This is the second of the three decimal-place nodes, registered between Attachments and
        /// TotalsDecimalPlaces.
        /// </summary>
        private Int16ValueNode _intermediumDecimalPlaces;
        
        /// <summary>
        /// Correspond to IntermediumDecimalPlaces in the domain model.
        /// </summary>
        public virtual Int16ValueNode IntermediumDecimalPlaces {
            get {
                return this._intermediumDecimalPlaces;
            }
            protected set {
                this._intermediumDecimalPlaces = value;
            }
        }
        
        /// <summary>
        /// This is the third decimal-place node. Like the other two, it is only created here, and
        /// any value in it comes from outside this class.
        /// </summary>
        private Int16ValueNode _totalsDecimalPlaces;
        
        /// <summary>
        /// Correspond to TotalsDecimalPlaces in the domain model.
        /// </summary>
        public virtual Int16ValueNode TotalsDecimalPlaces {
            get {
                return this._totalsDecimalPlaces;
            }
            protected set {
                this._totalsDecimalPlaces = value;
            }
        }
        
        /// <summary>
        /// This is the thirty-third node in the constructor and in IsDirty.
        /// </summary>
        private AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode _divisionInformations;
        
        /// <summary>
        /// Correspond to DivisionInformations in the domain model.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode DivisionInformations {
            get {
                return this._divisionInformations;
            }
            protected set {
                this._divisionInformations = value;
            }
        }
        
        /// <summary>
        /// This field and DataSheetSummaryDisplayed are two separate Boolean nodes; this class does
        /// not derive one from the other.
        /// </summary>
        private BooleanValueNode _useDataSheetSummary;
        
        /// <summary>
        /// Correspond to UseDataSheetSummary in the domain model.
        /// </summary>
        public virtual BooleanValueNode UseDataSheetSummary {
            get {
                return this._useDataSheetSummary;
            }
            protected set {
                this._useDataSheetSummary = value;
            }
        }
        
        /// <summary>
        /// This is the thirty-fifth node, checked directly after UseDataSheetSummary.
        /// </summary>
        private BooleanValueNode _dataSheetSummaryDisplayed;
        
        /// <summary>
        /// Correspond to DataSheetSummaryDisplayed in the domain model.
        /// </summary>
        public virtual BooleanValueNode DataSheetSummaryDisplayed {
            get {
                return this._dataSheetSummaryDisplayed;
            }
            protected set {
                this._dataSheetSummaryDisplayed = value;
            }
        }
        
        /// <summary>
        /// This is the thirty-sixth node; as a StringValueNode it follows the same create, register
        /// and check path as the other string nodes.
        /// </summary>
        private StringValueNode _categorizationSystemUniqueName;
        
        /// <summary>
        /// Correspond to CategorizationSystemUniqueName in the domain model.
        /// </summary>
        public virtual StringValueNode CategorizationSystemUniqueName {
            get {
                return this._categorizationSystemUniqueName;
            }
            protected set {
                this._categorizationSystemUniqueName = value;
            }
        }
        
        /// <summary>
        /// This node is not tied to ShowAdditionalInformation by this class; each keeps its own
        /// value and dirty flag.
        /// </summary>
        private StringValueNode _additionalInformation;
        
        /// <summary>
        /// Correspond to AdditionalInformation in the domain model.
        /// </summary>
        public virtual StringValueNode AdditionalInformation {
            get {
                return this._additionalInformation;
            }
            protected set {
                this._additionalInformation = value;
            }
        }
        
        /// <summary>
        /// This is the thirty-eighth node, registered right after AdditionalInformation.
        /// </summary>
        private BooleanValueNode _showAdditionalInformation;
        
        /// <summary>
        /// Correspond to ShowAdditionalInformation in the domain model.
        /// </summary>
        public virtual BooleanValueNode ShowAdditionalInformation {
            get {
                return this._showAdditionalInformation;
            }
            protected set {
                this._showAdditionalInformation = value;
            }
        }
        
        /// <summary>
        /// This is the thirty-ninth node in registration and dirty-check order.
        /// </summary>
        private BooleanValueNode _showSubmissionAlsoInPaper;
        
        /// <summary>
        /// Correspond to ShowSubmissionAlsoInPaper in the domain model.
        /// </summary>
        public virtual BooleanValueNode ShowSubmissionAlsoInPaper {
            get {
                return this._showSubmissionAlsoInPaper;
            }
            protected set {
                this._showSubmissionAlsoInPaper = value;
            }
        }
        
        /// <summary>
        /// This is the fortieth node; no other member of this class reads its value.
        /// </summary>
        private BooleanValueNode _lotsEnabled;
        
        /// <summary>
        /// Correspond to LotsEnabled in the domain model.
        /// </summary>
        public virtual BooleanValueNode LotsEnabled {
            get {
                return this._lotsEnabled;
            }
            protected set {
                this._lotsEnabled = value;
            }
        }
        
        /// <summary>
        /// This field has the same node type as ReplyDivisions but is a separate instance created
        /// in its own constructor step.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _envelopesNames;
        
        /// <summary>
        /// Correspond to EnvelopesNames in the domain model.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode EnvelopesNames {
            get {
                return this._envelopesNames;
            }
            protected set {
                this._envelopesNames = value;
            }
        }
        
        /// <summary>
        /// This node and ProcessCodeSupplier below are separate StringValueNode instances
        /// registered one after the other.
        /// </summary>
        private StringValueNode _processCodeBuyer;
        
        /// <summary>
        /// Correspond to ProcessCodeBuyer in the domain model.
        /// </summary>
        public virtual StringValueNode ProcessCodeBuyer {
            get {
                return this._processCodeBuyer;
            }
            protected set {
                this._processCodeBuyer = value;
            }
        }
        
        /// <summary>
        /// This is the forty-third node in both orders.
        /// </summary>
        private StringValueNode _processCodeSupplier;
        
        /// <summary>
        /// Correspond to ProcessCodeSupplier in the domain model.
        /// </summary>
        public virtual StringValueNode ProcessCodeSupplier {
            get {
                return this._processCodeSupplier;
            }
            protected set {
                this._processCodeSupplier = value;
            }
        }
        
        /// <summary>
        /// This is the forty-fourth node. Nothing in this class reads its value; only IsDirty looks
        /// at its dirty flag.
        /// </summary>
        private BooleanValueNode _isCreateCounterProposalActionAvailable;
        
        /// <summary>
        /// Correspond to IsCreateCounterProposalActionAvailable in the domain model.
        /// </summary>
        public virtual BooleanValueNode IsCreateCounterProposalActionAvailable {
            get {
                return this._isCreateCounterProposalActionAvailable;
            }
            protected set {
                this._isCreateCounterProposalActionAvailable = value;
            }
        }
        
        /// <summary>
        /// This is the forty-fifth node, registered right after
        /// IsCreateCounterProposalActionAvailable.
        /// </summary>
        private StringValueNode _counterProposalCreatedBy;
        
        /// <summary>
        /// Correspond to CounterProposalCreatedBy in the domain model.
        /// </summary>
        public virtual StringValueNode CounterProposalCreatedBy {
            get {
                return this._counterProposalCreatedBy;
            }
            protected set {
                this._counterProposalCreatedBy = value;
            }
        }
        
        /// <summary>
        /// This is the forty-sixth node; like the other string nodes, it holds no default set by
        /// this class.
        /// </summary>
        private StringValueNode _supplierBusinessCardName;
        
        /// <summary>
        /// Correspond to SupplierBusinessCardName in the domain model.
        /// </summary>
        public virtual StringValueNode SupplierBusinessCardName {
            get {
                return this._supplierBusinessCardName;
            }
            protected set {
                this._supplierBusinessCardName = value;
            }
        }
        
        /// <summary>
        /// This is the forty-seventh node in the dirty chain.
        /// </summary>
        private BooleanValueNode _isExportableToExcel;
        
        /// <summary>
        /// Correspond to IsExportableToExcel in the domain model.
        /// </summary>
        public virtual BooleanValueNode IsExportableToExcel {
            get {
                return this._isExportableToExcel;
            }
            protected set {
                this._isExportableToExcel = value;
            }
        }
        
        /// <summary>
        /// This is the forty-eighth node; the field and property names match each other, so
        /// generated lookups by name line up.
        /// </summary>
        private BooleanValueNode _isConfitialColumnVisible;
        
        /// <summary>
        /// Correspond to IsConfitialColumnVisible in the domain model.
        /// </summary>
        public virtual BooleanValueNode IsConfitialColumnVisible {
            get {
                return this._isConfitialColumnVisible;
            }
            protected set {
                this._isConfitialColumnVisible = value;
            }
        }
        
        /// <summary>
        /// This is the forty-ninth node, registered directly before RepliesList.
        /// </summary>
        private BooleanValueNode _biddersRepliesListIsPublished;
        
        /// <summary>
        /// Correspond to BiddersRepliesListIsPublished in the domain model.
        /// </summary>
        public virtual BooleanValueNode BiddersRepliesListIsPublished {
            get {
                return this._biddersRepliesListIsPublished;
            }
            protected set {
                this._biddersRepliesListIsPublished = value;
            }
        }
        
        /// <summary>
        /// This is the fiftieth node and the last collection-typed node in the class.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.RepliesListBuyerWorkAreaQueryResultSetModelValueNodeCollectionValueNode _repliesList;
        
        /// <summary>
        /// Correspond to RepliesList in the domain model.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.RepliesListBuyerWorkAreaQueryResultSetModelValueNodeCollectionValueNode RepliesList {
            get {
                return this._repliesList;
            }
            protected set {
                this._repliesList = value;
            }
        }
        
        /// <summary>
        /// This is the fifty-first node in registration and dirty-check order.
        /// </summary>
        private StringValueNode _typeOfOpportunity;
        
        /// <summary>
        /// Correspond to TypeOfOpportunity in the domain model.
        /// </summary>
        public virtual StringValueNode TypeOfOpportunity {
            get {
                return this._typeOfOpportunity;
            }
            protected set {
                this._typeOfOpportunity = value;
            }
        }
        
        /// <summary>
        /// This class keeps no link between this identifier and the CurrentSupplierEvaluation node;
        /// setting one does not update the other.
        /// </summary>
        private StringValueNode _currentSupplierEvaluationUniqueIdentifier;
        
        /// <summary>
        /// Correspond to CurrentSupplierEvaluationUniqueIdentifier in the domain model.
        /// </summary>
        public virtual StringValueNode CurrentSupplierEvaluationUniqueIdentifier {
            get {
                return this._currentSupplierEvaluationUniqueIdentifier;
            }
            protected set {
                this._currentSupplierEvaluationUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// This is the fifty-third node; a change here is reported through IsDirty like any other
        /// node.
        /// </summary>
        private BooleanValueNode _replyAnalysisMergedWithSuccess;
        
        /// <summary>
        /// Correspond to ReplyAnalysisMergedWithSuccess in the domain model.
        /// </summary>
        public virtual BooleanValueNode ReplyAnalysisMergedWithSuccess {
            get {
                return this._replyAnalysisMergedWithSuccess;
            }
            protected set {
                this._replyAnalysisMergedWithSuccess = value;
            }
        }
        
        /// <summary>
        /// This is the first of three warranty visibility nodes. Each is a separate
        /// BooleanValueNode with no shared state.
        /// </summary>
        private BooleanValueNode _isWarrantyNumberVisible;
        
        /// <summary>
        /// Correspond to IsWarrantyNumberVisible in the domain model.
        /// </summary>
        public virtual BooleanValueNode IsWarrantyNumberVisible {
            get {
                return this._isWarrantyNumberVisible;
            }
            protected set {
                this._isWarrantyNumberVisible = value;
            }
        }
        
        /// <summary>
        /// This is the second warranty visibility node, registered between IsWarrantyNumberVisible
        /// and IsWarrantyValidUntilVisible.
        /// </summary>
        private BooleanValueNode _isWarrantyValueVisible;
        
        /// <summary>
        /// Correspond to IsWarrantyValueVisible in the domain model.
        /// </summary>
        public virtual BooleanValueNode IsWarrantyValueVisible {
            get {
                return this._isWarrantyValueVisible;
            }
            protected set {
                this._isWarrantyValueVisible = value;
            }
        }
        
        /// <summary>
        /// This is the third warranty visibility node and the fifty-sixth node overall.
        /// </summary>
        private BooleanValueNode _isWarrantyValidUntilVisible;
        
        /// <summary>
        /// Correspond to IsWarrantyValidUntilVisible in the domain model.
        /// </summary>
        public virtual BooleanValueNode IsWarrantyValidUntilVisible {
            get {
                return this._isWarrantyValidUntilVisible;
            }
            protected set {
                this._isWarrantyValidUntilVisible = value;
            }
        }
        
        /// <summary>
        /// This is the fifty-seventh node, with its type from a questionnaire namespace. It is
        /// independent of CurrentSupplierEvaluationUniqueIdentifier in this class.
        /// </summary>
        private AlneDex.Mvc.Community.SimpleQuestionnaire.Models.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNode _currentSupplierEvaluation;
        
        /// <summary>
        /// Correspond to CurrentSupplierEvaluation in the domain model.
        /// </summary>
        public virtual AlneDex.Mvc.Community.SimpleQuestionnaire.Models.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNode CurrentSupplierEvaluation {
            get {
                return this._currentSupplierEvaluation;
            }
            protected set {
                this._currentSupplierEvaluation = value;
            }
        }
        
        /// <summary>
        /// This is the fifty-eighth node in both orders.
        /// </summary>
        private StringValueNode _currentEvaluationQuestUniqueIdentifier;
        
        /// <summary>
        /// Correspond to CurrentEvaluationQuestUniqueIdentifier in the domain model.
        /// </summary>
        public virtual StringValueNode CurrentEvaluationQuestUniqueIdentifier {
            get {
                return this._currentEvaluationQuestUniqueIdentifier;
            }
            protected set {
                this._currentEvaluationQuestUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// This is the fifty-ninth node; as with every node property, only a subclass can assign
        /// it.
        /// </summary>
        private StringValueNode _marketCode;
        
        /// <summary>
        /// Correspond to MarketCode in the domain model.
        /// </summary>
        public virtual StringValueNode MarketCode {
            get {
                return this._marketCode;
            }
            protected set {
                this._marketCode = value;
            }
        }
        
        /// <summary>
        /// This field and ShowTelematicRegisterInfo are separate nodes; this class does not hide or
        /// show one based on the other.
        /// </summary>
        private AlneDex.Mvc.Community.Common.Models.ExternalIntegrationIdentifierModelValueNode _telematicRegisterInfo;
        
        /// <summary>
        /// Correspond to TelematicRegisterInfo in the domain model.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Common.Models.ExternalIntegrationIdentifierModelValueNode TelematicRegisterInfo {
            get {
                return this._telematicRegisterInfo;
            }
            protected set {
                this._telematicRegisterInfo = value;
            }
        }
        
        /// <summary>
        /// This is the sixty-first node, checked just before the last term in IsDirty.
        /// </summary>
        private BooleanValueNode _showTelematicRegisterInfo;
        
        /// <summary>
        /// Correspond to ShowTelematicRegisterInfo in the domain model.
        /// </summary>
        public virtual BooleanValueNode ShowTelematicRegisterInfo {
            get {
                return this._showTelematicRegisterInfo;
            }
            protected set {
                this._showTelematicRegisterInfo = value;
            }
        }
        
        /// <summary>
        /// This is the last of the 62 nodes: the final child added in the constructor before the
        /// validator, and the final term in IsDirty.
        /// </summary>
        private StringValueNode _questionnaireModelKey;
        
        /// <summary>
        /// Correspond to QuestionnaireModelKey in the domain model.
        /// </summary>
        public virtual StringValueNode QuestionnaireModelKey {
            get {
                return this._questionnaireModelKey;
            }
            protected set {
                this._questionnaireModelKey = value;
            }
        }
        
        /// <summary>
        /// The result is true when the base reports dirty or when any of the 62 node fields does.
        /// Because || short-circuits, evaluation stops at the first dirty flag in declaration
        /// order. InitAction and CurrentPerspective are not part of this check, so changing them
        /// alone leaves the model clean.
        /// </summary>
        public override bool IsDirty {
            get {
                // Every node field must be non-null here, since each IsDirty is read without a
                // null check. A node added to the class but left out of this chain is never
                // counted as a change.
                return (base.IsDirty 
                            || (this._procedureRequestUID.IsDirty 
                            || (this._buyerDossierUniqueIdentifier.IsDirty 
                            || (this._procedureRequestReference.IsDirty 
                            || (this._procedureRequestState.IsDirty 
                            || (this._procedureRequestName.IsDirty 
                            || (this._procedureRequestTotalDecimalPlaces.IsDirty 
                            || (this._supplierCompanyCode.IsDirty 
                            || (this._supplierUserCode.IsDirty 
                            || (this._supplierUserName.IsDirty 
                            || (this._currentStep.IsDirty 
                            || (this._currentReply.IsDirty 
                            || (this._currentDivision.IsDirty 
                            || (this._currentCurrency.IsDirty 
                            || (this._replyAnalysisTypes.IsDirty 
                            || (this._replyDivisions.IsDirty 
                            || (this._selectedOpenEnvelopes.IsDirty 
                            || (this._selectedAttachments.IsDirty 
                            || (this._replyNotesList.IsDirty 
                            || (this._evaluations.IsDirty 
                            || (this._selectedEvaluations.IsDirty 
                            || (this._evaluationConfigId.IsDirty 
                            || (this._hasEvaluationConfig.IsDirty 
                            || (this._taskApprovalModelKey.IsDirty 
                            || (this._currentDivisionIdentifier.IsDirty 
                            || (this._timeUnits.IsDirty 
                            || (this._dataSheetType.IsDirty 
                            || (this._openEnvelopes.IsDirty 
                            || (this._replyAssessments.IsDirty 
                            || (this._isAssessmentClosed.IsDirty 
                            || (this._attachments.IsDirty 
                            || (this._intermediumDecimalPlaces.IsDirty 
                            || (this._totalsDecimalPlaces.IsDirty 
                            || (this._divisionInformations.IsDirty 
                            || (this._useDataSheetSummary.IsDirty 
                            || (this._dataSheetSummaryDisplayed.IsDirty 
                            || (this._categorizationSystemUniqueName.IsDirty 
                            || (this._additionalInformation.IsDirty 
                            || (this._showAdditionalInformation.IsDirty 
                            || (this._showSubmissionAlsoInPaper.IsDirty 
                            || (this._lotsEnabled.IsDirty 
                            || (this._envelopesNames.IsDirty 
                            || (this._processCodeBuyer.IsDirty 
                            || (this._processCodeSupplier.IsDirty 
                            || (this._isCreateCounterProposalActionAvailable.IsDirty 
                            || (this._counterProposalCreatedBy.IsDirty 
                            || (this._supplierBusinessCardName.IsDirty 
                            || (this._isExportableToExcel.IsDirty 
                            || (this._isConfitialColumnVisible.IsDirty 
                            || (this._biddersRepliesListIsPublished.IsDirty 
                            || (this._repliesList.IsDirty 
                            || (this._typeOfOpportunity.IsDirty 
                            || (this._currentSupplierEvaluationUniqueIdentifier.IsDirty 
                            || (this._replyAnalysisMergedWithSuccess.IsDirty 
                            || (this._isWarrantyNumberVisible.IsDirty 
                            || (this._isWarrantyValueVisible.IsDirty 
                            || (this._isWarrantyValidUntilVisible.IsDirty 
                            || (this._currentSupplierEvaluation.IsDirty 
                            || (this._currentEvaluationQuestUniqueIdentifier.IsDirty 
                            || (this._marketCode.IsDirty 
                            || (this._telematicRegisterInfo.IsDirty 
                            || (this._showTelematicRegisterInfo.IsDirty || this._questionnaireModelKey.IsDirty))))))))))))))))))))))))))))))))))))))))))))))))))))))))))))));
            }
        }
        
        /// <summary>
        /// Both arguments may be null, which leaves InitAction and CurrentPerspective to their
        /// getter defaults of Update and Default.
        /// </summary>
        public ReplyAnalysisEditModelGenerated(Nullable<ReplyAnalysisEditInitActionEnum> initAction, Nullable<ReplyAnalysisEditPerspectiveEnum> initPerspective) : 
                base() {
            // The arguments are stored exactly as passed, so a caller passing Update or Default
            // explicitly gets a non-null field, unlike passing null.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The root identifier gets the same fixed name for every instance and every subclass,
            // and its Owner points back to this instance.
            NodeIdentifier nodeId = new NodeIdentifier();
            nodeId.Name = "ReplyAnalysisEditModel";
            nodeId.Owner = this;
            this.NodeId = nodeId;
            // Each pair assigns the node through its virtual property and then passes the
            // property's getter result to AddChildNode. A subclass that overrides the getter
            // therefore decides which node is registered, and its override runs before the
            // subclass constructor body.
            ProcedureRequestUID = new StringValueNode();
            this.AddChildNode(ProcedureRequestUID);
            BuyerDossierUniqueIdentifier = new StringValueNode();
            this.AddChildNode(BuyerDossierUniqueIdentifier);
            ProcedureRequestReference = new StringValueNode();
            this.AddChildNode(ProcedureRequestReference);
            ProcedureRequestState = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestStateValueNode();
            this.AddChildNode(ProcedureRequestState);
            ProcedureRequestName = new StringValueNode();
            this.AddChildNode(ProcedureRequestName);
            ProcedureRequestTotalDecimalPlaces = new Int16ValueNode();
            this.AddChildNode(ProcedureRequestTotalDecimalPlaces);
            SupplierCompanyCode = new StringValueNode();
            this.AddChildNode(SupplierCompanyCode);
            SupplierUserCode = new StringValueNode();
            this.AddChildNode(SupplierUserCode);
            SupplierUserName = new StringValueNode();
            this.AddChildNode(SupplierUserName);
            CurrentStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);
            CurrentReply = new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisModelValueNode();
            this.AddChildNode(CurrentReply);
            CurrentDivision = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode();
            this.AddChildNode(CurrentDivision);
            CurrentCurrency = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode();
            this.AddChildNode(CurrentCurrency);
            // Collection nodes are built with their parameterless constructors like the
            // single-value nodes and registered the same way.
            ReplyAnalysisTypes = new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisTypeValueNodeCollection();
            this.AddChildNode(ReplyAnalysisTypes);
            ReplyDivisions = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(ReplyDivisions);
            SelectedOpenEnvelopes = new Int64ValueNodeCollection();
            this.AddChildNode(SelectedOpenEnvelopes);
            SelectedAttachments = new Int64ValueNodeCollection();
            this.AddChildNode(SelectedAttachments);
            ReplyNotesList = new StringValueNodeCollection();
            this.AddChildNode(ReplyNotesList);
            Evaluations = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(Evaluations);
            SelectedEvaluations = new Int64ValueNodeCollection();
            this.AddChildNode(SelectedEvaluations);
            EvaluationConfigId = new Int64ValueNode();
            this.AddChildNode(EvaluationConfigId);
            HasEvaluationConfig = new BooleanValueNode();
            this.AddChildNode(HasEvaluationConfig);
            TaskApprovalModelKey = new StringValueNode();
            this.AddChildNode(TaskApprovalModelKey);
            CurrentDivisionIdentifier = new StringValueNode();
            this.AddChildNode(CurrentDivisionIdentifier);
            TimeUnits = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNodeCollection();
            this.AddChildNode(TimeUnits);
            DataSheetType = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode();
            this.AddChildNode(DataSheetType);
            // The pairs mirror the field declarations one for one. A new node needs a field, a
            // property, a pair here and a term in IsDirty; without the pair IsDirty throws on the
            // null field, and without the term its changes are never seen.
            OpenEnvelopes = new AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNodeCollectionValueNode();
            this.AddChildNode(OpenEnvelopes);
            ReplyAssessments = new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAssessmentModelValueNodeCollectionValueNode();
            this.AddChildNode(ReplyAssessments);
            IsAssessmentClosed = new BooleanValueNode();
            this.AddChildNode(IsAssessmentClosed);
            Attachments = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(Attachments);
            IntermediumDecimalPlaces = new Int16ValueNode();
            this.AddChildNode(IntermediumDecimalPlaces);
            TotalsDecimalPlaces = new Int16ValueNode();
            this.AddChildNode(TotalsDecimalPlaces);
            DivisionInformations = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode();
            this.AddChildNode(DivisionInformations);
            UseDataSheetSummary = new BooleanValueNode();
            this.AddChildNode(UseDataSheetSummary);
            DataSheetSummaryDisplayed = new BooleanValueNode();
            this.AddChildNode(DataSheetSummaryDisplayed);
            CategorizationSystemUniqueName = new StringValueNode();
            this.AddChildNode(CategorizationSystemUniqueName);
            AdditionalInformation = new StringValueNode();
            this.AddChildNode(AdditionalInformation);
            ShowAdditionalInformation = new BooleanValueNode();
            this.AddChildNode(ShowAdditionalInformation);
            ShowSubmissionAlsoInPaper = new BooleanValueNode();
            this.AddChildNode(ShowSubmissionAlsoInPaper);
            LotsEnabled = new BooleanValueNode();
            this.AddChildNode(LotsEnabled);
            // This constructs a separate instance from the one built for ReplyDivisions, even
            // though the type is the same.
            EnvelopesNames = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(EnvelopesNames);
            ProcessCodeBuyer = new StringValueNode();
            this.AddChildNode(ProcessCodeBuyer);
            ProcessCodeSupplier = new StringValueNode();
            this.AddChildNode(ProcessCodeSupplier);
            IsCreateCounterProposalActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateCounterProposalActionAvailable);
            CounterProposalCreatedBy = new StringValueNode();
            this.AddChildNode(CounterProposalCreatedBy);
            SupplierBusinessCardName = new StringValueNode();
            this.AddChildNode(SupplierBusinessCardName);
            IsExportableToExcel = new BooleanValueNode();
            this.AddChildNode(IsExportableToExcel);
            IsConfitialColumnVisible = new BooleanValueNode();
            this.AddChildNode(IsConfitialColumnVisible);
            BiddersRepliesListIsPublished = new BooleanValueNode();
            this.AddChildNode(BiddersRepliesListIsPublished);
            // From here to QuestionnaireModelKey the remaining twelve nodes are created and
            // registered in the same order IsDirty reads them.
            RepliesList = new AlneDex.Mvc.Marketplace.Tendering.Models.RepliesListBuyerWorkAreaQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(RepliesList);
            TypeOfOpportunity = new StringValueNode();
            this.AddChildNode(TypeOfOpportunity);
            CurrentSupplierEvaluationUniqueIdentifier = new StringValueNode();
            this.AddChildNode(CurrentSupplierEvaluationUniqueIdentifier);
            ReplyAnalysisMergedWithSuccess = new BooleanValueNode();
            this.AddChildNode(ReplyAnalysisMergedWithSuccess);
            IsWarrantyNumberVisible = new BooleanValueNode();
            this.AddChildNode(IsWarrantyNumberVisible);
            IsWarrantyValueVisible = new BooleanValueNode();
            this.AddChildNode(IsWarrantyValueVisible);
            IsWarrantyValidUntilVisible = new BooleanValueNode();
            this.AddChildNode(IsWarrantyValidUntilVisible);
            // This type is built with its parameterless constructor; nothing here fills it from
            // CurrentSupplierEvaluationUniqueIdentifier.
            CurrentSupplierEvaluation = new AlneDex.Mvc.Community.SimpleQuestionnaire.Models.GetCompanyEvaluationInstanceByDocumentUniqueIdentifierQueryResultSetModelValueNode();
            this.AddChildNode(CurrentSupplierEvaluation);
            CurrentEvaluationQuestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(CurrentEvaluationQuestUniqueIdentifier);
            MarketCode = new StringValueNode();
            this.AddChildNode(MarketCode);
            // This node and ShowTelematicRegisterInfo are created and registered as two
            // independent children.
            TelematicRegisterInfo = new AlneDex.Mvc.Community.Common.Models.ExternalIntegrationIdentifierModelValueNode();
            this.AddChildNode(TelematicRegisterInfo);
            ShowTelematicRegisterInfo = new BooleanValueNode();
            this.AddChildNode(ShowTelematicRegisterInfo);
            QuestionnaireModelKey = new StringValueNode();
            this.AddChildNode(QuestionnaireModelKey);
            // The validator is attached only after all 62 nodes exist, and it overwrites any
            // Validator value set while the base constructor ran.
            this.Validator = new ReplyAnalysisEditModelValidator();
        }
    }
}
