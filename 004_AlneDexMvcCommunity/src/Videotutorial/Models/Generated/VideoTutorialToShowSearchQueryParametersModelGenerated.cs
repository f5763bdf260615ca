/*
 * Defines the parameter model for a video tutorial search query as a tree node with eight
 * value-node children: page id, state, portal, language, start and end index, ordering, and an
 * audit-fields flag. The constructor creates each child, registers it with AddChildNode and then
 * attaches a validator. IsDirty combines the base flag with every child's flag. The validator's
 * OnValidate returns true for any node. The value-node and collection classes wrap the model so it
 * can be held inside other nodes.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;
using AlneDex.Mvc.Community.Resources;
using AlneDex.Services.Community.Contracts.Videotutorial;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{
    /// <summary>
    /// Class that represents the model node VideoTutorialToShowSearchQueryParametersModel
    /// </summary>    
    [Serializable]
    public abstract class VideoTutorialToShowSearchQueryParametersModelGenerated : MVCModelBase
    {
        #region
        #region Private members (data)
        /// <summary>
        /// IsDirty reads these fields without null checks, so a subclass that replaces a child
        /// through its protected setter must not set it to null.
        /// </summary>
        private StringValueNode _pageId;
        private BaseStateValueNode _state;
        private Int64ValueNode _portal;
        private StringValueNode _language;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        /// <summary>
        /// Uses the enum value node for VideoTutorialToShowSearchOrderParamDataContract, which can
        /// also be compared with an enum member name through == and !=.
        /// </summary>
        private VideoTutorialToShowSearchOrderParamValueNode _orderParam;
        private BooleanValueNode _getAuditFields;
        #endregion
        #region Public properties (Node children)
        /// <summary>
        /// The setters are protected, so callers read each child node and change its value in
        /// place, while only subclasses can swap in a different node.
        /// </summary>
        public virtual StringValueNode PageId
        {
            get { return _pageId; }
            protected set { _pageId = value; }
        }
        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }
        public virtual Int64ValueNode Portal
        {
            get { return _portal; }
            protected set { _portal = value; }
        }
        public virtual StringValueNode Language
        {
            get { return _language; }
            protected set { _language = value; }
        }
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }
        public virtual VideoTutorialToShowSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }
        public virtual BooleanValueNode GetAuditFields
        {
            get { return _getAuditFields; }
            protected set { _getAuditFields = value; }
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
                // Short-circuits at the first dirty part, so the order does not change the result.
                // A child added to this class must also be added here, or changes to it will not
                // mark the model dirty.
                return base.IsDirty || _pageId.IsDirty || _state.IsDirty || _portal.IsDirty || _language.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty || _getAuditFields.IsDirty;
            }
        }
        #endregion
        #endregion
        #region Constructors
        public  VideoTutorialToShowSearchQueryParametersModelGenerated()
            : base()
        {
            // Assigning the property only stores the field. The following AddChildNode call is
            // what registers the node as a child of this model.
            PageId = new StringValueNode();
            this.AddChildNode(PageId);
            State = new BaseStateValueNode();
            this.AddChildNode(State);
            Portal = new Int64ValueNode();
            this.AddChildNode(Portal);
            Language = new StringValueNode();
            this.AddChildNode(Language);
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            OrderParam = new VideoTutorialToShowSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
            GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);
            // Set after all children exist. The concrete validator adds no rules, so OnValidate
            // from the generated validator base decides the outcome.
            this.Validator = new VideoTutorialToShowSearchQueryParametersModelValidator();
        }
        
        #endregion
    }
    
    /// <summary>
    /// Class that represents the model node VideoTutorialToShowSearchQueryParametersModel validator rules, which should contain all the general validation rules for this model.
    /// </summary>    
    [Serializable]
    public abstract class VideoTutorialToShowSearchQueryParametersModelValidatorGenerated : NodeValidator<VideoTutorialToShowSearchQueryParametersModel>
    {
        /// <summary>
        /// Returns true for every node. Neither EndIdx against StartIdx nor any other field is
        /// checked here, so rules must be added by overriding this method in the derived validator.
        /// </summary>
        protected override bool OnValidate(VideoTutorialToShowSearchQueryParametersModel node)
        {
            bool validationResult = true;
            
            return validationResult;
        }
    }
    
    /// <summary>
    /// Class that represents the model node VideoTutorialToShowSearchQueryParametersModel
    /// </summary>    
    [Serializable]
    public abstract class VideoTutorialToShowSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<VideoTutorialToShowSearchQueryParametersModel>
    {
        public VideoTutorialToShowSearchQueryParametersModelValueNodeGenerated()
            : base()
        {
        }
        /// <summary>
        /// Wraps an existing parameter model as this node's value. The parameterless constructor
        /// above leaves the value unset.
        /// </summary>
        public VideoTutorialToShowSearchQueryParametersModelValueNodeGenerated(VideoTutorialToShowSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
    
    /// <summary>
    /// Class that represents the model node VideoTutorialToShowSearchQueryParametersModel
    /// </summary> 
    [Serializable]
    public abstract class VideoTutorialToShowSearchQueryParametersModelCollectionGenerated: NodeBase<VideoTutorialToShowSearchQueryParametersModel>
    {
    }

    /// <summary>
    /// Class that represents the model node VideoTutorialToShowSearchQueryParametersModel
    /// </summary> 
    [Serializable]
    public abstract class VideoTutorialToShowSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<VideoTutorialToShowSearchQueryParametersModelValueNode, VideoTutorialToShowSearchQueryParametersModel>
    {
    }
}
