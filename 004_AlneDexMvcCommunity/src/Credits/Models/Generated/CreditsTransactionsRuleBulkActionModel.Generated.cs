/*
 * Holds the state of the credit transaction-rule bulk-action screen as a tree of value nodes:
 * matching results, the selected result ids, search criteria, lookup lists for pack and rule
 * types, paging values and a sort order. The constructor builds each child node, registers it
 * under the model and names the model's NodeIdentifier. IsDirty then combines the model's own flag
 * with the flag of each child. InitAction and CurrentPerspective wrap nullable fields with
 * fallback values, and the base validator, value-node and collection types tie the model into the
 * tree framework.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.CSLA.UIUtils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ModelAdapters;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Receiver;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
    [Serializable]
    public abstract class CreditsTransactionsRuleBulkActionModelGenerated
        : MVCInstanceModelBase

    {

        #region Constructors
        /// <summary>
        /// Every child field is assigned here before anything can read IsDirty, which dereferences
        /// them without null checks. Children are added in a fixed order: results, selection,
        /// criteria, lookups, display flag, paging, sort order.
        /// </summary>
        public CreditsTransactionsRuleBulkActionModelGenerated(CreditsTransactionsRuleBulkActionInitActionEnum? initAction, CreditsTransactionsRuleBulkActionPerspectiveEnum? initPerspective)
        {
            _enumCurrentPerspective = initPerspective;
            _initAction = initAction;
            NodeIdentifier tmp = new NodeIdentifier();
            tmp.Name = "CreditsTransactionsRuleBulkActionModel";
            // Owner points back at this model so the identifier can be traced to the node it
            // names.
            tmp.Owner = this;
            NodeId = tmp;
            MatchingResults = new CreditsTransactionsRuleSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(MatchingResults);
            SelectedMatchingResults = new Int64ValueNodeCollection();
            this.AddChildNode(SelectedMatchingResults);
            SearchCriteria = new CreditsTransactionsRuleSearchQueryParametersModelValueNode();
            this.AddChildNode(SearchCriteria);
            CreditPackTypes = new CreditPackTypeValueNodeCollection();
            this.AddChildNode(CreditPackTypes);
            CreditTransactionsRuleTypes = new CreditsTransactionsRuleTransactionTypeValueNodeCollection();
            this.AddChildNode(CreditTransactionsRuleTypes);
            DisplayAdvancedParameters = new BooleanValueNode();
            this.AddChildNode(DisplayAdvancedParameters);
            StartIndex = new Int32ValueNode();
            this.AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            this.AddChildNode(EndIndex);
            PageNumber = new Int32ValueNode();
            this.AddChildNode(PageNumber);
            MatchingResultsFIdSortOrder = new StringValueNode();
            this.AddChildNode(MatchingResultsFIdSortOrder);
            // The validator is created last, after all children exist.
            Validator = new CreditsTransactionsRuleBulkActionModelValidator();
        }

        #endregion

        #region Properties

        #region InitAction
        /// <summary>
        /// The first read stores Activate into _initAction when none was given, so later reads
        /// return that stored value rather than recomputing a fallback.
        /// </summary>
        public CreditsTransactionsRuleBulkActionInitActionEnum InitAction
        {
            get
            {
                if (_initAction.HasValue == false)
                {
                    // Initialize using default value
                    _initAction = CreditsTransactionsRuleBulkActionInitActionEnum.Activate;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        #endregion

        #region CurrentPerspective
        /// <summary>
        /// Current presentation mode, that defines how the data is presented,
        /// used when only one presentation is necessary.
        /// </summary>
        public CreditsTransactionsRuleBulkActionPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the fallback is returned without being stored, so
                // _enumCurrentPerspective stays null until something sets it.
                if (_enumCurrentPerspective.HasValue == false)
                {
                    return CreditsTransactionsRuleBulkActionPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        #endregion
        #region MatchingResults      
        public virtual CreditsTransactionsRuleSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResults
        {
            get { return _matchingResults; }
            // The protected setter only swaps the field and does not call AddChildNode. A node
            // assigned this way is not added as a child, yet IsDirty reads it from then on. The
            // other node properties below follow the same pattern.
            protected set { _matchingResults = value; }
        }
        #endregion
         #region SelectedMatchingResults      
        /// <summary>
        /// Collection of Int64 nodes for the selected results.
        /// </summary>
        public virtual Int64ValueNodeCollection SelectedMatchingResults
        {
            get { return _selectedMatchingResults; }
            protected set { _selectedMatchingResults = value; }
        }
        #endregion
         #region SearchCriteria      
        public virtual CreditsTransactionsRuleSearchQueryParametersModelValueNode SearchCriteria
        {
            get { return _searchCriteria; }
            protected set { _searchCriteria = value; }
        }
        #endregion
         #region CreditPackTypes      
        public virtual CreditPackTypeValueNodeCollection CreditPackTypes
        {
            get { return _creditPackTypes; }
            protected set { _creditPackTypes = value; }
        }
        #endregion
         #region CreditTransactionsRuleTypes      
        public virtual CreditsTransactionsRuleTransactionTypeValueNodeCollection CreditTransactionsRuleTypes
        {
            get { return _creditTransactionsRuleTypes; }
            protected set { _creditTransactionsRuleTypes = value; }
        }
        #endregion
         #region DisplayAdvancedParameters      
        /// <summary>
        /// A Boolean node for whether the advanced search parameters are shown.
        /// </summary>
        public virtual BooleanValueNode DisplayAdvancedParameters
        {
            get { return _displayAdvancedParameters; }
            protected set { _displayAdvancedParameters = value; }
        }
        #endregion
         #region StartIndex      
        /// <summary>
        /// StartIndex, EndIndex and PageNumber are separate Int32 nodes, and this class does not
        /// keep them consistent with one another.
        /// </summary>
        public virtual Int32ValueNode StartIndex
        {
            get { return _startIndex; }
            protected set { _startIndex = value; }
        }
        #endregion
         #region EndIndex      
        public virtual Int32ValueNode EndIndex
        {
            get { return _endIndex; }
            protected set { _endIndex = value; }
        }
        #endregion
         #region PageNumber      
        public virtual Int32ValueNode PageNumber
        {
            get { return _pageNumber; }
            protected set { _pageNumber = value; }
        }
        #endregion
         #region MatchingResultsFIdSortOrder      
        /// <summary>
        /// A string node for the sort order applied to MatchingResults.
        /// </summary>
        public virtual StringValueNode MatchingResultsFIdSortOrder
        {
            get { return _matchingResultsFIdSortOrder; }
            protected set { _matchingResultsFIdSortOrder = value; }
        }
        #endregion
        
        #region Dirty Flag
        /// <summary>
        /// Indicates if this instance or any child node is dirty. That means that a value has been changed and action must be performed (no change if a value has been assigned the same value).
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                // The check stops at the first dirty flag it finds. For example, a change to
                // PageNumber alone makes the whole model dirty even when base.IsDirty is false.
                return base.IsDirty
                    || _matchingResults.IsDirty
                    || _selectedMatchingResults.IsDirty
                    || _searchCriteria.IsDirty
                    || _creditPackTypes.IsDirty
                    || _creditTransactionsRuleTypes.IsDirty
                    || _displayAdvancedParameters.IsDirty
                    || _startIndex.IsDirty
                    || _endIndex.IsDirty
                    || _pageNumber.IsDirty
                    || _matchingResultsFIdSortOrder.IsDirty
                ;
            }
        }
        #endregion
        #endregion
        #region Declarations

        #region InitAction
        /// <summary>
        /// Null until set through the constructor, the setter or the first InitAction read.
        /// </summary>
        private CreditsTransactionsRuleBulkActionInitActionEnum? _initAction = null;
        #endregion
        #region CurrentPerspective
        /// <summary>
        /// Null means no perspective was chosen, and CurrentPerspective then reports Default.
        /// </summary>
        private CreditsTransactionsRuleBulkActionPerspectiveEnum? _enumCurrentPerspective = null;
        #endregion
        #region MatchingResults
        private CreditsTransactionsRuleSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResults;

        #endregion
        #region SelectedMatchingResults
        private Int64ValueNodeCollection _selectedMatchingResults;

        #endregion
        #region SearchCriteria
        private CreditsTransactionsRuleSearchQueryParametersModelValueNode _searchCriteria;

        #endregion
        #region CreditPackTypes
        private CreditPackTypeValueNodeCollection _creditPackTypes;

        #endregion
        #region CreditTransactionsRuleTypes
        private CreditsTransactionsRuleTransactionTypeValueNodeCollection _creditTransactionsRuleTypes;

        #endregion
        #region DisplayAdvancedParameters
        private BooleanValueNode _displayAdvancedParameters;

        #endregion
        #region StartIndex
        private Int32ValueNode _startIndex;

        #endregion
        #region EndIndex
        private Int32ValueNode _endIndex;

        #endregion
        #region PageNumber
        private Int32ValueNode _pageNumber;

        #endregion
        #region MatchingResultsFIdSortOrder
        private StringValueNode _matchingResultsFIdSortOrder;

        #endregion
        #endregion
    }

    #region Validator

    [Serializable()]
    public abstract class CreditsTransactionsRuleBulkActionModelValidatorGenerated
        : NodeValidator<CreditsTransactionsRuleBulkActionModel>
    {
        /// <summary>
        /// Performs no checks and returns true for every node, including null.
        /// </summary>
        protected override bool OnValidate(CreditsTransactionsRuleBulkActionModel node)
        {
            Boolean result = true;
            return result;
        }
    }
    #endregion
    #region ValueNode
    /// <summary>
    /// Generic value-node base that wraps one bulk-action model.
    /// </summary>
    [Serializable()]
    public abstract class CreditsTransactionsRuleBulkActionModelValueNodeGenerated
        : MVCModelValueNodeBase<CreditsTransactionsRuleBulkActionModel>
    {
        public CreditsTransactionsRuleBulkActionModelValueNodeGenerated()
            : base() { }

        public CreditsTransactionsRuleBulkActionModelValueNodeGenerated(CreditsTransactionsRuleBulkActionModel value)
            : base(value) { }
    }
    #endregion
    #region Collection
    /// <summary>
    /// Node whose children are bulk-action models.
    /// </summary>
    [Serializable()]
    public abstract class
        CreditsTransactionsRuleBulkActionModelCollectionGenerated
        : NodeBase<CreditsTransactionsRuleBulkActionModel>
    {
    }
    #endregion
    #region CollectionValueNode
    /// <summary>
    /// Collection base typed on both the item value node and the model it wraps.
    /// </summary>
    [Serializable()]
    public abstract class CreditsTransactionsRuleBulkActionModelValueNodeCollectionValueNodeGenerated
        : MVCModelValueNodeCollectionBase<CreditsTransactionsRuleBulkActionModelValueNode, CreditsTransactionsRuleBulkActionModel>
    {
    }
    #endregion
}
