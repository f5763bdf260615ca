/*
 * Holds the seven value nodes of an error message: marketplace name, page id, current url, error
 * time, stack trace, title and detail. The constructor creates each node, registers it as a child
 * and attaches the validator. IsDirty reports a change when the base or any of the seven nodes has
 * one. Clone copies every value and the id into a fresh ErrorMessageModel, and it can mark the
 * copy as new with a random id.
 */
namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Collections;
    
    
    
    /// <summary>
    /// This is the ErrorMessageModelGenerated.
    /// </summary>
    [Serializable]
    public abstract class ErrorMessageModelGenerated : MVCEntityModelBase
    {
        
        
        /// <summary>
        /// Each backing field is set once in the constructor, and IsDirty reads all seven without a
        /// null check, so none may be left unset.
        /// </summary>
        private StringValueNode _marketplaceName;
        
        
        
        
        private StringValueNode _pageId;
        
        
        
        
        private StringValueNode _currentUrl;
        
        
        
        
        private DateTimeValueNode _errorDateTime;
        
        
        
        
        private StringValueNode _stackTrace;
        
        
        
        
        private StringValueNode _title;
        
        
        
        
        private StringValueNode _detail;
        
        
        
        
        /// <summary>
        /// The protected setter only swaps the field and does not call AddChildNode, so a node
        /// assigned later is not registered as a child the way the constructor's nodes are.
        /// </summary>
        public virtual StringValueNode MarketplaceName
        {
            get
            {
                return this._marketplaceName;
            }
            protected set
            {
                this._marketplaceName = value;
            }
        }
        
        
        
        
        public virtual StringValueNode PageId
        {
            get
            {
                return this._pageId;
            }
            protected set
            {
                this._pageId = value;
            }
        }
        
        
        
        
        public virtual StringValueNode CurrentUrl
        {
            get
            {
                return this._currentUrl;
            }
            protected set
            {
                this._currentUrl = value;
            }
        }
        
        
        
        
        public virtual DateTimeValueNode ErrorDateTime
        {
            get
            {
                return this._errorDateTime;
            }
            protected set
            {
                this._errorDateTime = value;
            }
        }
        
        
        
        
        public virtual StringValueNode StackTrace
        {
            get
            {
                return this._stackTrace;
            }
            protected set
            {
                this._stackTrace = value;
            }
        }
        
        
        
        
        public virtual StringValueNode Title
        {
            get
            {
                return this._title;
            }
            protected set
            {
                this._title = value;
            }
        }
        
        
        
        
        public virtual StringValueNode Detail
        {
            get
            {
                return this._detail;
            }
            protected set
            {
                this._detail = value;
            }
        }
        
        
        
        
        /// <summary>
        /// true if the node has children that are dirty or the validator is assigned and is in dirty state. If the validator is not assigned then this dirty state will not take it into account
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The check short-circuits from left to right. For example, if only Title was
                // edited, base and the first five nodes give false, _title gives true, and the
                // result is true without reading Detail.
                return base.IsDirty || this._marketplaceName.IsDirty || this._pageId.IsDirty || this._currentUrl.IsDirty || this._errorDateTime.IsDirty || this._stackTrace.IsDirty || this._title.IsDirty || this._detail.IsDirty;
            }
        }
        
        
        
        
        /// <summary>
        /// The constructor for ErrorMessageModelGenerated.
        /// </summary>
        public ErrorMessageModelGenerated()
        {
            // Each property is assigned before AddChildNode, because AddChildNode receives the
            // property's current value; swapping the two lines would register a null node.
            this.MarketplaceName = new StringValueNode();
            this.AddChildNode(this.MarketplaceName);
            this.PageId = new StringValueNode();
            this.AddChildNode(this.PageId);
            this.CurrentUrl = new StringValueNode();
            this.AddChildNode(this.CurrentUrl);
            this.ErrorDateTime = new DateTimeValueNode();
            this.AddChildNode(this.ErrorDateTime);
            this.StackTrace = new StringValueNode();
            this.AddChildNode(this.StackTrace);
            this.Title = new StringValueNode();
            this.AddChildNode(this.Title);
            this.Detail = new StringValueNode();
            this.AddChildNode(this.Detail);
            // The validator is attached after every child exists, because OnValidate reads Title
            // and Detail from the model.
            this.Validator = new ErrorMessageModelValidator();
        }
        
        /// <summary>
        /// The parameterless clone keeps the same id and is not marked new, so it represents the
        /// same stored record.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }
        
        /// <summary>
        /// Only the values are copied into the new model's own nodes, so later edits to the clone's
        /// nodes leave this model's nodes untouched. For example, Clone(true) on a model with id 42
        /// copies 42 and then replaces it, while Clone(false) keeps 42.
        /// </summary>
        public virtual ErrorMessageModel Clone(bool markAsNew)
        {
            ErrorMessageModel model = new ErrorMessageModel();
            model.MarketplaceName.Value = this.MarketplaceName.Value;
            model.PageId.Value = this.PageId.Value;
            model.CurrentUrl.Value = this.CurrentUrl.Value;
            model.ErrorDateTime.Value = this.ErrorDateTime.Value;
            model.StackTrace.Value = this.StackTrace.Value;
            model.Title.Value = this.Title.Value;
            model.Detail.Value = this.Detail.Value;
            // The id is copied even when markAsNew is true, and the branch below then overwrites
            // it.
            model.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                model.MarkNew();
                // The whole Id is replaced with the generated one, so the new copy does not share
                // the source's id.
                model.Id = GenerateRandomId();
            }
            return model;
        }
    }
}
