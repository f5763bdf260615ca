/*
 * Holds the state of a credit-pack management page as a tree of value nodes: matching search
 * results, search criteria, lists of pack types and states, an advanced-parameters flag, paging
 * values and a sort order. The constructor records the optional initial action and perspective,
 * names the node, creates each of the ten child nodes and registers it with AddChildNode, then
 * attaches the validator. IsDirty reports a change when the base or any child reports one. A new
 * child must therefore be created and registered in the constructor and also added to the IsDirty
 * check.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extender.AccessExtender;
using Fenlalio.CommonLibrary.Extender.AccessExtender.AccessControlModels;
using Fenlalio.CommonLibrary.Extender.IndicesExtender;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ActionExecutor;
using Fenlalio.CommonLibrary.MvcLib.Tools;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.DocumentManager.Mvc.Models;
using Fenlalio.DocumentsManager.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Models;

namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
    /// <summary>
    /// Each child node is reached through a virtual property with a protected setter, so only this
    /// class and derived classes can swap a node; callers change values inside the nodes instead.
    /// </summary>
    [Serializable]
    public abstract class CreditPackManagementModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Holds the constructor's argument, which may be null until the getter first reads it.
        /// </summary>
        private CreditPackManagementInitActionEnum? _initAction;
        public CreditPackManagementInitActionEnum InitAction
        {
            // When the field is null the getter stores Index in it and returns that, so after the
            // first read the field is no longer null; for example, a model built with a null
            // initAction reports Index and keeps Index in the field from then on.
            get { return _initAction ?? (_initAction = CreditPackManagementInitActionEnum.Index).Value; }
            set { _initAction = value; }
        }

        private CreditPackManagementPerspectiveEnum? _enumCurrentPerspective = default(CreditPackManagementPerspectiveEnum?);

        public CreditPackManagementPerspectiveEnum CurrentPerspective
        {
            // Unlike the action, a missing perspective is never stored: each read returns Default
            // while the field is null, and the field stays null until the setter or the
            // constructor gives it a value.
            get { return _enumCurrentPerspective ?? CreditPackManagementPerspectiveEnum.Default ; }
            set
            {
                _enumCurrentPerspective = value;
                
            }
        }

        /// <summary>
        /// Matching Results
        /// </summary>
        private CreditPackSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResults;

        /// <summary>
        /// Matching Results
        /// </summary>
        public virtual CreditPackSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResults
        {
            get { return _matchingResults; }
            // Assigning null here is tolerated by IsDirty, which skips null children.
            protected set { _matchingResults = value; }
        }

        /// <summary>
        /// Search Criteria
        /// </summary>
        private CreditPackSearchQueryParametersModelValueNode _searchCriteria;

        /// <summary>
        /// Search Criteria
        /// </summary>
        public virtual CreditPackSearchQueryParametersModelValueNode SearchCriteria
        {
            get { return _searchCriteria; }
            protected set { _searchCriteria = value; }
        }

        /// <summary>
        /// Credit Pack Types
        /// </summary>
        private CreditPackTypeValueNodeCollection _creditPackTypes;

        /// <summary>
        /// Credit Pack Types
        /// </summary>
        public virtual CreditPackTypeValueNodeCollection CreditPackTypes
        {
            get { return _creditPackTypes; }
            protected set { _creditPackTypes = value; }
        }

        /// <summary>
        /// Credit Pack States
        /// </summary>
        private BaseStateValueNodeCollection _creditPackStates;

        /// <summary>
        /// Credit Pack States
        /// </summary>
        public virtual BaseStateValueNodeCollection CreditPackStates
        {
            get { return _creditPackStates; }
            protected set { _creditPackStates = value; }
        }

        /// <summary>
        /// Display Advanced Parameters
        /// </summary>
        private BooleanValueNode _displayAdvancedParameters;

        /// <summary>
        /// Display Advanced Parameters
        /// </summary>
        public virtual BooleanValueNode DisplayAdvancedParameters
        {
            get { return _displayAdvancedParameters; }
            protected set { _displayAdvancedParameters = value; }
        }

        /// <summary>
        /// StartIndex
        /// </summary>
        private Int32ValueNode _startIndex;

        /// <summary>
        /// StartIndex
        /// </summary>
        public virtual Int32ValueNode StartIndex
        {
            get { return _startIndex; }
            protected set { _startIndex = value; }
        }

        /// <summary>
        /// EndIndex
        /// </summary>
        private Int32ValueNode _endIndex;

        /// <summary>
        /// EndIndex
        /// </summary>
        public virtual Int32ValueNode EndIndex
        {
            get { return _endIndex; }
            protected set { _endIndex = value; }
        }

        /// <summary>
        /// PageNumber
        /// </summary>
        private Int32ValueNode _pageNumber;

        /// <summary>
        /// PageNumber
        /// </summary>
        public virtual Int32ValueNode PageNumber
        {
            get { return _pageNumber; }
            protected set { _pageNumber = value; }
        }

        /// <summary>
        /// Current paging style
        /// </summary>
        private Int32ValueNode _currentPagingStyle;

        /// <summary>
        /// Current paging style
        /// </summary>
        public virtual Int32ValueNode CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            protected set { _currentPagingStyle = value; }
        }

        /// <summary>
        /// Matching Results Sort Order
        /// </summary>
        private StringValueNode _matchingResultsSortOrder;

        /// <summary>
        /// Matching Results Sort Order
        /// </summary>
        public virtual StringValueNode MatchingResultsSortOrder
        {
            get { return _matchingResultsSortOrder; }
            protected set { _matchingResultsSortOrder = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // Each child is tested for null first because the protected setters can replace a
                // node with null. The fields are read directly, so any override of the virtual
                // properties is not consulted here.
                return base.IsDirty
                       || (_matchingResults != null && _matchingResults.IsDirty)
                       || (_searchCriteria != null && _searchCriteria.IsDirty)
                       || (_creditPackTypes != null && _creditPackTypes.IsDirty)
                       || (_creditPackStates != null && _creditPackStates.IsDirty)
                       || (_displayAdvancedParameters != null && _displayAdvancedParameters.IsDirty)
                       || (_startIndex != null && _startIndex.IsDirty)
                       || (_endIndex != null && _endIndex.IsDirty)
                       || (_pageNumber != null && _pageNumber.IsDirty)
                       || (_currentPagingStyle != null && _currentPagingStyle.IsDirty)
                       || (_matchingResultsSortOrder != null && _matchingResultsSortOrder.IsDirty)
                           ;
            }
        }

        /// <summary>
        /// Constructor for CreditPackManagementModelGenerated
        /// </summary>
        public CreditPackManagementModelGenerated(CreditPackManagementInitActionEnum? initAction , CreditPackManagementPerspectiveEnum? initPerspective)
        {
            // Either argument may be null; InitAction then falls back to Index and
            // CurrentPerspective to Default when read.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The node identifier is set, with this model as owner, before any child is added.
            NodeId = new NodeIdentifier { Name = "CreditPackManagementModel", Owner = this };
            // Each child is created and passed to AddChildNode in property order, so the children
            // are registered in that order. Because the assignments go through virtual setters, an
            // override in a derived class runs before that class's own constructor body.
            MatchingResults = new CreditPackSearchQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(MatchingResults);
            SearchCriteria = new CreditPackSearchQueryParametersModelValueNode();
            AddChildNode(SearchCriteria);
            CreditPackTypes = new CreditPackTypeValueNodeCollection();
            AddChildNode(CreditPackTypes);
            CreditPackStates = new BaseStateValueNodeCollection();
            AddChildNode(CreditPackStates);
            DisplayAdvancedParameters = new BooleanValueNode();
            AddChildNode(DisplayAdvancedParameters);
            StartIndex = new Int32ValueNode();
            AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            AddChildNode(EndIndex);
            PageNumber = new Int32ValueNode();
            AddChildNode(PageNumber);
            CurrentPagingStyle = new Int32ValueNode();
            AddChildNode(CurrentPagingStyle);
            MatchingResultsSortOrder = new StringValueNode();
            AddChildNode(MatchingResultsSortOrder);
            // The validator is assigned after every child exists. Its inherited OnValidate returns
            // true for every model.
            Validator = new CreditPackManagementModelValidator();
        }

    }
}
