/*
 * Generated abstract bases for one row of the email content listing query: a model with an Int64
 * Id node and a string Name node, plus validator, value node, collection and node-collection bases
 * that the concrete classes in the parent namespace complete. The constructor builds and attaches
 * both nodes and then installs the concrete validator. IsDirty reads both nodes, so neither may be
 * null. The shape matches the by-Id row model, except that there is no Template node.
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
    using Fenlalio.CommonLibrary.DataAccess.Models;
    using Fenlalio.CommonLibrary.Business;
    using Fenlalio.CommonLibrary.Business.Harmonizers;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.Models;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.Models;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Models;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.SDK.DocumentsManager;
    using Fenlalio.CommonLibrary.SDK.ContextManager;
    using Fenlalio.CommonLibrary.Contextmanager;
    using Fenlalio.CommonLibrary.Contextmanager.Models;
    using Fenlalio.CommonLibrary.BaseEntities;
    using Fenlalio.CommonLibrary.Lookups;
    using Fenlalio.CommonLibrary.SDK.ApplicationBase.Akt;
    using Fenlalio.SDK.Events.EventQueue;
    
    
    /// <summary>
    /// Model class GetAllEmailContentQueryResultSetModel.
    /// 
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetAllEmailContentQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase {
        
        /// <summary>
        /// Filled once by the constructor; the protected setters let subclasses swap these nodes,
        /// but a null would make IsDirty throw.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        
        /// <summary>
        /// The constructor passes this getter's result to AddChildNode, so a subclass overriding
        /// the getter decides which node gets attached, while IsDirty bypasses it and reads the
        /// field.
        /// </summary>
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
        
        public override bool IsDirty {
            get {
                // With the base clean and Id dirty, the result is true without Name being read;
                // only when all three sources are clean does it return false.
                return base.IsDirty || this._id.IsDirty || this._name.IsDirty;
            }
        }
        
        /// <summary>
        /// Order matters: each setter runs before AddChildNode reads the same property back, and
        /// the validator is set only once both children are attached.
        /// </summary>
        public GetAllEmailContentQueryResultSetModelGenerated() {
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Id);
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            this.Validator = new GetAllEmailContentQueryResultSetModelValidator();
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetAllEmailContentQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetAllEmailContentQueryResultSetModel> {
        
        /// <summary>
        /// Returns true for any row; the parameter is never read.
        /// </summary>
        protected override bool OnValidate(GetAllEmailContentQueryResultSetModel node) {
            bool success = true;
            return success;
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetAllEmailContentQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetAllEmailContentQueryResultSetModel> {
        
        public GetAllEmailContentQueryResultSetModelValueNodeGenerated() {
        }
        
        public GetAllEmailContentQueryResultSetModelValueNodeGenerated(GetAllEmailContentQueryResultSetModel value) : 
                base(value) {
        }
    }
    
    /// <summary>
    /// Named as a collection but built on NodeBase&lt;GetAllEmailContentQueryResultSetModel&gt;,
    /// with no members besides the protected constructor.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetAllEmailContentQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAllEmailContentQueryResultSetModel> {
        
        protected GetAllEmailContentQueryResultSetModelCollectionGenerated() {
        }
    }
    
    /// <summary>
    /// The type arguments tie GetAllEmailContentQueryResultSetModelValueNode items to
    /// GetAllEmailContentQueryResultSetModel values.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetAllEmailContentQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetAllEmailContentQueryResultSetModelValueNode, GetAllEmailContentQueryResultSetModel> {
        
        protected GetAllEmailContentQueryResultSetModelValueNodeCollectionValueNodeGenerated() {
        }
    }
}
