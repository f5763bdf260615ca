#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Reflection.Emit;
	using System.CodeDom.Compiler;

	using Fenlalio.CommonLibrary.Common.ExceptionHandling;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;


	/// <summary>
  /// MVC Model. Models the  ui data, concerning the VideoTutorialManagement administrative functionality.
  /// </summary>
[Serializable()]
public abstract class VideoTutorialManagementModelGenerated : MVCInstanceModelBase
{

    #region Fields

        /// <summary>
        /// Null until set by the constructor or the setter; the InitAction getter replaces null
        /// with Index on first read and stores it.
        /// </summary>
        private System.Nullable<VideoTutorialManagementInitActionEnum> _initAction;

     /// <summary>
     /// Declared without an initializer, so it stays null unless a derived class assigns it.
     /// </summary>
     private List<string> availableScreenCodes; 

    		private VideoTutorialSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;

    		private VideoTutorialSearchQueryParametersModelValueNode _searchCriteria;

    		private BooleanValueNode _displayAdvancedParams;

    		private BooleanValueNode _searchExecuted;

    		private Int32ValueNode _pageNumber;

    		private Int32ValueNode _startIndex;

    		private Int32ValueNode _endIndex;

    		private Int32ValueNode _currentPagingStyle;

    		private BooleanValueNode _customSearchMode;

    		private FolderModelValueNode _selectedFolder;

    		private BaseStateValueNodeCollection _baseStates;

    		private FolderModelValueNodeCollectionValueNode _extraFolders;

    		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;

    		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

		/// <summary>
		/// Null means no perspective was chosen; the getter reports Default for it but never stores
		/// that value.
		/// </summary>
		private System.Nullable<VideoTutorialManagementPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<VideoTutorialManagementPerspectiveEnum>);
        #endregion Fields


        #region Properties (2)

      /// <summary>
     /// Gets an enum containing all posible action that user can select.
     /// </summary>
      public VideoTutorialManagementInitActionEnum
      InitAction 
      {
	      get {
	        // A null action passed to the constructor is resolved lazily here, so a model built
	        // with no action reports Index.
	        if (!_initAction.HasValue) 
	        {
		            // Written back into the field, so later reads keep Index even if the default
		            // logic changes.
		            _initAction = VideoTutorialManagementInitActionEnum.Index;             
	        }
	        return _initAction.Value;
	      }
	      set {
	        _initAction = value;
	      }
      }    


          /// <summary>
          /// Gets or sets the current perspective.
          /// </summary>
          /// <value>The current perspective.</value>
          public VideoTutorialManagementPerspectiveEnum CurrentPerspective 
          {
            get {
              // Unlike InitAction, the default is returned without being cached, so the field
              // stays null until a value is set.
              if (!_enumCurrentPerspective.HasValue)
              {
                return VideoTutorialManagementPerspectiveEnum.Default;
              }

              return _enumCurrentPerspective.Value;
            }
            set {
              _enumCurrentPerspective = value;
            }
	      }
	    





		/// <summary>
		///  Contains a collection of VideoTutorialManagementAggregateRoots matching certain criteria.
		/// </summary>
	   	public virtual VideoTutorialSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult 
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

		

		/// <summary>
		///  Contains a complex value defining search criteria on VideoTutorialManagementAggregateRoots.
		/// </summary>
	   	public virtual VideoTutorialSearchQueryParametersModelValueNode SearchCriteria 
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

		

		/// <summary>
		///  Whether or not the Advance ed /Further Search Criteria to be uncollapsed by default.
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

		

		/// <summary>
		///  Whether the list is the result of an already executed search, so that pagging information can be restored.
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

		

		/// <summary>
		///  Save last retrieved page number.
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

		

		/// <summary>
		///  Save the first item index for quick view of results.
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

		

		/// <summary>
		///  Save the last item index for quick view of results.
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

		

		/// <summary>
		///  Save the current paging style selection.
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

		

		/// <summary>
		///  Whether or not the search mode is via Search Criteria or Custom Search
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

		

	   	public virtual BaseStateValueNodeCollection BaseStates 
	   	{
	   	 	get
	   	 	{
          return _baseStates;
        }
        protected set
        {
          _baseStates = value;
        }
	   	}

		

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

		

		/// <summary>
		///  Display result when custom search has been executed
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

		

		/// <summary>
		///  It will be holding the columns needed to export into Excel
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

		#endregion // Properties

	#region Constructor

        /// <summary>
        ///  Constructor used to initialised the state of a VideoTutorialManagementModel.
        /// <param name="initAction">
        /// Optional parameter specifying the ModelInit action to perform 
        /// </param>
        /// <param name="initPerspective">
        /// Optional parameter specifying the Perspective to inity the ui 
        /// </param>
        /// </summary>
        public VideoTutorialManagementModelGenerated(System.Nullable<VideoTutorialManagementInitActionEnum> initAction,
                                                    System.Nullable<VideoTutorialManagementPerspectiveEnum> initPerspective)
          {
          // Both values may be null; each property getter supplies its own default when read.
          _initAction = initAction;
          _enumCurrentPerspective = initPerspective;
          // The node id names this model in the tree and makes this instance its owner.
          NodeId = new NodeIdentifier { Name = "VideoTutorialManagementModel", Owner = this };

       // Each child node is created and registered with AddChildNode right away, so every property
       // is non-null after construction. IsDirty reads the fields without null checks and relies
       // on this.
       MatchingResult = new VideoTutorialSearchQueryResultSetModelValueNodeCollectionValueNode();  this.AddChildNode(MatchingResult);
	  
       SearchCriteria = new VideoTutorialSearchQueryParametersModelValueNode();  this.AddChildNode(SearchCriteria);
	  
       DisplayAdvancedParams = new BooleanValueNode();  this.AddChildNode(DisplayAdvancedParams);
	  
       SearchExecuted = new BooleanValueNode();  this.AddChildNode(SearchExecuted);
	  
       PageNumber = new Int32ValueNode();  this.AddChildNode(PageNumber);
	  
       StartIndex = new Int32ValueNode();  this.AddChildNode(StartIndex);
	  
       EndIndex = new Int32ValueNode();  this.AddChildNode(EndIndex);
	  
       CurrentPagingStyle = new Int32ValueNode();  this.AddChildNode(CurrentPagingStyle);
	  
       CustomSearchMode = new BooleanValueNode();  this.AddChildNode(CustomSearchMode);
	  
       // The selected folder starts as an empty node, not null, so views can read it before any
       // folder is picked.
       SelectedFolder = new FolderModelValueNode();  this.AddChildNode(SelectedFolder);
	  
       BaseStates = new BaseStateValueNodeCollection();  this.AddChildNode(BaseStates);
	  
       ExtraFolders = new FolderModelValueNodeCollectionValueNode();  this.AddChildNode(ExtraFolders);
	  
       // Custom query rows and columns get empty collections, so an export with no custom search
       // run sees zero columns instead of null.
       CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();  this.AddChildNode(CustomQueryResult);
	  
       CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();  this.AddChildNode(CustomQueryColumns);

          // The validator is set last, after every child node exists.
          Validator = new VideoTutorialManagementModelValidator();
        }

        #endregion // Constructor

	#region Is Dirty
      /// <summary>
      /// Gets a value indicating whether this instance is dirty.
      /// </summary>
      /// <value>
      ///   <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
      /// </value>
      public override bool IsDirty
      {
        get
        {
          // The model counts as dirty when the base state or any one child node has changed. A
          // child node added later must also be added to this check, or edits to it will not mark
          // the model dirty.
          return base.IsDirty             	                   || _matchingResult.IsDirty
                        	                   || _searchCriteria.IsDirty
                        	                   || _displayAdvancedParams.IsDirty
                        	                   || _searchExecuted.IsDirty
                        	                   || _pageNumber.IsDirty
                        	                   || _startIndex.IsDirty
                        	                   || _endIndex.IsDirty
                        	                   || _currentPagingStyle.IsDirty
                        	                   || _customSearchMode.IsDirty
                        	                   || _selectedFolder.IsDirty
                        	                   || _baseStates.IsDirty
                        	                   || _extraFolders.IsDirty
                        	                   || _customQueryResult.IsDirty
                        	                   || _customQueryColumns.IsDirty
                        	;
        }
      }
      #endregion // Is Dirty
}





 /// <summary>
 /// Encapsulates validation logic for a <see cref="VideoTutorialManagementModel" />
 /// </summary>
[Serializable()]
public abstract class VideoTutorialManagementModelValidatorGenerated : NodeValidator<VideoTutorialManagementModel>
{
  /// <summary>
  /// Called when needing validation for a <see cref="VideoTutorialManagementModel" />
  /// </summary>
  /// <param name="node">The instance to be validated.</param>
  /// <returns>
  /// <c>true</c> if the validation was succesful, otherwise <c>false</c>.
  /// </returns>
  protected override bool OnValidate(VideoTutorialManagementModel node)
  {
    // Validation always succeeds here. Any rule must be added in an override.
    bool result = true;
    return result;
  }
}





 /// <summary>
 /// Base class for VideoTutorialManagementModelValueNode
 /// </summary>
[Serializable()]
public abstract class VideoTutorialManagementModelValueNodeGenerated : MVCModelValueNodeBase<VideoTutorialManagementModel>
{
   	/// <summary>
  /// Constructor with no value
  /// </summary>
	public VideoTutorialManagementModelValueNodeGenerated() {}
	/// <summary>
  /// Constructor with value
  /// </summary>
	public VideoTutorialManagementModelValueNodeGenerated(VideoTutorialManagementModel value) : base(value)
	{
	}
}





 /// <summary>
 /// Used for encapsulating handy operations on a collection of VideoTutorialManagement...
 /// </summary>
[Serializable()]
public abstract class VideoTutorialManagementModelCollectionGenerated : NodeBase<VideoTutorialManagementModel>
{
}





 /// <summary>
 /// Used for holding a collection of VideoTutorialManagementModelValueNodes
 /// </summary>
[Serializable()]
public abstract class VideoTutorialManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<VideoTutorialManagementModelValueNode, VideoTutorialManagementModel>
{
}
}
