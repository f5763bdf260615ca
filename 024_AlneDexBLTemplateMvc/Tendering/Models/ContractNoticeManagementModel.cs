// Stand-in for the product's own generated code (not in the first commit): the model of the business-line ContractNoticeManagement screen.
// Its controller searches with part 004's contract indexed search models (criteria and result rows); the other nodes are those of the
// part 004 screen of the same name, each one the controller reads, built as the part's other generated models are.
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Holds the contract notice management screen's state as a tree of value nodes rooted at this
    /// instance. The constructor creates every node and registers it as a child, the two enum
    /// properties turn unset values into defaults when read, and IsDirty combines the base model's
    /// flag with those of all seventeen nodes. Serializable allows binary serialization of an
    /// instance, which also requires the type of every field, the node types included, to be
    /// serializable.
    /// </summary>
    [Serializable]
    public class ContractNoticeManagementModel : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no init action was given. The InitAction getter replaces it with Index on the
        /// first read and stores that value.
        /// </summary>
        private ContractNoticeManagementInitActionEnum? _initAction;
        /// <summary>
        /// Null means no perspective was given. CurrentPerspective reads it as Default but leaves
        /// the field null.
        /// </summary>
        private ContractNoticeManagementPerspectiveEnum? _enumCurrentPerspective;

        /// <summary>
        /// Both arguments may be null and are stored as given, so the defaults are decided later by
        /// the getters, not here.
        /// </summary>
        public ContractNoticeManagementModel(ContractNoticeManagementInitActionEnum? initAction, ContractNoticeManagementPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // Names this root node and points its identifier back at this instance.
            NodeId = new NodeIdentifier
            {
                Name = "ContractNoticeManagementModel",
                Owner = this
            };

            // Each node is created and at once registered with AddChildNode, so once construction
            // ends every node property below is non-null and is one of the model's children. A new
            // node needs a property, both constructor steps and a term in IsDirty.
            MatchingResult = new ContractIndexedSearchQueryQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(MatchingResult);
            SearchCriteria = new ContractIndexedSearchQueryQueryParametersModelValueNode();
            AddChildNode(SearchCriteria);
            DisplayAdvancedParams = new BooleanValueNode();
            AddChildNode(DisplayAdvancedParams);
            SearchExecuted = new BooleanValueNode();
            AddChildNode(SearchExecuted);
            // PageNumber, StartIndex, EndIndex and CurrentPagingStyle are plain Int32 nodes.
            // Nothing in this class keeps them consistent with each other or with the rows in
            // MatchingResult.
            PageNumber = new Int32ValueNode();
            AddChildNode(PageNumber);
            StartIndex = new Int32ValueNode();
            AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            AddChildNode(EndIndex);
            CurrentPagingStyle = new Int32ValueNode();
            AddChildNode(CurrentPagingStyle);
            CustomSearchMode = new BooleanValueNode();
            AddChildNode(CustomSearchMode);
            SelectedFolder = new FolderModelValueNode();
            AddChildNode(SelectedFolder);
            MainCategoryText = new StringValueNode();
            AddChildNode(MainCategoryText);
            MainCategoryAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
            AddChildNode(MainCategoryAutoCompleteDatasource);
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            AddChildNode(ExtraFolders);
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryResult);
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryColumns);
            ProcedureProfiles = new PPCatalogNamesDistinctQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(ProcedureProfiles);
            SelectedCompanyCodes = new GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(SelectedCompanyCodes);
        }

        /// <summary>
        /// Example: in a model built with a null init action, the first read returns Index and also
        /// stores Index in _initAction, so later reads see a stored value until a set replaces it.
        /// </summary>
        public ContractNoticeManagementInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = ContractNoticeManagementInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

        /// <summary>
        /// Unlike InitAction, this getter never writes back. With a null field, every read returns
        /// Default and the field stays null until the setter runs.
        /// </summary>
        public ContractNoticeManagementPerspectiveEnum CurrentPerspective
        {
            get { return _enumCurrentPerspective ?? ContractNoticeManagementPerspectiveEnum.Default; }
            set { _enumCurrentPerspective = value; }
        }

        /// <summary>
        /// The setters are protected, so outside code can change what a node holds but not which
        /// node the property returns. A node that a derived class swaps in was not registered by
        /// the constructor's AddChildNode calls.
        /// </summary>
        public virtual ContractIndexedSearchQueryQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get; protected set; }
        public virtual ContractIndexedSearchQueryQueryParametersModelValueNode SearchCriteria { get; protected set; }
        public virtual BooleanValueNode DisplayAdvancedParams { get; protected set; }
        public virtual BooleanValueNode SearchExecuted { get; protected set; }
        public virtual Int32ValueNode PageNumber { get; protected set; }
        public virtual Int32ValueNode StartIndex { get; protected set; }
        public virtual Int32ValueNode EndIndex { get; protected set; }
        public virtual Int32ValueNode CurrentPagingStyle { get; protected set; }
        public virtual BooleanValueNode CustomSearchMode { get; protected set; }
        public virtual FolderModelValueNode SelectedFolder { get; protected set; }
        public virtual StringValueNode MainCategoryText { get; protected set; }
        public virtual KeyValuePairModelValueNodeCollectionValueNode MainCategoryAutoCompleteDatasource { get; protected set; }
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders { get; protected set; }
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { get; protected set; }
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { get; protected set; }
        public virtual PPCatalogNamesDistinctQueryResultSetModelValueNodeCollectionValueNode ProcedureProfiles { get; protected set; }
        public virtual GetCompaniesInSearchViewByCodesQueryResultSetModelValueNodeCollectionValueNode SelectedCompanyCodes { get; protected set; }

        /// <summary>
        /// True when the base model or any of the seventeen nodes reports a change. The || chain
        /// stops at the first dirty node, and a node left out of the chain never makes the model
        /// dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || MatchingResult.IsDirty || SearchCriteria.IsDirty || DisplayAdvancedParams.IsDirty || SearchExecuted.IsDirty
                    || PageNumber.IsDirty || StartIndex.IsDirty || EndIndex.IsDirty || CurrentPagingStyle.IsDirty || CustomSearchMode.IsDirty
                    || SelectedFolder.IsDirty || MainCategoryText.IsDirty || MainCategoryAutoCompleteDatasource.IsDirty || ExtraFolders.IsDirty
                    || CustomQueryResult.IsDirty || CustomQueryColumns.IsDirty || ProcedureProfiles.IsDirty || SelectedCompanyCodes.IsDirty;
            }
        }
    }
}
