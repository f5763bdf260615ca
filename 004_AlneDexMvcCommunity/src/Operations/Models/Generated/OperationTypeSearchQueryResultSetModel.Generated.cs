/*
 * Holds one row of an operation-type search result as value nodes for id, reference, name and
 * state. The constructor creates each node, registers it with AddChildNode and attaches the
 * validator. IsDirty reports a change when the base or any of the four nodes has one. Unlike the
 * parameters model, it has a numeric Id and no description, language, range or ordering nodes.
 */
namespace AlneDex.Mvc.Community.Operations.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    
    
    [Serializable()]
    public abstract class OperationTypeSearchQueryResultSetModelGenerated : MVCModelBase {
        
        private Int64ValueNode _id;
        
        private StringValueNode _reference;
        
        private StringValueNode _name;
        
        private BaseStateValueNode _state;
        
        public virtual Int64ValueNode Id {
            get {
                return this._id;
            }
            protected set {
                this._id = value;
            }
        }
        
        public virtual StringValueNode Reference {
            get {
                return this._reference;
            }
            protected set {
                this._reference = value;
            }
        }
        
        public virtual StringValueNode Name {
            get {
                return this._name;
            }
            protected set {
                this._name = value;
            }
        }
        
        public virtual BaseStateValueNode State {
            get {
                return this._state;
            }
            protected set {
                this._state = value;
            }
        }
        
        /// <summary>
        /// Depends on all four fields being set, which the constructor does before anything else
        /// can read them.
        /// </summary>
        public override bool IsDirty {
            get {
                    return base.IsDirty || this._id.IsDirty || this._reference.IsDirty || this._name.IsDirty || this._state.IsDirty;
            }
        }
        
        public OperationTypeSearchQueryResultSetModelGenerated() {
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.Reference = new StringValueNode();
            this.AddChildNode(this.Reference);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.State = new BaseStateValueNode();
            this.AddChildNode(this.State);
            // Every instance gets the derived validator, which accepts any row because its base
            // OnValidate always returns true.
            this.Validator = new OperationTypeSearchQueryResultSetModelValidator();
        }
    }
}
