using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated 
{
	[Serializable]
	public abstract partial class ReplyAnalysisManagementModelGenerated : MVCInstanceModelBase
	{

		private Nullable<ReplyAnalysisManagementInitActionEnum> _initAction;
		public ReplyAnalysisManagementInitActionEnum InitAction
		{
			get
			{
				if(!_initAction.HasValue)
				{
					_initAction = ReplyAnalysisManagementInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set { _initAction = value; }
		} 
	
		
		private Nullable<ReplyAnalysisManagementPerspectiveEnum> _enumCurrentPerspective = null;
		public ReplyAnalysisManagementPerspectiveEnum CurrentPerspective
		{
			get 
			{ 
				if(!_enumCurrentPerspective.HasValue)
				{
					return ReplyAnalysisManagementPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set { _enumCurrentPerspective = value; }
		}
		
		private List<string> availableScreenCodes;
		
		private AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
			get { return _matchingResult; }
			protected set { _matchingResult = value; }
		}

		private AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisIndexedSearchQueryParametersModelValueNode _searchCriteria;
		public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisIndexedSearchQueryParametersModelValueNode SearchCriteria
		{
			get { return _searchCriteria; }
			protected set { _searchCriteria = value; }
		}

		private BooleanValueNode _displayAdvancedParams;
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

		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
		{
			get { return _selectedFolder; }
			protected set { _selectedFolder = value; }
		}

		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
		{
			get { return _extraFolders; }
			protected set { _extraFolders = value; }
		}

		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{
			get { return _customQueryResult; }
			protected set { _customQueryResult = value; }
		}

		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{
			get { return _customQueryColumns; }
			protected set { _customQueryColumns = value; }
		}



		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || (_matchingResult as INode).IsDirty || (_searchCriteria as INode).IsDirty || (_displayAdvancedParams as INode).IsDirty || (_searchExecuted as INode).IsDirty || (_pageNumber as INode).IsDirty || (_startIndex as INode).IsDirty || (_endIndex as INode).IsDirty || (_currentPagingStyle as INode).IsDirty || (_customSearchMode as INode).IsDirty || (_selectedFolder as INode).IsDirty || (_extraFolders as INode).IsDirty || (_customQueryResult as INode).IsDirty || (_customQueryColumns as INode).IsDirty;
			}
		}
		
	
		public ReplyAnalysisManagementModelGenerated(Nullable<ReplyAnalysisManagementInitActionEnum> initAction, Nullable<ReplyAnalysisManagementPerspectiveEnum> initPerspective)
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			this.NodeId = new NodeIdentifier { Name = "ReplyAnalysisManagementModel", Owner = this };
			
			MatchingResult =  new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(MatchingResult);		
			SearchCriteria =  new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisIndexedSearchQueryParametersModelValueNode();
			AddChildNode(SearchCriteria);		
			DisplayAdvancedParams =  new BooleanValueNode();
			AddChildNode(DisplayAdvancedParams);		
			SearchExecuted =  new BooleanValueNode();
			AddChildNode(SearchExecuted);		
			PageNumber =  new Int32ValueNode();
			AddChildNode(PageNumber);		
			StartIndex =  new Int32ValueNode();
			AddChildNode(StartIndex);		
			EndIndex =  new Int32ValueNode();
			AddChildNode(EndIndex);		
			CurrentPagingStyle =  new Int32ValueNode();
			AddChildNode(CurrentPagingStyle);		
			CustomSearchMode =  new BooleanValueNode();
			AddChildNode(CustomSearchMode);		
			SelectedFolder =  new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			AddChildNode(SelectedFolder);		
			ExtraFolders =  new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			AddChildNode(ExtraFolders);		
			CustomQueryResult =  new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryResult);		
			CustomQueryColumns =  new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryColumns);		
			Validator = new Tendering.Models.ReplyAnalysisManagementModelValidator();
		}

	}

	[Serializable]
	public abstract partial class ReplyAnalysisManagementModelValidatorGenerated : NodeValidator<ReplyAnalysisManagementModel> {
		protected override bool OnValidate(ReplyAnalysisManagementModel node)
		{
			var result = true;
			
			return result;
		}
	}

	[Serializable]
	public abstract partial class ReplyAnalysisManagementModelValueNodeGenerated : MVCModelValueNodeBase<ReplyAnalysisManagementModel>
	{
		public ReplyAnalysisManagementModelValueNodeGenerated() { }
		
		public ReplyAnalysisManagementModelValueNodeGenerated(ReplyAnalysisManagementModel value) : base(value) { }
		
	}

	[Serializable]
	public abstract partial class ReplyAnalysisManagementModelCollectionGenerated : NodeBase<ReplyAnalysisManagementModel>
	{
		
	}

	[Serializable]
	public abstract partial class ReplyAnalysisManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Tendering.Models.ReplyAnalysisManagementModelValueNode, Tendering.Models.ReplyAnalysisManagementModel>
	{
		
	}
}
