#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
	using System;
	using System.Reflection.Emit;
	using System.CodeDom.Compiler;

	using Fenlalio.CommonLibrary.Common.ExceptionHandling;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;

     /// <summary>
   /// Represents the <see cref="VideoTutorialModel" />.
   /// </summary>
  [Serializable()]
  public abstract class VideoTutorialModelGenerated : MVCEntityModelBase

  { 
    #region Fields

        private StringValueNode _message;

    		private StringValueNode _pageId;

    		private StringValueNode _publishingCode;

    		private StringValueNode _description;

    		private AggregationListValueNode _portalsIds;

    		private Int32ValueNode _width;

    		private Int32ValueNode _height;

    		private BaseStateValueNode _activationState;

    		private StringValueNode _languageCode;

        #endregion

        #region Properties (10)

		/// <summary>
		///  Message.
		/// </summary>
	   	public virtual StringValueNode Message 
	   	{
	   	 	get
	   	 	{
          return _message;
        }
        protected set
        {
          _message = value;
        }
	   	}

		

		/// <summary>
		///  Page ID.
		/// </summary>
	   	public virtual StringValueNode PageId 
	   	{
	   	 	get
	   	 	{
          return _pageId;
        }
        protected set
        {
          _pageId = value;
        }
	   	}

		

		/// <summary>
		///  Published code reference.
		/// </summary>
	   	public virtual StringValueNode PublishingCode 
	   	{
	   	 	get
	   	 	{
          return _publishingCode;
        }
        protected set
        {
          _publishingCode = value;
        }
	   	}

		

		/// <summary>
		///  Description.
		/// </summary>
	   	public virtual StringValueNode Description 
	   	{
	   	 	get
	   	 	{
          return _description;
        }
        protected set
        {
          _description = value;
        }
	   	}

		

		/// <summary>
		///  All the ids of the portals that are related with the current video.
		/// </summary>
	   	public virtual AggregationListValueNode PortalsIds 
	   	{
	   	 	get
	   	 	{
          return _portalsIds;
        }
        protected set
        {
          _portalsIds = value;
        }
	   	}

		

		/// <summary>
		///  Width.
		/// </summary>
	   	public virtual Int32ValueNode Width 
	   	{
	   	 	get
	   	 	{
          return _width;
        }
        protected set
        {
          _width = value;
        }
	   	}

		

		/// <summary>
		///  Height.
		/// </summary>
	   	public virtual Int32ValueNode Height 
	   	{
	   	 	get
	   	 	{
          return _height;
        }
        protected set
        {
          _height = value;
        }
	   	}

		

	   	public virtual BaseStateValueNode ActivationState 
	   	{
	   	 	get
	   	 	{
          return _activationState;
        }
        protected set
        {
          _activationState = value;
        }
	   	}

		

		/// <summary>
		///  The language code of the message.
		/// </summary>
	   	public virtual StringValueNode LanguageCode 
	   	{
	   	 	get
	   	 	{
          return _languageCode;
        }
        protected set
        {
          _languageCode = value;
        }
	   	}

		#endregion // Properties

	#region Constructor

        /// <summary>
        ///  Constructor used to initialise the state of a <see cref="VideoTutorialModel"/>.
        /// </summary>   
        public VideoTutorialModelGenerated()
          {
       // As in the management model, every child node is created and registered here, so Clone and
       // IsDirty can read them without null checks.
       Message = new StringValueNode();  this.AddChildNode(Message);
	  
       PageId = new StringValueNode();  this.AddChildNode(PageId);
	  
       PublishingCode = new StringValueNode();  this.AddChildNode(PublishingCode);
	  
       Description = new StringValueNode();  this.AddChildNode(Description);
	  
       PortalsIds = new AggregationListValueNode();  this.AddChildNode(PortalsIds);
	  
       Width = new Int32ValueNode();  this.AddChildNode(Width);
	  
       Height = new Int32ValueNode();  this.AddChildNode(Height);
	  
       // The activation state starts as an empty node; its value is assigned later or copied by
       // Clone.
       ActivationState = new BaseStateValueNode();  this.AddChildNode(ActivationState);
	  
       LanguageCode = new StringValueNode();  this.AddChildNode(LanguageCode);

				// The validator is assigned only after all child nodes exist.
				Validator = new VideoTutorialModelValidator();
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
            // Any changed child node marks the whole entity dirty. A new field must be added to
            // this chain as well as to the constructor and Clone.
            return base.IsDirty
                         	                   || _message.IsDirty
                         	                   || _pageId.IsDirty
                         	                   || _publishingCode.IsDirty
                         	                   || _description.IsDirty
                         	                   || _portalsIds.IsDirty
                         	                   || _width.IsDirty
                         	                   || _height.IsDirty
                         	                   || _activationState.IsDirty
                         	                   || _languageCode.IsDirty
                         ;
          }
        }
        #endregion // Is Dirty
  
        #region Overriden Methods (1)

         /// <summary>
         /// Implementation for IClonable.Clone to create a deep copy of the MVC structure.
         /// </summary>
      /// <returns>A copy of the VideoTutorialModel</returns>
      public override object Clone()
      {
        // A plain Clone keeps the source Id, so the copy refers to the same stored record.
        return Clone(false);
      }

      /// <summary>
      /// Creates a deep copy of the model
      /// </summary>
      /// <param name="markAsNew">If true the id of new instance is marked as new</param>
      /// <returns>Copy of the VideoTutorialModel</returns>
      public virtual VideoTutorialModel Clone(bool markAsNew)
      {
        // The new model's constructor builds its own child nodes, so only values are copied onto
        // them below.
        VideoTutorialModel clone = new VideoTutorialModel();
  

        clone.Message.Value = this.Message.Value;

        clone.PageId.Value = this.PageId.Value;

        clone.PublishingCode.Value = this.PublishingCode.Value;

        clone.Description.Value = this.Description.Value;

        // The list is copied only if it has a value and at least one item. If it is empty or
        // unset, the clone keeps the default value its constructor gave it.
        if(this.PortalsIds.HasValue && this.PortalsIds.Value.ChildNodesCount > 0){
	      // A new container is made for the clone, and each Int64ValueNode item is copied into
	      // a new node.
	      clone.PortalsIds.Value = new NodeBase<Int64ValueNode>();
              foreach(Int64ValueNode item in this.PortalsIds.Value)
              {
                Int64ValueNode itemCopy = new Int64ValueNode();
                itemCopy.Value = item.Value;
                clone.PortalsIds.Value.AddChildNode(itemCopy);
              }
        }
        clone.Width.Value = this.Width.Value;

        clone.Height.Value = this.Height.Value;

        // The Id is copied before markAsNew is checked, so the generated id below replaces it.
        clone.Id.Value = this.Id.Value;

        clone.ActivationState.Value = this.ActivationState.Value;

        clone.LanguageCode.Value = this.LanguageCode.Value;

        // With markAsNew the copy is marked as new and gets a fresh random id, so saving it
        // creates a record instead of overwriting the source.
        if(markAsNew){
          clone.MarkNew();
          // This replaces the whole Id node rather than its value.
          clone.Id = GenerateRandomId();
        }
        
        return clone;
      }
      #endregion // Overriden Methods

  
  }

}

#pragma warning restore 1591
