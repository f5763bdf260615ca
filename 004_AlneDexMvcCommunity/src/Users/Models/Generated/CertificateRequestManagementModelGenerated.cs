using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Represents partial generated model CertificateRequestManagementModel over data type CertificateRequestManagementModel.
	/// Please do not modify this file since the changes will be lost with next code generation.
	/// </summary>
	[Serializable]
	public abstract partial class CertificateRequestManagementModelGenerated : MVCInstanceModelBase
	{		
		private CertificateRequestManagementInitActionEnum? _initAction;
		private List<string> availableScreenCodes;
		/// <summary>
		/// Gets or sets the value for InitAction of screen CertificateRequestManagementModel
		/// </summary> 
		public CertificateRequestManagementInitActionEnum InitAction
		{
			// A null init action is lazily replaced by Index on first read and then stored. After
			// any read, the field is never null again, even when the constructor received null.
			get{
				if(!_initAction.HasValue)
					_initAction = CertificateRequestManagementInitActionEnum.Index;					
				return _initAction.Value;
			}
			set{
				this._initAction = value;
			}
		}
		
		private CertificateRequestManagementPerspectiveEnum? _enumCurrentPerspective = null;

		/// <summary>
		/// Gets or sets the value for CurrentPerspective of screen CertificateRequestManagementModel
		/// </summary>
		public CertificateRequestManagementPerspectiveEnum CurrentPerspective
		{
			// Unlike InitAction, a missing perspective is not stored. Each read returns Default
			// while the field stays null, so a later assignment still takes effect.
			get
			{
				if (!_enumCurrentPerspective.HasValue)
					return CertificateRequestManagementPerspectiveEnum.Default;
				return _enumCurrentPerspective.Value;
			}
			set
			{
				 this._enumCurrentPerspective = value;
			 }
		}



		private CertificateRequestSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		/// <summary>
		/// Gets the value for MatchingResult of screen CertificateRequestManagementModel
		/// </summary>
		public virtual CertificateRequestSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult 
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
		
		
		private CertificateRequestSearchQueryParametersModelValueNode _searchCriteria;
		/// <summary>
		/// Gets the value for SearchCriteria of screen CertificateRequestManagementModel
		/// </summary>
		public virtual CertificateRequestSearchQueryParametersModelValueNode SearchCriteria 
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
		/// <summary>
		/// Gets the value for DisplayAdvancedParams of screen CertificateRequestManagementModel
		/// </summary>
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
		/// <summary>
		/// Gets the value for SearchExecuted of screen CertificateRequestManagementModel
		/// </summary>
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
		/// <summary>
		/// Gets the value for PageNumber of screen CertificateRequestManagementModel
		/// </summary>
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
		/// <summary>
		/// Gets the value for StartIndex of screen CertificateRequestManagementModel
		/// </summary>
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
		/// <summary>
		/// Gets the value for EndIndex of screen CertificateRequestManagementModel
		/// </summary>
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
		/// <summary>
		/// Gets the value for CurrentPagingStyle of screen CertificateRequestManagementModel
		/// </summary>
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
		/// <summary>
		/// Gets the value for CustomSearchMode of screen CertificateRequestManagementModel
		/// </summary>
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
		/// <summary>
		/// Gets the value for SelectedFolder of screen CertificateRequestManagementModel
		/// </summary>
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
		
		
		private CertificateRequestStateValueNodeCollection _certificateRequestStates;
		/// <summary>
		/// Gets the value for CertificateRequestStates of screen CertificateRequestManagementModel
		/// </summary>
		public virtual CertificateRequestStateValueNodeCollection CertificateRequestStates 
		{ 
			get
			{
				return _certificateRequestStates;
			}
			protected set
			{				
				_certificateRequestStates = value;
			}
		}
		
		
		private FolderModelValueNodeCollectionValueNode _extraFolders;
		/// <summary>
		/// Gets the value for ExtraFolders of screen CertificateRequestManagementModel
		/// </summary>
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
		/// <summary>
		/// Gets the value for CustomQueryResult of screen CertificateRequestManagementModel
		/// </summary>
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
		/// <summary>
		/// Gets the value for CustomQueryColumns of screen CertificateRequestManagementModel
		/// </summary>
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
		
		/// <summary>
		/// Checks for dirty state on screen data type CertificateRequestManagementModel
		/// </summary>
		public override bool IsDirty
		{ 
			get
			{
				// Every child field is dereferenced without a null check. Each one must stay
				// assigned, because the constructor sets them all and only protected setters can
				// replace them; a null child makes this property throw a NullReferenceException.
				return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _certificateRequestStates.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty;
				
			}
		}

	
		/// <summary>
		/// Initializes generated screen data based on underlaying model CertificateRequestManagementModel
		/// </summary>
		public CertificateRequestManagementModelGenerated(CertificateRequestManagementInitActionEnum? initAction,
			CertificateRequestManagementPerspectiveEnum? initPerspective) :base()
		{
			// The raw nullable value is kept, so a null here is resolved to Index only when
			// InitAction is first read.
			this._initAction = initAction;
			// assign init perspective value (if any) to current
			// perspective in order to reflect changes in correct perspective
			if (initPerspective.HasValue)
				this._enumCurrentPerspective = initPerspective.Value;
			// The node identifier is set before any child is attached, so each AddChildNode call
			// runs with the parent already named and owned.
			this.NodeId = new NodeIdentifier() { Name = "CertificateRequestManagementModel", Owner = this };			

			// Each child node is created and registered with AddChildNode straight away. A
			// property assigned without registration would still be read by IsDirty but would sit
			// outside the node tree.
			MatchingResult = new CertificateRequestSearchQueryResultSetModelValueNodeCollectionValueNode() ;
			this.AddChildNode(MatchingResult);
			
			SearchCriteria = new CertificateRequestSearchQueryParametersModelValueNode() ;
			this.AddChildNode(SearchCriteria);
			
			DisplayAdvancedParams = new BooleanValueNode() ;
			this.AddChildNode(DisplayAdvancedParams);
			
			SearchExecuted = new BooleanValueNode() ;
			this.AddChildNode(SearchExecuted);
			
			PageNumber = new Int32ValueNode() ;
			this.AddChildNode(PageNumber);
			
			StartIndex = new Int32ValueNode() ;
			this.AddChildNode(StartIndex);
			
			EndIndex = new Int32ValueNode() ;
			this.AddChildNode(EndIndex);
			
			CurrentPagingStyle = new Int32ValueNode() ;
			this.AddChildNode(CurrentPagingStyle);
			
			CustomSearchMode = new BooleanValueNode() ;
			this.AddChildNode(CustomSearchMode);
			
			SelectedFolder = new FolderModelValueNode() ;
			this.AddChildNode(SelectedFolder);
			
			CertificateRequestStates = new CertificateRequestStateValueNodeCollection() ;
			this.AddChildNode(CertificateRequestStates);
			
			ExtraFolders = new FolderModelValueNodeCollectionValueNode() ;
			this.AddChildNode(ExtraFolders);
			
			CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode() ;
			this.AddChildNode(CustomQueryResult);
			
			CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode() ;
			this.AddChildNode(CustomQueryColumns);
			// The validator is assigned last, after all children are attached. Its generated rule
			// set is empty, so the model always validates unless the partial validator adds
			// checks.
			Validator = new CertificateRequestManagementModelValidator(); 
			

		}	
		
	}
	
	/// <summary>
	/// Represents base class for CertificateRequestManagementModel model instances validators.
	///  Please do not modify this file since the changes wll be lost with next code generation.
	/// </summary>
	[Serializable]
	public abstract class CertificateRequestManagementModelValidatorGenerated : NodeValidator<CertificateRequestManagementModel>
	{
		/// <summary>
		/// Implements validation contract over data type CertificateRequestManagementModel
		/// </summary>
		protected override bool OnValidate(CertificateRequestManagementModel node)
		{
			// The generated contract accepts every node. Real checks must be added in the
			// non-generated partial validator, because this file is overwritten on regeneration.
			bool isValid = true;
			
			return isValid;
		}
	}

	/// <summary>
	/// Represents abstract partial generated value node over model CertificateRequestManagementModel
	/// Please do not modify this file since the changes wll be lost with next code generation.
	/// </summary>
	[Serializable]
	public abstract partial class CertificateRequestManagementModelValueNodeGenerated : MVCModelValueNodeBase<CertificateRequestManagementModel>
	{
		/// <summary>
		/// Instantiates abstract generated value node over model dat type CertificateRequestManagementModel
		/// </summary>
		public CertificateRequestManagementModelValueNodeGenerated() : base()
		{	
		}
		
		/// <summary>
		/// Instantiates abstract generated value node collection over model dat type CertificateRequestManagementModel
		/// </summary>
		/// <param name="value">Associated value</param>
		public CertificateRequestManagementModelValueNodeGenerated(CertificateRequestManagementModel value) : base(value)
		{	
		}
	}
	
	/// <summary>
	/// Represents base abstract class for collection of nodes of CertificateRequestManagementModel instances.
	///  Please do not modify this file since the changes wll be lost with next code generation.
	/// </summary>
	[Serializable]
	public abstract class CertificateRequestManagementModelCollectionGenerated : NodeBase<CertificateRequestManagementModel>
	{
	}

	/// <summary>
	/// Represents abstract value node collection base class for CertificateRequestManagementModel types.
	///  Please do not modify this file since the changes wll be lost with next code generation.
	/// </summary>
	[Serializable]
	public abstract class CertificateRequestManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CertificateRequestManagementModelValueNode, CertificateRequestManagementModel>
	{
		/// <summary>
		/// Instantiates abstract value node collection for data type CertificateRequestManagementModel
		/// </summary>
		protected CertificateRequestManagementModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
	}
	
}
