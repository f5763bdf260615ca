/*
 * Holds one row of a by-code-or-name market search result as a tree of value nodes: an Int64 Id,
 * string Code and Name, and a BaseStateValueNode State. The constructor creates each node,
 * attaches it as a child and then sets the validator. IsDirty reports a change when the model
 * itself or any of the four nodes is dirty. The setters are protected, so only derived classes can
 * swap a node.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    [global::System.SerializableAttribute()]
    public abstract class MarketSearchByCodeOrNameQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region private fields
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
        #endregion
        
        #region public properties
        /// <summary>
        /// Getters are virtual, but IsDirty reads the backing fields rather than these properties,
        /// so an override here does not affect dirtiness.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get
            {
                return _id;
            }
            protected set
            {
                _id = value;
            }
        }
        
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
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State
        {
            get
            {
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }
        #endregion
        
        /// <summary>
        /// All four fields are assigned here. IsDirty dereferences them without null checks and
        /// depends on that.
        /// </summary>
        public MarketSearchByCodeOrNameQueryResultSetModelGenerated()
             : base()
        {
            // Each node is created and then passed to AddChildNode, in declaration order. A node
            // set later through a protected setter is not passed to AddChildNode by this class.
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Id);
            this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            this.State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.State);
            this.Validator = new MarketSearchByCodeOrNameQueryResultSetModelValidator();
        }
        
        public override bool IsDirty
        {
            get
            {
                // The chain short-circuits on the first dirty source. For a row where only State
                // changed, base, Id, Code and Name give false before State gives true.
                return (base.IsDirty || this._id.IsDirty || this._code.IsDirty || this._name.IsDirty || this._state.IsDirty);
            }
        }
    }
}
