/*
 * Defines the abstract base for a tendering procedure-request management screen model, built as a
 * tree of value nodes. The nodes hold search criteria and results, paging values, folder
 * selection, custom query rows and columns, and a document identifier. The constructor creates
 * every child node, registers each one through AddChildNode, names the root node and attaches a
 * validator. IsDirty combines the base flag with each child's flag, so every child field must hold
 * a node once construction ends. The initial action and the perspective are kept outside the node
 * tree, as plain nullable enum fields with fallback values. Companion abstract classes supply the
 * validator, a value-node wrapper and collection bases that the concrete types extend.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// Abstract: only the concrete ProcedureRequestManagementModel subclass is constructed, and its
	/// constructor forwards both arguments straight here.
	/// </summary>
	[Serializable]
	public abstract class ProcedureRequestManagementModelGenerated : MVCInstanceModelBase
	{
		/* Value nodes */
		private Nullable<ProcedureRequestManagementInitActionEnum> _initAction;
		/// <summary>
		/// A null backing value, for example from a null constructor argument, becomes Index on
		/// first read and is stored there. Later reads therefore return the stored Index until a
		/// setter replaces it.
		/// </summary>
		public ProcedureRequestManagementInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
				{
					_initAction = ProcedureRequestManagementInitActionEnum.Index;
				}

				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		private Nullable<ProcedureRequestManagementPerspectiveEnum> _enumCurrentPerspective = default(Nullable<ProcedureRequestManagementPerspectiveEnum>);
		/// <summary>
		/// Unlike InitAction, a null perspective is reported as Default without being stored, so
		/// the backing field stays null until a value is set.
		/// </summary>
		public ProcedureRequestManagementPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return ProcedureRequestManagementPerspectiveEnum.Default;
				}

				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		private List<string> availableScreenCodes;

		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		/// <summary>
		/// Like every node property below, the setter is protected. Outside code keeps the node
		/// instance created in the constructor and changes its contents rather than swapping the
		/// node.
		/// </summary>
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
			get
			{
				return _matchingResult;
			}
			
			protected set
			{
				_matchingResult = value;
			}
		}
		
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestSearchQueryParametersModelValueNode _searchCriteria;
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestSearchQueryParametersModelValueNode SearchCriteria
		{
			get
			{
				return _searchCriteria;
			}
			
			protected set
			{
				_searchCriteria = value;
			}
		}
		
		private BooleanValueNode _displayAdvancedParams;
		public virtual BooleanValueNode DisplayAdvancedParams
		{
			get
			{
				return _displayAdvancedParams;
			}
			
			protected set
			{
				_displayAdvancedParams = value;
			}
		}
		
		private BooleanValueNode _searchExecuted;
		public virtual BooleanValueNode SearchExecuted
		{
			get
			{
				return _searchExecuted;
			}
			
			protected set
			{
				_searchExecuted = value;
			}
		}
		
		private Int32ValueNode _pageNumber;
		public virtual Int32ValueNode PageNumber
		{
			get
			{
				return _pageNumber;
			}
			
			protected set
			{
				_pageNumber = value;
			}
		}
		
		private Int32ValueNode _startIndex;
		public virtual Int32ValueNode StartIndex
		{
			get
			{
				return _startIndex;
			}
			
			protected set
			{
				_startIndex = value;
			}
		}
		
		private Int32ValueNode _endIndex;
		public virtual Int32ValueNode EndIndex
		{
			get
			{
				return _endIndex;
			}
			
			protected set
			{
				_endIndex = value;
			}
		}
		
		private Int32ValueNode _currentPagingStyle;
		public virtual Int32ValueNode CurrentPagingStyle
		{
			get
			{
				return _currentPagingStyle;
			}
			
			protected set
			{
				_currentPagingStyle = value;
			}
		}
		
		private BooleanValueNode _customSearchMode;
		public virtual BooleanValueNode CustomSearchMode
		{
			get
			{
				return _customSearchMode;
			}
			
			protected set
			{
				_customSearchMode = value;
			}
		}
		
		private FolderModelValueNode _selectedFolder;
		public virtual FolderModelValueNode SelectedFolder
		{
			get
			{
				return _selectedFolder;
			}
			
			protected set
			{
				_selectedFolder = value;
			}
		}
		
		private AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestStateValueNodeCollection _procedureRequestStates;
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestStateValueNodeCollection ProcedureRequestStates
		{
			get
			{
				return _procedureRequestStates;
			}
			
			protected set
			{
				_procedureRequestStates = value;
			}
		}
		
		private FolderModelValueNodeCollectionValueNode _extraFolders;
		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
		{
			get
			{
				return _extraFolders;
			}
			
			protected set
			{
				_extraFolders = value;
			}
		}
		
		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{
			get
			{
				return _customQueryResult;
			}
			
			protected set
			{
				_customQueryResult = value;
			}
		}
		
		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{
			get
			{
				return _customQueryColumns;
			}
			
			protected set
			{
				_customQueryColumns = value;
			}
		}
		
		private StringValueNode _docUniqueIdentifier;
		public virtual StringValueNode DocUniqueIdentifier
		{
			get
			{
				return _docUniqueIdentifier;
			}
			
			protected set
			{
				_docUniqueIdentifier = value;
			}
		}
		
		/* Node support methods */
		public override bool IsDirty
		{
			// True when the base reports a change or when any of the fifteen child nodes does;
			// evaluation stops at the first dirty one. Each child field is dereferenced, so each
			// must hold a node, and the constructor assigns all of them.
			get
			{
				return base.IsDirty
				       || _matchingResult.IsDirty
				       || _searchCriteria.IsDirty
				       || _displayAdvancedParams.IsDirty
				       || _searchExecuted.IsDirty
				       || _pageNumber.IsDirty
				       || _startIndex.IsDirty
				       || _endIndex.IsDirty
				       || _currentPagingStyle.IsDirty
				       || _customSearchMode.IsDirty
				       || _selectedFolder.IsDirty
				       || _procedureRequestStates.IsDirty
				       || _extraFolders.IsDirty
				       || _customQueryResult.IsDirty
				       || _customQueryColumns.IsDirty
				       || _docUniqueIdentifier.IsDirty;
			}
		}

		/* Constructors */
		public ProcedureRequestManagementModelGenerated(Nullable<ProcedureRequestManagementInitActionEnum> initAction, Nullable<ProcedureRequestManagementPerspectiveEnum> initPerspective)
		{
			// Either argument may be null; the InitAction and CurrentPerspective getters then
			// supply Index and Default.
			_initAction = initAction;

			_enumCurrentPerspective = initPerspective;
			
			// The root identifier names this model and points back to the instance as its owner.
			this.NodeId = new NodeIdentifier()
			{
				Name = "ProcedureRequestManagementModel",
				Owner = this
			};

			// Each child is first assigned through its property, and that property is then read
			// back and passed to AddChildNode, so the assignment must come first. Every node that
			// IsDirty reads is created in this sequence.
			MatchingResult = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MatchingResult);
			
			SearchCriteria = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestSearchQueryParametersModelValueNode();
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
			
			SelectedFolder = new FolderModelValueNode();
			this.AddChildNode(SelectedFolder);
			
			ProcedureRequestStates = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestStateValueNodeCollection();
			this.AddChildNode(ProcedureRequestStates);
			
			ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(ExtraFolders);
			
			CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryResult);
			
			CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryColumns);
			
			DocUniqueIdentifier = new StringValueNode();
			this.AddChildNode(DocUniqueIdentifier);
			
			// The validator is the concrete subclass declared in the companion file; all of its
			// checks come from OnValidate below.
			Validator = new ProcedureRequestManagementModelValidator();
		}

		/// <summary>
		/// Builds a new collection node on every call and fills its Value from the shared location
		/// reference-data cache instance. The node is never added as a child, so it is not part of
		/// the tree and does not count toward IsDirty.
		/// </summary>
		public virtual Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
		{
			var list = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
			list.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.GetAllAsNodeList();
			return list;
		}
	}

	[Serializable]
	public abstract class ProcedureRequestManagementModelValidatorGenerated : NodeValidator<ProcedureRequestManagementModel>
	{
		/// <summary>
		/// No checks are made: valid starts as true and is returned unchanged, so every model
		/// passes validation.
		/// </summary>
		protected override bool OnValidate(ProcedureRequestManagementModel node)
		{
			bool valid = true;

			return valid;
		}
		
		/* Constructors */
		protected ProcedureRequestManagementModelValidatorGenerated()
		{
		}
	}

	/* Generated Models */
	[Serializable]
	public abstract class ProcedureRequestManagementModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureRequestManagementModel>
	{
		/// <summary>
		/// Both constructors defer to MVCModelValueNodeBase: this one takes no model, and the next
		/// wraps a given ProcedureRequestManagementModel.
		/// </summary>
		public ProcedureRequestManagementModelValueNodeGenerated()
			: base()
		{
		}

		public ProcedureRequestManagementModelValueNodeGenerated(ProcedureRequestManagementModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// Base for the concrete ProcedureRequestManagementModelCollection; its protected constructor
	/// only forwards to NodeBase.
	/// </summary>
	[Serializable]
	public abstract class ProcedureRequestManagementModelCollectionGenerated : NodeBase<ProcedureRequestManagementModel>
	{
		protected ProcedureRequestManagementModelCollectionGenerated()
			: base()
		{
		}
	}

	/// <summary>
	/// The concrete value-node wrapper and the model type are the two generic arguments of the
	/// collection base.
	/// </summary>
	[Serializable]
	public abstract class ProcedureRequestManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureRequestManagementModelValueNode, ProcedureRequestManagementModel>
	{
		protected ProcedureRequestManagementModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}
	}

}
