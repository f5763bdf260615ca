/*
 * Generated abstract bases for one result row of the email content query by Id: a model with Id,
 * Name and Template nodes, plus validator, value node, collection and node-collection bases that
 * the concrete classes in the parent namespace extend. The model's constructor creates the three
 * nodes, attaches each as a child and installs the concrete validator. IsDirty combines the base
 * flag with each node's flag, so it depends on that constructor having run.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.DataContracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Operations;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Contracts;
    using Fenlalio.CommonLibrary.DataAccess;
    using Fenlalio.CommonLibrary.Business;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.Models;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.Models;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Models;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    
    
    /// <summary>
    /// Model class GetAllEmailContentByIdQueryResultSetModel.
    /// 
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetAllEmailContentByIdQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase {
        
        /// <summary>
        /// Id and Template are Int64 nodes and Name is a string node; each is created once in the
        /// constructor and stays non-null unless a subclass replaces it through the protected
        /// setter.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _template;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id {
            get {
                return this._id;
            }
            protected set {
                this._id = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name {
            get {
                return this._name;
            }
            protected set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Held as an Int64 node, so it stores a number rather than template text.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Template {
            get {
                return this._template;
            }
            protected set {
                this._template = value;
            }
        }
        
        public override bool IsDirty {
            get {
                // Stops at the first dirty source: with the base clean and Id dirty, Name and
                // Template are never read; only when all four sources are clean is false returned.
                return base.IsDirty || this._id.IsDirty || this._name.IsDirty || this._template.IsDirty;
            }
        }
        
        /// <summary>
        /// Each node is assigned before AddChildNode reads it back through the getter, since
        /// reversing a pair would attach null; the validator is set after all three children exist.
        /// </summary>
        public GetAllEmailContentByIdQueryResultSetModelGenerated() {
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Id);
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            this.Template = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Template);
            this.Validator = new GetAllEmailContentByIdQueryResultSetModelValidator();
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetAllEmailContentByIdQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetAllEmailContentByIdQueryResultSetModel> {
        
        /// <summary>
        /// success is never changed, so every row passes and the node argument goes unread.
        /// </summary>
        protected override bool OnValidate(GetAllEmailContentByIdQueryResultSetModel node) {
            bool success = true;
            return success;
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetAllEmailContentByIdQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetAllEmailContentByIdQueryResultSetModel> {
        
        public GetAllEmailContentByIdQueryResultSetModelValueNodeGenerated() {
        }
        
        public GetAllEmailContentByIdQueryResultSetModelValueNodeGenerated(GetAllEmailContentByIdQueryResultSetModel value) : 
                base(value) {
        }
    }
    
    /// <summary>
    /// Derives from NodeBase&lt;GetAllEmailContentByIdQueryResultSetModel&gt; rather than from a
    /// list type, and adds no members besides its protected constructor.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetAllEmailContentByIdQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllEmailContentByIdQueryResultSetModel> {
        
        protected GetAllEmailContentByIdQueryResultSetModelCollectionGenerated() {
        }
    }
    
    /// <summary>
    /// Pairs GetAllEmailContentByIdQueryResultSetModelValueNode items with the model type as the
    /// two type arguments of MVCModelValueNodeCollectionBase.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetAllEmailContentByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetAllEmailContentByIdQueryResultSetModelValueNode, GetAllEmailContentByIdQueryResultSetModel> {
        
        protected GetAllEmailContentByIdQueryResultSetModelValueNodeCollectionValueNodeGenerated() {
        }
    }
}
