// Stand-in for the product's own generated code (not in the first commit): the buyer catalogue edit's model base, with the nodes
// that the dialogs on its stored model (AddQualifiedEntitySupport, LotRequirementsQuestionSupport) and its pieces in src/ read: the
// catalogue in edition, its lots chosen, the company search of the qualified entity dialog and its paging, the qualified authorities
// and the selections. Its generated piece in src/ holds only the value node and collection bases.
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Abstract, serializable base for the buyer catalogue edit model, built on
    /// MVCInstanceModelBase. It holds three nullable enum states, a step manager and forty-nine
    /// value nodes in two groups of fields. Derived classes reach it only through the protected
    /// constructor, which creates every node, passes each to AddChildNode and then sets a
    /// BuyerCatalogEditModelValidator. Under runtime serialization every field type, node types
    /// included, must itself be serializable, or serialization throws for the whole model.
    /// </summary>
    [Serializable]
    public abstract class BuyerCatalogEditModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no initial action was given. The InitAction getter turns null into View and
        /// stores that, so after the first read this field always has a value.
        /// </summary>
        private Nullable<BuyerCatalogEditInitActionEnum> _initAction;
        /// <summary>
        /// Set from the constructor's perspective argument and may stay null. Unlike _initAction,
        /// the CurrentPerspective getter maps null to Default without writing it back, so the field
        /// stays null until a value is set.
        /// </summary>
        private Nullable<BuyerCatalogEditPerspectiveEnum> _enumCurrentPerspective;
        /// <summary>
        /// The constructor never assigns this field. It stays null, read as Default, until
        /// CurrentPerspective_AddQualifiedEntity is set.
        /// </summary>
        private Nullable<BuyerCatalogEditAddQualifiedEntityPerspectiveEnum> _enumCurrentPerspective_AddQualifiedEntity;
        /// <summary>
        /// This group of fifteen fields, from _allLots to _selectedQualifiedSuppliers, is the exact
        /// set of nodes that the IsDirty override reads by field, in this order. Adding a field
        /// here without adding it to IsDirty leaves its changes out of that check unless
        /// base.IsDirty covers them.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _allLots;
        /// <summary>
        /// Start index, page number and end index are three separate Int32 nodes. Nothing in this
        /// class derives one from another or checks that start is at most end, so whoever pages the
        /// company search must keep all three in step.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _companiesToInviteEndIndex;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _companiesToInvitePageNumber;
        /// <summary>
        /// The search criteria and the search result are separate nodes. Changing the criteria here
        /// does not clear or refresh the result; the result holds whatever was last stored in it.
        /// </summary>
        private AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryParametersModelValueNode _companiesToInviteSearchCriteria;
        private AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryResultSetModelValueNodeCollectionValueNode _companiesToInviteSearchResult;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _companiesToInviteStartIndex;
        /// <summary>
        /// This node is created empty in the constructor and is part of the IsDirty check. It is
        /// not set to any catalogue by this class.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModelValueNode _currentCatalog;
        private AlneDex.Mvc.Marketplace.Tendering.Models.QualifiedCntAuthModelValueNodeCollectionValueNode _currentQualifiedCntAuth;
        /// <summary>
        /// A single supplier data node rather than a collection. It is created empty and is covered
        /// by IsDirty.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode _currentQuotationSupplier;
        /// <summary>
        /// The lot object is kept apart from _editingLotId in the second group. No code here keeps
        /// the two in agreement, and only this one counts in the IsDirty override.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode _editingLot;
        /// <summary>
        /// Boolean node created with its default state. It is part of the first group, so a change
        /// to it makes IsDirty true.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _lotsQuotationVisible;
        /// <summary>
        /// Both _allLots and _lotsSelected are Int64 collections. Nothing here requires the
        /// selected ids to appear in _allLots, nor prevents an id from appearing twice.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _lotsSelected;
        /// <summary>
        /// These three selection collections each hold Int64 ids. They are independent nodes, so
        /// clearing one leaves the others as they are.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedCompaniesToInvite;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedContractAuths;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _selectedQualifiedSuppliers;

        /// <summary>
        /// From here down to _selectedPriceListSupplierId, the nodes are created and added like the
        /// first group, but the IsDirty override does not name them. A change in any of them shows
        /// in IsDirty only through whatever base.IsDirty checks.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerCatalogUID;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerDossierUniqueIdentifier;
        /// <summary>
        /// This is a plain value node collection of catalogue types, not a collection of model
        /// nodes like the query result collections around it.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogTypeValueNodeCollection _catalogTypes;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categorizationModelKey;
        /// <summary>
        /// Holds a query result set collection node for categorisation systems. It is created
        /// empty; nothing here runs the query that would fill it.
        /// </summary>
        private AlneDex.Mvc.Community.Categories.Models.GetActiveCategorizationSystemsQueryResultSetModelValueNodeCollectionValueNode _categorizationSystemTypes;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categorizationSystemUniqueName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _categoryRefDataCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contractDocumentsModelKey;
        /// <summary>
        /// Although the field sits on the catalogue, its node type is the request data model node.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModelValueNode _currentCatalogData;
        private Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode _currentCurrency;
        /// <summary>
        /// The division object node and its string identifier are separate nodes. Setting one does
        /// not update the other, which holds for both the reply pair and the request pair.
        /// </summary>
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode _currentReplyDivision;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currentReplyDivisionIdentifier;
        private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode _currentRequest;
        /// <summary>
        /// This node has the same type as _currentReplyDivision, but each field gets its own new
        /// instance in the constructor, so the two never share state.
        /// </summary>
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode _currentRequestDivision;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _currentRequestDivisionIdentifier;
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode _currentStep;
        private AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode _divisionInformations;
        private Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode _documentList;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _documentName;
        /// <summary>
        /// This Int64 id is kept apart from the _editingLot node, which holds the lot object.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _editingLotId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _evaluationModelKey;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _flatTreeClientId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _questionnaireModelKey;
        private AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode _questionsList;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _quotationQuestionnaireModelKey;
        /// <summary>
        /// The reply and request data sheet types are two separate instances of the same node type.
        /// </summary>
        private AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode _replyDataSheetType;
        /// <summary>
        /// The reply and request divisions are each a collection of key value pair model nodes, and
        /// they are filled independently.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _replyDivisions;
        private AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode _requestDataSheetType;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _requestDivisions;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _selectedPriceListSupplierId;
        /// <summary>
        /// The only reference field that the constructor never assigns. StepManager returns null
        /// until a caller sets it through its public setter.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager _stepManager;

        /// <summary>
        /// Each property is assigned through its virtual setter and then passed to AddChildNode
        /// through its virtual getter. Under C# rules, a derived override of either runs here
        /// before the derived constructor body, so it must not rely on state that the derived
        /// constructor sets.
        /// </summary>
        protected BuyerCatalogEditModelGenerated(Nullable<BuyerCatalogEditInitActionEnum> initAction, Nullable<BuyerCatalogEditPerspectiveEnum> initPerspective) : base()
        {
            // Both arguments are stored as given, null included. Null is resolved only when
            // InitAction or CurrentPerspective is read.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The identifier is set before any child node is added. Its Owner is this model, and
            // its name is the fixed string BuyerCatalogEditModel.
            this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name = "BuyerCatalogEditModel", Owner = this };
            // Every node from here on follows the same two steps: create a new empty node, then
            // pass it to AddChildNode. Adding a property means adding both steps, and, for first
            // group fields, a term in IsDirty.
            this.AllLots = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.AllLots);
            this.CompaniesToInviteEndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.CompaniesToInviteEndIndex);
            this.CompaniesToInvitePageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.CompaniesToInvitePageNumber);
            this.CompaniesToInviteSearchCriteria = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryParametersModelValueNode();
            this.AddChildNode(this.CompaniesToInviteSearchCriteria);
            this.CompaniesToInviteSearchResult = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CompaniesToInviteSearchResult);
            this.CompaniesToInviteStartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.CompaniesToInviteStartIndex);
            this.CurrentCatalog = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModelValueNode();
            this.AddChildNode(this.CurrentCatalog);
            this.CurrentQualifiedCntAuth = new AlneDex.Mvc.Marketplace.Tendering.Models.QualifiedCntAuthModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CurrentQualifiedCntAuth);
            this.CurrentQuotationSupplier = new AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode();
            this.AddChildNode(this.CurrentQuotationSupplier);
            this.EditingLot = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode();
            this.AddChildNode(this.EditingLot);
            this.LotsQuotationVisible = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.LotsQuotationVisible);
            this.LotsSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.LotsSelected);
            this.SelectedCompaniesToInvite = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.SelectedCompaniesToInvite);
            this.SelectedContractAuths = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.SelectedContractAuths);
            this.SelectedQualifiedSuppliers = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            this.AddChildNode(this.SelectedQualifiedSuppliers);
            // The second group starts here. It is added exactly like the first but is left out of
            // the IsDirty override.
            this.BuyerCatalogUID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.BuyerCatalogUID);
            this.BuyerDossierUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.BuyerDossierUniqueIdentifier);
            this.CatalogTypes = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogTypeValueNodeCollection();
            this.AddChildNode(this.CatalogTypes);
            this.CategorizationModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CategorizationModelKey);
            this.CategorizationSystemTypes = new AlneDex.Mvc.Community.Categories.Models.GetActiveCategorizationSystemsQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CategorizationSystemTypes);
            this.CategorizationSystemUniqueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CategorizationSystemUniqueName);
            this.CategoryRefDataCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CategoryRefDataCode);
            this.CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.ContractDocumentsModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ContractDocumentsModelKey);
            this.CurrentCatalogData = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModelValueNode();
            this.AddChildNode(this.CurrentCatalogData);
            this.CurrentCurrency = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode();
            this.AddChildNode(this.CurrentCurrency);
            this.CurrentReplyDivision = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode();
            this.AddChildNode(this.CurrentReplyDivision);
            this.CurrentReplyDivisionIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CurrentReplyDivisionIdentifier);
            this.CurrentRequest = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode();
            this.AddChildNode(this.CurrentRequest);
            this.CurrentRequestDivision = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode();
            this.AddChildNode(this.CurrentRequestDivision);
            this.CurrentRequestDivisionIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CurrentRequestDivisionIdentifier);
            this.CurrentStep = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode();
            this.AddChildNode(this.CurrentStep);
            this.DivisionInformations = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode();
            this.AddChildNode(this.DivisionInformations);
            this.DocumentList = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.DocumentList);
            this.DocumentName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DocumentName);
            this.EditingLotId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.EditingLotId);
            this.EvaluationModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.EvaluationModelKey);
            this.FlatTreeClientId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.FlatTreeClientId);
            this.QuestionnaireModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.QuestionnaireModelKey);
            this.QuestionsList = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode();
            this.AddChildNode(this.QuestionsList);
            this.QuotationQuestionnaireModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.QuotationQuestionnaireModelKey);
            this.ReplyDataSheetType = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode();
            this.AddChildNode(this.ReplyDataSheetType);
            this.ReplyDivisions = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ReplyDivisions);
            this.RequestDataSheetType = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode();
            this.AddChildNode(this.RequestDataSheetType);
            this.RequestDivisions = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(this.RequestDivisions);
            this.SelectedPriceListSupplierId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.SelectedPriceListSupplierId);
            // The validator is assigned last, after every node field holds an instance. Any check
            // it runs in its own constructor therefore finds no null node fields.
            this.Validator = new BuyerCatalogEditModelValidator();
        }

        /// <summary>
        /// Unlike the other enum properties, this getter writes its default into the field.
        /// </summary>
        public BuyerCatalogEditInitActionEnum InitAction
        {
            get
            {
                // This is true only when the constructor received null, since the setter takes a
                // non-nullable value.
                if (!this._initAction.HasValue)
                {
                    // Example: a model built with a null initAction returns View here. From then
                    // on the field holds View, so a later check of the stored value also finds
                    // View.
                    this._initAction = BuyerCatalogEditInitActionEnum.View;
                }
                return this._initAction.Value;
            }
            set { this._initAction = value; }
        }

        /// <summary>
        /// Reads never store the default. Example: with a null initPerspective this returns Default
        /// on every read, while the field stays null.
        /// </summary>
        public BuyerCatalogEditPerspectiveEnum CurrentPerspective
        {
            get { return this._enumCurrentPerspective ?? BuyerCatalogEditPerspectiveEnum.Default; }
            set { this._enumCurrentPerspective = value; }
        }

        /// <summary>
        /// Backed by a field that the constructor leaves null. It reads as Default until set, and
        /// storing Default gives the same reads as leaving it unset.
        /// </summary>
        public BuyerCatalogEditAddQualifiedEntityPerspectiveEnum CurrentPerspective_AddQualifiedEntity
        {
            get { return this._enumCurrentPerspective_AddQualifiedEntity ?? BuyerCatalogEditAddQualifiedEntityPerspectiveEnum.Default; }
            set { this._enumCurrentPerspective_AddQualifiedEntity = value; }
        }

        /// <summary>
        /// Every node property is virtual with a protected setter, so only derived classes can swap
        /// a node. The setter only replaces the field: it does not call AddChildNode for the new
        /// node or remove the old one, and IsDirty then reads the new node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection AllLots
        {
            get { return this._allLots; }
            protected set { this._allLots = value; }
        }

        /// <summary>
        /// This is the end of the company search page. No bounds are enforced here, and nothing
        /// ties it to the start index or page number.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CompaniesToInviteEndIndex
        {
            get { return this._companiesToInviteEndIndex; }
            protected set { this._companiesToInviteEndIndex = value; }
        }

        /// <summary>
        /// The page number is stored as an Int32 node and is never computed from the start and end
        /// indexes here.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CompaniesToInvitePageNumber
        {
            get { return this._companiesToInvitePageNumber; }
            protected set { this._companiesToInvitePageNumber = value; }
        }

        /// <summary>
        /// These are the parameters for the company reference search. Changing them does not rerun
        /// the search.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryParametersModelValueNode CompaniesToInviteSearchCriteria
        {
            get { return this._companiesToInviteSearchCriteria; }
            protected set { this._companiesToInviteSearchCriteria = value; }
        }

        /// <summary>
        /// This is the result set of the company reference search, whatever was last placed in it.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryResultSetModelValueNodeCollectionValueNode CompaniesToInviteSearchResult
        {
            get { return this._companiesToInviteSearchResult; }
            protected set { this._companiesToInviteSearchResult = value; }
        }

        /// <summary>
        /// This is the start of the company search page and has no default beyond the node's own
        /// initial state.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CompaniesToInviteStartIndex
        {
            get { return this._companiesToInviteStartIndex; }
            protected set { this._companiesToInviteStartIndex = value; }
        }

        /// <summary>
        /// This is the catalogue node that is part of the first group and so of IsDirty.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogModelValueNode CurrentCatalog
        {
            get { return this._currentCatalog; }
            protected set { this._currentCatalog = value; }
        }

        /// <summary>
        /// Despite the singular property name, this node is a collection of qualified authority
        /// model nodes.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.QualifiedCntAuthModelValueNodeCollectionValueNode CurrentQualifiedCntAuth
        {
            get { return this._currentQualifiedCntAuth; }
            protected set { this._currentQualifiedCntAuth = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode CurrentQuotationSupplier
        {
            get { return this._currentQuotationSupplier; }
            protected set { this._currentQuotationSupplier = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode EditingLot
        {
            get { return this._editingLot; }
            protected set { this._editingLot = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode LotsQuotationVisible
        {
            get { return this._lotsQuotationVisible; }
            protected set { this._lotsQuotationVisible = value; }
        }

        /// <summary>
        /// This holds the ids of the chosen lots. It is not checked against AllLots.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection LotsSelected
        {
            get { return this._lotsSelected; }
            protected set { this._lotsSelected = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedCompaniesToInvite
        {
            get { return this._selectedCompaniesToInvite; }
            protected set { this._selectedCompaniesToInvite = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedContractAuths
        {
            get { return this._selectedContractAuths; }
            protected set { this._selectedContractAuths = value; }
        }

        /// <summary>
        /// This holds the ids of the chosen qualified suppliers. It is tracked by IsDirty.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection SelectedQualifiedSuppliers
        {
            get { return this._selectedQualifiedSuppliers; }
            protected set { this._selectedQualifiedSuppliers = value; }
        }

        /// <summary>
        /// This is true when the base reports a change or when any of the fifteen first group nodes
        /// is dirty. Example: if only _lotsSelected changed, the check passes its fourteen
        /// predecessors and returns true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The check reads backing fields, not the virtual properties, so an overridden
                // getter does not affect it. The || stops at the first dirty node, and a null node
                // field, reached only through a protected setter, throws NullReferenceException
                // here.
                return base.IsDirty
                    || this._allLots.IsDirty
                    || this._companiesToInviteEndIndex.IsDirty
                    || this._companiesToInvitePageNumber.IsDirty
                    || this._companiesToInviteSearchCriteria.IsDirty
                    || this._companiesToInviteSearchResult.IsDirty
                    || this._companiesToInviteStartIndex.IsDirty
                    || this._currentCatalog.IsDirty
                    || this._currentQualifiedCntAuth.IsDirty
                    || this._currentQuotationSupplier.IsDirty
                    || this._editingLot.IsDirty
                    || this._lotsQuotationVisible.IsDirty
                    || this._lotsSelected.IsDirty
                    || this._selectedCompaniesToInvite.IsDirty
                    || this._selectedContractAuths.IsDirty
                    || this._selectedQualifiedSuppliers.IsDirty;
            }
        }

        /// <summary>
        /// This node and all those after it are second group nodes: created in the constructor and
        /// added as children, but not named in IsDirty.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerCatalogUID
        {
            get { return this._buyerCatalogUID; }
            protected set { this._buyerCatalogUID = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerDossierUniqueIdentifier
        {
            get { return this._buyerDossierUniqueIdentifier; }
            protected set { this._buyerDossierUniqueIdentifier = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogTypeValueNodeCollection CatalogTypes
        {
            get { return this._catalogTypes; }
            protected set { this._catalogTypes = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategorizationModelKey
        {
            get { return this._categorizationModelKey; }
            protected set { this._categorizationModelKey = value; }
        }

        public virtual AlneDex.Mvc.Community.Categories.Models.GetActiveCategorizationSystemsQueryResultSetModelValueNodeCollectionValueNode CategorizationSystemTypes
        {
            get { return this._categorizationSystemTypes; }
            protected set { this._categorizationSystemTypes = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategorizationSystemUniqueName
        {
            get { return this._categorizationSystemUniqueName; }
            protected set { this._categorizationSystemUniqueName = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategoryRefDataCode
        {
            get { return this._categoryRefDataCode; }
            protected set { this._categoryRefDataCode = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
        {
            get { return this._companyCode; }
            protected set { this._companyCode = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContractDocumentsModelKey
        {
            get { return this._contractDocumentsModelKey; }
            protected set { this._contractDocumentsModelKey = value; }
        }

        /// <summary>
        /// This is of the request data node type, even though the property is named for the
        /// catalogue.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModelValueNode CurrentCatalogData
        {
            get { return this._currentCatalogData; }
            protected set { this._currentCatalogData = value; }
        }

        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNode CurrentCurrency
        {
            get { return this._currentCurrency; }
            protected set { this._currentCurrency = value; }
        }

        /// <summary>
        /// The reply division object is paired with CurrentReplyDivisionIdentifier, which this
        /// class never updates from it.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode CurrentReplyDivision
        {
            get { return this._currentReplyDivision; }
            protected set { this._currentReplyDivision = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentReplyDivisionIdentifier
        {
            get { return this._currentReplyDivisionIdentifier; }
            protected set { this._currentReplyDivisionIdentifier = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModelValueNode CurrentRequest
        {
            get { return this._currentRequest; }
            protected set { this._currentRequest = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode CurrentRequestDivision
        {
            get { return this._currentRequestDivision; }
            protected set { this._currentRequestDivision = value; }
        }

        /// <summary>
        /// This identifier is kept as a separate string node from CurrentRequestDivision.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrentRequestDivisionIdentifier
        {
            get { return this._currentRequestDivisionIdentifier; }
            protected set { this._currentRequestDivisionIdentifier = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModelValueNode CurrentStep
        {
            get { return this._currentStep; }
            protected set { this._currentStep = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode DivisionInformations
        {
            get { return this._divisionInformations; }
            protected set { this._divisionInformations = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNodeCollectionValueNode DocumentList
        {
            get { return this._documentList; }
            protected set { this._documentList = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DocumentName
        {
            get { return this._documentName; }
            protected set { this._documentName = value; }
        }

        /// <summary>
        /// This is the id of the edited lot. It is not in IsDirty, unlike EditingLot.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EditingLotId
        {
            get { return this._editingLotId; }
            protected set { this._editingLotId = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EvaluationModelKey
        {
            get { return this._evaluationModelKey; }
            protected set { this._evaluationModelKey = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FlatTreeClientId
        {
            get { return this._flatTreeClientId; }
            protected set { this._flatTreeClientId = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuestionnaireModelKey
        {
            get { return this._questionnaireModelKey; }
            protected set { this._questionnaireModelKey = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode QuestionsList
        {
            get { return this._questionsList; }
            protected set { this._questionsList = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuotationQuestionnaireModelKey
        {
            get { return this._quotationQuestionnaireModelKey; }
            protected set { this._quotationQuestionnaireModelKey = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode ReplyDataSheetType
        {
            get { return this._replyDataSheetType; }
            protected set { this._replyDataSheetType = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode ReplyDivisions
        {
            get { return this._replyDivisions; }
            protected set { this._replyDivisions = value; }
        }

        public virtual AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetTypeValueNode RequestDataSheetType
        {
            get { return this._requestDataSheetType; }
            protected set { this._requestDataSheetType = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode RequestDivisions
        {
            get { return this._requestDivisions; }
            protected set { this._requestDivisions = value; }
        }

        /// <summary>
        /// This Int64 node starts in its default state. Nothing here checks it against any supplier
        /// list.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SelectedPriceListSupplierId
        {
            get { return this._selectedPriceListSupplierId; }
            protected set { this._selectedPriceListSupplierId = value; }
        }

        /// <summary>
        /// This is the only reference property with a public setter and no initial value. Callers
        /// must set it before use, or they read null.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManager StepManager
        {
            get { return this._stepManager; }
            set { this._stepManager = value; }
        }

        // The active currencies (the catalogue's default currency select), a new collection on every call, out of the tree.
        public virtual Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNodeCollectionValueNode GetCurrenciesRefDataList()
        {
            // The collection is created locally and never passed to AddChildNode, so it takes no
            // part in the model tree or in IsDirty.
            Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNodeCollectionValueNode myCollection = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModelValueNodeCollectionValueNode();
            // The list comes from the CurrencyRefDataCache singleton on each call. The result
            // reflects the cache at call time, not a stored copy kept on the model.
            myCollection.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.GetAllActiveAsNodeList();
            // The caller owns the returned node. Calling again gives another node, not this one.
            return myCollection;
        }
    }
}
