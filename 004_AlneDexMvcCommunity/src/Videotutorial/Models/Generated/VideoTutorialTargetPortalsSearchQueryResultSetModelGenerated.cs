using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;
using AlneDex.Mvc.Community.Resources;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
    /// <summary>
    /// Class that represents the model node VideoTutorialTargetPortalsSearchQueryResultSetModel
    /// </summary>    
    [Serializable]
    public abstract class VideoTutorialTargetPortalsSearchQueryResultSetModelGenerated : MVCModelBase
    {
        #region
        #region Private members (data)
        private Int64ValueNode _id;
        private StringValueNode _name;
        private StringValueNode _code;
        private StringValueNode _description;
        #endregion
        #region Public properties (Node children)
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }
        public virtual StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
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
                // A field added to this model must also be added here, or its changes will not
                // make the model dirty.
                return base.IsDirty || _id.IsDirty || _name.IsDirty || _code.IsDirty || _description.IsDirty;
            }
        }
        #endregion
        #endregion
        #region Constructors
        /// <summary>
        /// All four children exist before the validator is set, so IsDirty never meets a null
        /// field.
        /// </summary>
        public  VideoTutorialTargetPortalsSearchQueryResultSetModelGenerated()
            : base()
        {
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
            Name = new StringValueNode();
            this.AddChildNode(Name);
            Code = new StringValueNode();
            this.AddChildNode(Code);
            Description = new StringValueNode();
            this.AddChildNode(Description);
            // The validator is assigned after the children are registered, so it sees the complete
            // tree.
            this.Validator = new VideoTutorialTargetPortalsSearchQueryResultSetModelValidator();
        }
        
        #endregion
    }
    
    /// <summary>
    /// Class that represents the model node VideoTutorialTargetPortalsSearchQueryResultSetModel validator rules, which should contain all the general validation rules for this model.
    /// </summary>    
    [Serializable]
    public abstract class VideoTutorialTargetPortalsSearchQueryResultSetModelValidatorGenerated : NodeValidator<VideoTutorialTargetPortalsSearchQueryResultSetModel>
    {
        /// <summary>
        /// This validator has no rules, so every node passes. Specific checks go in the derived
        /// validator.
        /// </summary>
        protected override bool OnValidate(VideoTutorialTargetPortalsSearchQueryResultSetModel node)
        {
            bool validationResult = true;
            
            return validationResult;
        }
    }
    
    /// <summary>
    /// Class that represents the model node VideoTutorialTargetPortalsSearchQueryResultSetModel
    /// </summary>    
    [Serializable]
    public abstract class VideoTutorialTargetPortalsSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<VideoTutorialTargetPortalsSearchQueryResultSetModel>
    {
        /// <summary>
        /// Creates a holder with no portal row wrapped yet.
        /// </summary>
        public VideoTutorialTargetPortalsSearchQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }
        /// <summary>
        /// Wraps a portal result row so that a parent model can hold it as one value.
        /// </summary>
        public VideoTutorialTargetPortalsSearchQueryResultSetModelValueNodeGenerated(VideoTutorialTargetPortalsSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
    
    /// <summary>
    /// Class that represents the model node VideoTutorialTargetPortalsSearchQueryResultSetModel
    /// </summary> 
    [Serializable]
    public abstract class VideoTutorialTargetPortalsSearchQueryResultSetModelCollectionGenerated: NodeBase<VideoTutorialTargetPortalsSearchQueryResultSetModel>
    {
    }

    /// <summary>
    /// Class that represents the model node VideoTutorialTargetPortalsSearchQueryResultSetModel
    /// </summary> 
    [Serializable]
    public abstract class VideoTutorialTargetPortalsSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<VideoTutorialTargetPortalsSearchQueryResultSetModelValueNode, VideoTutorialTargetPortalsSearchQueryResultSetModel>
    {
    }
}
