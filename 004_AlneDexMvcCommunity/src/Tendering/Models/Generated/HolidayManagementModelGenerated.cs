/*
 * Defines the page model for holiday management and the generated wrapper, collection and
 * validator types around it. The constructor stores the initial action and perspective and names
 * the model's tree node. It then creates each search, paging, folder and custom-query child node,
 * registers it with AddChildNode and attaches a HolidayManagementModelValidator. IsDirty reports a
 * change when the base or any of those children is dirty, so it relies on every child field being
 * assigned during construction. Location reference data is not held as a child;
 * GetLocationRefDataList builds a fresh node from the LocationRefDataCache singleton on each call.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Model class for 'HolidayManagement' entity.
	/// \ingroup EntityModels
	/// Contains all value nodes and behaviors.
	/// </summary>
	[Serializable]
	public abstract class HolidayManagementModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null means no action was given; the InitAction getter fills it in on first read.
		/// </summary>
		private HolidayManagementInitActionEnum? _initAction;

		public HolidayManagementInitActionEnum InitAction
		{
			get
			{
				// A missing action falls back to Index and is written into the field, so later
				// reads return the stored Index without taking this branch again.
				if (!_initAction.HasValue)
				{
					_initAction = HolidayManagementInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set { _initAction = value; }
		}

		/// <summary>
		/// Unlike _initAction, a null here is never replaced: the getter reports Default on each
		/// read but leaves the field null until the setter or constructor assigns a value.
		/// </summary>
		private HolidayManagementPerspectiveEnum? _enumCurrentPerspective = null;

		/// <summary>
		/// Current perspective of the model.
		/// </summary>
		public HolidayManagementPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				    return HolidayManagementPerspectiveEnum.Default;

				return _enumCurrentPerspective.Value;
			}
			set { _enumCurrentPerspective = value; }
		}

		/// <summary>
		/// Either argument may be null; a null action then reads back as Index and a null
		/// perspective as Default.
		/// </summary>
		public HolidayManagementModelGenerated(HolidayManagementInitActionEnum? initAction, HolidayManagementPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// setup node name
			NodeIdentifier nodeId = new NodeIdentifier();
			// The owner is the instance under construction, so the identifier ties this node name
			// to this model object.
			nodeId.Name = "HolidayManagementModel";
			nodeId.Owner = this;
			NodeId = nodeId;

			// create all child nodes
			MatchingResult = new HolidayIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			// Each child is assigned through its protected setter and the same node object is
			// passed to AddChildNode, so the property and the tree refer to one node; IsDirty
			// dereferences all these fields and needs every one set here.
			this.AddChildNode(MatchingResult);
			SearchCriteria = new HolidayIndexedSearchQueryParametersModelValueNode();
			this.AddChildNode(SearchCriteria);
			DisplayAdvancedParams = new BooleanValueNode();
			this.AddChildNode(DisplayAdvancedParams);
			SearchExecuted = new BooleanValueNode();
			this.AddChildNode(SearchExecuted);
			PageNumber = new Int32ValueNode();
			this.AddChildNode(PageNumber);
			StartIndex = new Int32ValueNode();
			this.AddChildNode(StartIndex);
			EndIndex = new Int32ValueNode();
			this.AddChildNode(EndIndex);
			CurrentPagingStyle = new Int32ValueNode();
			this.AddChildNode(CurrentPagingStyle);
			CustomSearchMode = new BooleanValueNode();
			this.AddChildNode(CustomSearchMode);
			// The selected folder is a single node while ExtraFolders is a collection, and each is
			// its own child with separate dirty state.
			SelectedFolder = new FolderModelValueNode();
			this.AddChildNode(SelectedFolder);
			ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(ExtraFolders);
			// Custom query output is held as two children, rows in CustomQueryResult and column
			// definitions in CustomQueryColumns.
			CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryResult);
			CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryColumns);

			// Setup validator
			Validator = new HolidayManagementModelValidator();
		}

		/// <summary>
		/// Get all items as node list.
		/// Used for binding to views or displaying items in a collection context.
		/// </summary>
		public virtual LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
		{
			// The returned collection is neither stored on the model nor added as a child, so it
			// is rebuilt on every call and never counted by IsDirty.
			LocationRefDataModelValueNodeCollectionValueNode returnValue = new LocationRefDataModelValueNodeCollectionValueNode();
			returnValue.Value = LocationRefDataCache.Instance.GetAllAsNodeList();
			return returnValue;
		}

		private BooleanValueNode _displayAdvancedParams;

		/// <summary>
		/// Held as a node rather than a plain bool so it takes part in the tree and in dirty
		/// tracking; the protected setter lets only this class and subclasses replace it.
		/// </summary>
		public virtual BooleanValueNode DisplayAdvancedParams
		{
			get { return _displayAdvancedParams; }
			protected set { _displayAdvancedParams = value; }
		}

		private BooleanValueNode _searchExecuted;

		public virtual BooleanValueNode SearchExecuted
		{
			get { return _searchExecuted; }
			protected set { _searchExecuted = value; }
		}

		private Int32ValueNode _pageNumber;

		/// <summary>
		/// PageNumber, StartIndex, EndIndex and CurrentPagingStyle each start as a fresh
		/// Int32ValueNode; no value is set or range-checked for them in this class.
		/// </summary>
		public virtual Int32ValueNode PageNumber
		{
			get { return _pageNumber; }
			protected set { _pageNumber = value; }
		}

		private Int32ValueNode _startIndex;

		public virtual Int32ValueNode StartIndex
		{
			get { return _startIndex; }
			protected set { _startIndex = value; }
		}

		private Int32ValueNode _endIndex;

		public virtual Int32ValueNode EndIndex
		{
			get { return _endIndex; }
			protected set { _endIndex = value; }
		}

		private Int32ValueNode _currentPagingStyle;

		public virtual Int32ValueNode CurrentPagingStyle
		{
			get { return _currentPagingStyle; }
			protected set { _currentPagingStyle = value; }
		}

		private BooleanValueNode _customSearchMode;

		public virtual BooleanValueNode CustomSearchMode
		{
			get { return _customSearchMode; }
			protected set { _customSearchMode = value; }
		}

		private FolderModelValueNode _selectedFolder;

		public virtual FolderModelValueNode SelectedFolder
		{
			get { return _selectedFolder; }
			protected set { _selectedFolder = value; }
		}

		private FolderModelValueNodeCollectionValueNode _extraFolders;

		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
		{
			get { return _extraFolders; }
			protected set { _extraFolders = value; }
		}

		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;

		public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{
			get { return _customQueryResult; }
			protected set { _customQueryResult = value; }
		}

		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

		public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{
			get { return _customQueryColumns; }
			protected set { _customQueryColumns = value; }
		}

		public override bool IsDirty
		{
			get
			{
				// Evaluation stops at the first dirty part, base first; a child added in the
				// constructor must also be listed here or edits to it will not mark the model
				// dirty.
				return base.IsDirty ||
				    _matchingResult.IsDirty ||
				    _searchCriteria.IsDirty ||
				    _displayAdvancedParams.IsDirty ||
				    _searchExecuted.IsDirty ||
				    _pageNumber.IsDirty ||
				    _startIndex.IsDirty ||
				    _endIndex.IsDirty ||
				    _currentPagingStyle.IsDirty ||
				    _customSearchMode.IsDirty ||
				    _selectedFolder.IsDirty ||
				    _extraFolders.IsDirty ||
				    _customQueryResult.IsDirty ||
				    _customQueryColumns.IsDirty;
			}
		}

		private HolidayIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;

		/// <summary>
		/// Created and added as the first child in the constructor, ahead of SearchCriteria.
		/// </summary>
		public virtual HolidayIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
			get { return _matchingResult; }
			protected set { _matchingResult = value; }
		}

		private HolidayIndexedSearchQueryParametersModelValueNode _searchCriteria;

		public virtual HolidayIndexedSearchQueryParametersModelValueNode SearchCriteria
		{
			get { return _searchCriteria; }
			protected set { _searchCriteria = value; }
		}

		private List<string> availableScreenCodes;
	}

	/// <summary>
	/// Model value node class for 'HolidayManagement' entity.
	/// \ingroup EntityModels
	/// Represents a value node entity.
	/// </summary>
	[Serializable]
	public abstract class HolidayManagementModelValueNodeGenerated :
	    MVCModelValueNodeBase<HolidayManagementModel>
	{
		/// <summary>
		/// The parameterless form builds an empty node; the other overload hands the given model to
		/// the base constructor.
		/// </summary>
		public HolidayManagementModelValueNodeGenerated() { }

		public HolidayManagementModelValueNodeGenerated(HolidayManagementModel value)
		    : base(value) { }
	}

	/// <summary>
	/// Model collection node class for 'HolidayManagement' entity.
	/// \ingroup EntityModels
	/// Represents an unordered collection.
	/// </summary>
	[Serializable]
	public abstract class HolidayManagementModelCollectionGenerated :
	    NodeBase<HolidayManagementModel> { }

	/// <summary>
	/// Model value node collection class for 'HolidayManagement' entity.
	/// \ingroup EntityModels
	/// Represents an ordered collection.
	/// </summary>
	[Serializable]
	public abstract class HolidayManagementModelValueNodeCollectionValueNodeGenerated :
	    MVCModelValueNodeCollectionBase<
	        HolidayManagementModelValueNode, HolidayManagementModel> { }

	/// <summary>
	/// Model class for 'HolidayManagement' entity.
	/// \ingroup EntityModels
	/// Validator class.
	/// </summary>
	[Serializable]
	public abstract class HolidayManagementModelValidatorGenerated
	    : NodeValidator<HolidayManagementModel>
	{
		/// <summary>
		/// Performs no checks and returns true, so every HolidayManagementModel passes unless a
		/// subclass overrides OnValidate; the derived HolidayManagementModelValidator does not.
		/// </summary>
		protected override bool OnValidate(HolidayManagementModel node)
		{
			bool isValid = true;

			return isValid;
		}
	}
}
