/*
 * Holds the parameters of a market search by code or name as a tree of value nodes: two string
 * nodes (Code and Name), two Int64 index nodes (StartIdx and EndIdx) and an order-parameter node.
 * The constructor creates each node, attaches it as a child of this model and only then sets the
 * validator, so the tree is complete once construction ends. IsDirty combines the model's own flag
 * with the flag of every field node. The setters are protected, so only derived classes can
 * replace a node.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    [global::System.SerializableAttribute()]
    public abstract class MarketSearchByCodeOrNameQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region private fields
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        private AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameOrderParamValueNode _orderParam;
        #endregion
        
        #region public properties
        /// <summary>
        /// Getters are virtual, but IsDirty reads the backing fields directly, so overriding a
        /// getter does not change what IsDirty inspects.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
        {
            get
            {
                return _startIdx;
            }
            protected set
            {
                _startIdx = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
        {
            get
            {
                return _endIdx;
            }
            protected set
            {
                _endIdx = value;
            }
        }
        
        public virtual AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameOrderParamValueNode OrderParam
        {
            get
            {
                return _orderParam;
            }
            protected set
            {
                _orderParam = value;
            }
        }
        #endregion
        
        /// <summary>
        /// All five fields are assigned here. IsDirty relies on this, because it dereferences each
        /// field without a null check.
        /// </summary>
        public MarketSearchByCodeOrNameQueryParametersModelGenerated()
             : base()
        {
            // Each node is created and then passed to AddChildNode, in declaration order. A node
            // assigned later through a protected setter is not passed to AddChildNode by this
            // class.
            this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.OrderParam = new AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            // The validator is assigned last, after every child node has been attached.
            this.Validator = new MarketSearchByCodeOrNameQueryParametersModelValidator();
        }
        
        public override bool IsDirty
        {
            get
            {
                // The || chain stops at the first dirty source. For example, if only Name was
                // edited, base.IsDirty and Code give false and Name gives true, so StartIdx,
                // EndIdx and OrderParam are never read.
                return (base.IsDirty || this._code.IsDirty || this._name.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty);
            }
        }
    }
}
