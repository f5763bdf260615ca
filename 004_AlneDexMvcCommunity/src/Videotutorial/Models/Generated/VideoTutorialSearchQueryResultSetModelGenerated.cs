using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;
using AlneDex.Mvc.Community.Resources;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
    /// <summary>
    /// Class that represents the model node VideoTutorialSearchQueryResultSetModel
    /// </summary>    
    [Serializable]
    public abstract class VideoTutorialSearchQueryResultSetModelGenerated : MVCModelBase
    {
        #region
        #region Private members (data)
        private Int64ValueNode _id;
        private StringValueNode _message;
        private StringValueNode _pageId;
        private StringValueNode _description;
        private BaseStateValueNode _state;
        private StringValueNode _language;
        #endregion
        #region Public properties (Node children)
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }
        public virtual StringValueNode Message
        {
            get { return _message; }
            protected set { _message = value; }
        }
        public virtual StringValueNode PageId
        {
            get { return _pageId; }
            protected set { _pageId = value; }
        }
        public virtual StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }
        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }
        public virtual StringValueNode Language
        {
            get { return _language; }
            protected set { _language = value; }
        }
        
        /// <summary>
        /// Checks whether this instance or any of its children are dirty.
        /// Normally, a node is dirty (has unsaved modifications) if the value has been changed.
        /// if you manually call MakeDirty or MakeReadOnly this method will reflect those changes.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Any child that is not listed here is ignored by the dirty check. A field added
                // to this model has to be appended to this expression too, or its edits will go
                // unsaved.
                return base.IsDirty || _id.IsDirty || _message.IsDirty || _pageId.IsDirty || _description.IsDirty || _state.IsDirty || _language.IsDirty;
            }
        }
        #endregion
        #endregion
        #region Constructors
        /// <summary>
        /// Every child node is created before it is registered, so none of the properties is ever
        /// null after construction. The IsDirty getter depends on that, because it dereferences
        /// each field without a check.
        /// </summary>
        public  VideoTutorialSearchQueryResultSetModelGenerated()
            : base()
        {
            Id = new Int64ValueNode();
            // Registering the node makes it part of this model's tree. A node that is only
            // assigned to the property stays outside whatever the base class does over its
            // children.
            this.AddChildNode(Id);
            Message = new StringValueNode();
            this.AddChildNode(Message);
            PageId = new StringValueNode();
            this.AddChildNode(PageId);
            Description = new StringValueNode();
            this.AddChildNode(Description);
            State = new BaseStateValueNode();
            this.AddChildNode(State);
            Language = new StringValueNode();
            this.AddChildNode(Language);
            // The validator is attached last, once all the children it might inspect are in place.
            this.Validator = new VideoTutorialSearchQueryResultSetModelValidator();
        }
        
        #endregion
    }
    
    /// <summary>
    /// Class that represents the model node VideoTutorialSearchQueryResultSetModel validator rules, which should contain all the general validation rules for this model.
    /// </summary>    
    [Serializable]
    public abstract class VideoTutorialSearchQueryResultSetModelValidatorGenerated : NodeValidator<VideoTutorialSearchQueryResultSetModel>
    {
        /// <summary>
        /// No rules are defined yet, so every node passes. Rules for this model belong in the
        /// derived validator.
        /// </summary>
        protected override bool OnValidate(VideoTutorialSearchQueryResultSetModel node)
        {
            bool validationResult = true;
            
            return validationResult;
        }
    }
    
    /// <summary>
    /// Class that represents the model node VideoTutorialSearchQueryResultSetModel
    /// </summary>    
    [Serializable]
    public abstract class VideoTutorialSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<VideoTutorialSearchQueryResultSetModel>
    {
        /// <summary>
        /// Creates a holder with no wrapped model yet.
        /// </summary>
        public VideoTutorialSearchQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }
        /// <summary>
        /// Wraps an existing result row so that it can sit as a single value inside another tree.
        /// </summary>
        public VideoTutorialSearchQueryResultSetModelValueNodeGenerated(VideoTutorialSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
    
    /// <summary>
    /// Class that represents the model node VideoTutorialSearchQueryResultSetModel
    /// </summary> 
    [Serializable]
    public abstract class VideoTutorialSearchQueryResultSetModelCollectionGenerated: NodeBase<VideoTutorialSearchQueryResultSetModel>
    {
    }

    /// <summary>
    /// Class that represents the model node VideoTutorialSearchQueryResultSetModel
    /// </summary> 
    [Serializable]
    public abstract class VideoTutorialSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<VideoTutorialSearchQueryResultSetModelValueNode, VideoTutorialSearchQueryResultSetModel>
    {
    }
}
