/*
 * Holds the state of a TSA provider management screen as a tree of typed value nodes, such as
 * SearchCriteria, MatchingResult, PageNumber, SelectedFolder, CustomQueryResult and
 * TimeStampModess. The constructor stores the optional init action and perspective, names this
 * node, creates each child and attaches it with AddChildNode, then installs the validator. Outside
 * code can read the child nodes but not replace them. IsDirty reports a change when the base node
 * or any of the fifteen children is dirty. InitAction and CurrentPerspective fall back to Index
 * and Default when no value was given.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Common;


#pragma warning disable 109
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    [Serializable]
    public abstract class TSAProviderManagementModelGenerated : MVCInstanceModelBase
    {

		#region Constructors
	    /// <summary>
	    /// Both arguments may be null; they are stored as given and the property getters supply
	    /// defaults later. The children are assigned through the virtual property setters, so an
	    /// override in a derived class runs here, before that class's own constructor body.
	    /// </summary>
	    public TSAProviderManagementModelGenerated(TSAProviderManagementInitActionEnum? initAction, TSAProviderManagementPerspectiveEnum? initPerspective)
        {
			this._initAction=initAction;
			this._enumCurrentPerspective=initPerspective;

            // The identifier gets its name and its Owner back-reference to this instance before
            // any child is attached.
            NodeIdentifier nodeId__loc_4 = new NodeIdentifier();
            nodeId__loc_4.Name = "TSAProviderManagementModel";
            nodeId__loc_4.Owner = this;
            base.NodeId = nodeId__loc_4;
			// Each child is attached right after it is created. Every backing field must be
			// non-null once the constructor finishes, because IsDirty dereferences all fifteen
			// without a null check.
			this.MatchingResult = new AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.MatchingResult);
			this.SearchCriteria = new AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryParametersModelValueNode();
			this.AddChildNode(this.SearchCriteria);
			this.DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.DisplayAdvancedParams);
			this.SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.SearchExecuted);
			this.PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.PageNumber);
			this.StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.StartIndex);
			this.EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.EndIndex);
			this.CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			this.AddChildNode(this.CurrentPagingStyle);
			this.CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(this.CustomSearchMode);
			this.SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			this.AddChildNode(this.SelectedFolder);
			this.TimeStampModess = new AlneDex.Mvc.Community.Tsaproxy.Models.TimeStampModesValueNodeCollection();
			this.AddChildNode(this.TimeStampModess);
			this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(this.ExtraFolders);
			this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryResult);
			this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryColumns);
			this.Default = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(this.Default);
			// The validator is set last, after all the children exist.
			this.Validator = new AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementModelValidator();
        }
		#endregion
        #region Properties

		/// <summary>
		/// Stays null until it is set or first read; the InitAction getter then fills it in.
		/// </summary>
		private TSAProviderManagementInitActionEnum? _initAction;
		
        /// <summary>
        /// Reading with no stored action writes Index into the field, so later reads keep returning
        /// Index. Example: constructed with null, the first get stores and returns Index. The
        /// setter takes a non-nullable value, so the field cannot be cleared back to null from
        /// outside.
        /// </summary>
        public TSAProviderManagementInitActionEnum InitAction
        {
			get 
			{
			    if(!_initAction.HasValue)
					_initAction = TSAProviderManagementInitActionEnum.Index;
				return _initAction.Value;
			}
			set 
			{
				this._initAction = value;
			}			
        }

		private TSAProviderManagementPerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// Unlike InitAction, the getter returns Default without storing it, so the field stays
        /// null until the setter is called.
        /// </summary>
        public TSAProviderManagementPerspectiveEnum CurrentPerspective
        {
			get 
			{

				if (!_enumCurrentPerspective.HasValue)
					return TSAProviderManagementPerspectiveEnum.Default;
				return _enumCurrentPerspective.Value;
			}
			set 
			{
				this._enumCurrentPerspective = value;
			}			
        }
		
		
		
		private List<string> availableScreenCodes;
		
		/// <summary>
		/// IsDirty reads these backing fields directly rather than the virtual properties, so
		/// overriding a property does not change what IsDirty checks.
		/// </summary>
		private AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		private AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryParametersModelValueNode _searchCriteria;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		private AlneDex.Mvc.Community.Tsaproxy.Models.TimeStampModesValueNodeCollection _timeStampModess;
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _default;

        /// <summary>
        /// The protected setter only swaps the field. It does not call AddChildNode, so a node
        /// assigned after construction is not attached the way the constructor attaches the
        /// original.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
			get { return this._matchingResult; }
			protected set { this._matchingResult = value; }
        }

        public virtual AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryParametersModelValueNode SearchCriteria
        {
			get { return this._searchCriteria; }
			protected set { this._searchCriteria = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams
        {
			get { return this._displayAdvancedParams; }
			protected set { this._displayAdvancedParams = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted
        {
			get { return this._searchExecuted; }
			protected set { this._searchExecuted = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
        {
			get { return this._pageNumber; }
			protected set { this._pageNumber = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
        {
			get { return this._startIndex; }
			protected set { this._startIndex = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
        {
			get { return this._endIndex; }
			protected set { this._endIndex = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle
        {
			get { return this._currentPagingStyle; }
			protected set { this._currentPagingStyle = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode
        {
			get { return this._customSearchMode; }
			protected set { this._customSearchMode = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
        {
			get { return this._selectedFolder; }
			protected set { this._selectedFolder = value; }
        }

        public virtual AlneDex.Mvc.Community.Tsaproxy.Models.TimeStampModesValueNodeCollection TimeStampModess
        {
			get { return this._timeStampModess; }
			protected set { this._timeStampModess = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
        {
			get { return this._extraFolders; }
			protected set { this._extraFolders = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
			get { return this._customQueryResult; }
			protected set { this._customQueryResult = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
			get { return this._customQueryColumns; }
			protected set { this._customQueryColumns = value; }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Default
        {
			get { return this._default; }
			protected set { this._default = value; }
        }

        /// <summary>
        /// The short-circuit OR stops at the first dirty node, checking base.IsDirty first and then
        /// the children in declaration order. Example: if only PageNumber is dirty, the base and
        /// the four nodes before it are checked, true is returned, and the remaining ten are never
        /// read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty  
                         || this._matchingResult.IsDirty 
                         || this._searchCriteria.IsDirty 
                         || this._displayAdvancedParams.IsDirty 
                         || this._searchExecuted.IsDirty 
                         || this._pageNumber.IsDirty 
                         || this._startIndex.IsDirty 
                         || this._endIndex.IsDirty 
                         || this._currentPagingStyle.IsDirty 
                         || this._customSearchMode.IsDirty 
                         || this._selectedFolder.IsDirty 
                         || this._timeStampModess.IsDirty 
                         || this._extraFolders.IsDirty 
                         || this._customQueryResult.IsDirty 
                         || this._customQueryColumns.IsDirty 
                         || this._default.IsDirty 
						 ;
            }
        }
		
        #endregion
    }
}
#pragma warning restore 109
