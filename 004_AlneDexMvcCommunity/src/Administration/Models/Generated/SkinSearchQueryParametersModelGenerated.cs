/*
 * Holds the filter, ordering and range criteria for a skin search as a tree of twelve value nodes.
 * The constructor creates each node, stores it through its protected setter and registers it with
 * AddChildNode, then attaches SkinSearchQueryParametersModelValidator. IsDirty reports the model
 * as changed when the base or any of the twelve nodes is dirty. A derived class may swap a node
 * through a protected setter, but the setter only stores the field and never calls AddChildNode,
 * so the new node is not registered as a child.
 */
#region

using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.STS;

#endregion

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    //Auto-generated code, but will be transitioned into a custom partial class (ex: part.cs) during
    [Serializable]
    public abstract class SkinSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// Each field gets a fresh node in the constructor, so none is null after construction;
        /// IsDirty relies on that and dereferences every one of them.
        /// </summary>
        private StringValueNode _code;
        private StringValueNode _name;
        private StringValueNode _description;
        private BaseStateValueNode _state;
        private BooleanValueNode _isDeleted;
        private BooleanValueNode _isLocked;
        private Int64ValueNode _companyId;
        private Int64ValueNode _marketId;
        private StringValueNode _portalName;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private SkinSearchOrderParamValueNode _orderParam;

        
        /// <summary>
        /// Each property is virtual with a protected setter: outside code can read the node but
        /// cannot replace it.
        /// </summary>
        public virtual StringValueNode Code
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
        
        public virtual StringValueNode Name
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
        
        public virtual StringValueNode Description
        {
            get
            {
                return _description;
            }
            protected set
            {
                _description = value;
            }
        }
        
        public virtual BaseStateValueNode State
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
        
        public virtual BooleanValueNode IsDeleted
        {
            get
            {
                return _isDeleted;
            }
            protected set
            {
                _isDeleted = value;
            }
        }
        
        public virtual BooleanValueNode IsLocked
        {
            get
            {
                return _isLocked;
            }
            protected set
            {
                _isLocked = value;
            }
        }
        
        public virtual Int64ValueNode CompanyId
        {
            get
            {
                return _companyId;
            }
            protected set
            {
                _companyId = value;
            }
        }
        
        public virtual Int64ValueNode MarketId
        {
            get
            {
                return _marketId;
            }
            protected set
            {
                _marketId = value;
            }
        }
        
        public virtual StringValueNode PortalName
        {
            get
            {
                return _portalName;
            }
            protected set
            {
                _portalName = value;
            }
        }
        
        public virtual Int64ValueNode StartIdx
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
        
        public virtual Int64ValueNode EndIdx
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
        
        public virtual SkinSearchOrderParamValueNode OrderParam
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
        
        /// <summary>
        /// Short-circuits at the first dirty part, testing the base first and then the nodes in
        /// field order. For example, a changed Name alone makes it true after testing base and
        /// Code. If a derived class sets any node to null, this getter throws
        /// NullReferenceException.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||  _code.IsDirty ||  _name.IsDirty ||  _description.IsDirty ||  _state.IsDirty ||  _isDeleted.IsDirty ||  _isLocked.IsDirty ||  _companyId.IsDirty ||  _marketId.IsDirty ||  _portalName.IsDirty ||  _startIdx.IsDirty ||  _endIdx.IsDirty ||  _orderParam.IsDirty
                ;
            }
        }

        /// <summary>
        /// Within each pair the property is assigned before AddChildNode, so the registered child
        /// is the same instance the field holds.
        /// </summary>
        public SkinSearchQueryParametersModelGenerated()
        {
                Code = new StringValueNode();
                  AddChildNode(Code);
                Name = new StringValueNode();
                  AddChildNode(Name);
                Description = new StringValueNode();
                  AddChildNode(Description);
                State = new BaseStateValueNode();
                  AddChildNode(State);
                IsDeleted = new BooleanValueNode();
                  AddChildNode(IsDeleted);
                IsLocked = new BooleanValueNode();
                  AddChildNode(IsLocked);
                CompanyId = new Int64ValueNode();
                  AddChildNode(CompanyId);
                MarketId = new Int64ValueNode();
                  AddChildNode(MarketId);
                PortalName = new StringValueNode();
                  AddChildNode(PortalName);
                StartIdx = new Int64ValueNode();
                  AddChildNode(StartIdx);
                EndIdx = new Int64ValueNode();
                  AddChildNode(EndIdx);
                // OrderParam holds an optional SkinSearchOrderParamDataContract value and can be
                // compared to an enum member name given as a string through its == and !=
                // operators.
                OrderParam = new SkinSearchOrderParamValueNode();
                  AddChildNode(OrderParam);
                // The validator is set last, after all children exist; its OnValidate adds no
                // rules and returns true.
                Validator= new SkinSearchQueryParametersModelValidator();
        }
    }
}
