/*
 * Holds the filter, range and ordering fields of an operation-type search as a tree of value nodes
 * on top of a shared search-parameters base. The constructor creates one node per field, registers
 * each with AddChildNode so the tree can reach it, and attaches the validator. IsDirty then
 * reports a change whenever the base or any of the eight child nodes has one. The property setters
 * are protected, so outside code can change a node's value but cannot replace the node itself.
 */
namespace AlneDex.Mvc.Community.Operations.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.Services.Community.Contracts.Operations;
    
    
    [Serializable()]
    public abstract class OperationTypeSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase {
        
        private StringValueNode _reference;
        
        private StringValueNode _name;
        
        private StringValueNode _description;
        
        private BaseStateValueNode _state;
        
        private StringValueNode _currentLanguage;
        
        private Int64ValueNode _startIdx;
        
        private Int64ValueNode _endIdx;
        
        private OperationTypeSearchOrderParamValueNode _orderParam;
        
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
        
        public virtual StringValueNode Description {
            get {
                return this._description;
            }
            protected set {
                this._description = value;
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
        
        public virtual StringValueNode CurrentLanguage {
            get {
                return this._currentLanguage;
            }
            protected set {
                this._currentLanguage = value;
            }
        }
        
        public virtual Int64ValueNode StartIdx {
            get {
                return this._startIdx;
            }
            protected set {
                this._startIdx = value;
            }
        }
        
        public virtual Int64ValueNode EndIdx {
            get {
                return this._endIdx;
            }
            protected set {
                this._endIdx = value;
            }
        }
        
        public virtual OperationTypeSearchOrderParamValueNode OrderParam {
            get {
                return this._orderParam;
            }
            protected set {
                this._orderParam = value;
            }
        }
        
        /// <summary>
        /// Reads the fields directly and relies on all eight being non-null, which the constructor
        /// establishes. The protected setters must not be used to clear a node.
        /// </summary>
        public override bool IsDirty {
            get {
                    return base.IsDirty || this._reference.IsDirty || this._name.IsDirty || this._description.IsDirty || this._state.IsDirty || this._currentLanguage.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty;
            }
        }
        
        /// <summary>
        /// Each node is assigned through its property and the same instance is read back and
        /// registered, so the registered child is exactly the one IsDirty checks.
        /// </summary>
        public OperationTypeSearchQueryParametersModelGenerated() {
            this.Reference = new StringValueNode();
            this.AddChildNode(this.Reference);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            this.State = new BaseStateValueNode();
            this.AddChildNode(this.State);
            this.CurrentLanguage = new StringValueNode();
            this.AddChildNode(this.CurrentLanguage);
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.OrderParam = new OperationTypeSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            // Every instance gets its own validator here, and its checks come from
            // OperationTypeSearchQueryParametersModelValidator.
            this.Validator = new OperationTypeSearchQueryParametersModelValidator();
        }
    }
}
