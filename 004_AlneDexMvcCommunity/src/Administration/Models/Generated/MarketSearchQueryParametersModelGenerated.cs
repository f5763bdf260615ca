/*
 * Holds the parameters of a general market search as a tree of value nodes: Code, Name and
 * ResponsibleName strings, a State node, StartIdx and EndIdx Int64 indexes, and an OrderParam node
 * of type MarketSearchOrderParamValueNode. It derives from MVCManSearchQueryParametersModelBase,
 * so any state and dirtiness tracked there is part of this model too. The constructor creates each
 * node, attaches it as a child in declaration order and sets the validator last. IsDirty joins the
 * base flag with every field node's flag.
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
    public abstract class MarketSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase
    {
        #region private fields
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _responsibleName;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
        /// <summary>
        /// StartIdx and EndIdx are plain Int64 nodes. Nothing in this class relates one to the
        /// other or bounds either one.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        /// <summary>
        /// OrderParam can be compared with an enum name held as a string, through the == and !=
        /// operators that MarketSearchOrderParamValueNode defines.
        /// </summary>
        private AlneDex.Mvc.Community.Administration.Models.MarketSearchOrderParamValueNode _orderParam;
        #endregion
        
        #region public properties
        /// <summary>
        /// Getters are virtual, but IsDirty reads the fields directly, so overriding a getter does
        /// not change what IsDirty checks.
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
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ResponsibleName
        {
            get
            {
                return _responsibleName;
            }
            protected set
            {
                _responsibleName = value;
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
        
        public virtual AlneDex.Mvc.Community.Administration.Models.MarketSearchOrderParamValueNode OrderParam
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
        /// All seven fields are assigned here. IsDirty dereferences every one of them without a
        /// null check and relies on this.
        /// </summary>
        public MarketSearchQueryParametersModelGenerated()
             : base()
        {
            // Each node is created and then attached with AddChildNode. A node later put in place
            // through a protected setter is not attached by this class.
            this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            this.ResponsibleName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ResponsibleName);
            this.State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.State);
            this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.OrderParam = new AlneDex.Mvc.Community.Administration.Models.MarketSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            // The validator is assigned only after all seven children are attached.
            this.Validator = new MarketSearchQueryParametersModelValidator();
        }
        
        public override bool IsDirty
        {
            get
            {
                // The operands are read left to right and evaluation stops at the first true one.
                // If only OrderParam changed, the base flag and the six earlier nodes are all read
                // and give false before OrderParam gives true.
                return (base.IsDirty || this._code.IsDirty || this._name.IsDirty || this._responsibleName.IsDirty || this._state.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty);
            }
        }
    }
}
