/*
 * Abstract bases for the by-name user search parameters: a model with four value nodes
 * (AllWords2Search, StartIdx, EndIdx, OrderParam), a validator, a node that wraps one such model,
 * and two collection types. The model's constructor creates each node, attaches it as a child and
 * installs UserSearchByNameQueryParametersModelValidator, whose inherited OnValidate accepts every
 * node. The model counts as dirty when the base flag or any of the four children is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated 
{
    [Serializable]
        public abstract class UserSearchByNameQueryParametersModelGenerated : MVCModelBase
    {
                /// <summary>
                /// Backing fields are set by the constructor or by subclasses through the protected
                /// setters. IsDirty reads them directly, with no null check.
                /// </summary>
                private StringValueNode _AllWords2Search;
                private Int64ValueNode _StartIdx;
                private Int64ValueNode _EndIdx;
                private UserSearchByNameOrderParamValueNode _OrderParam;
        
        public virtual StringValueNode AllWords2Search
        {
            get
            {
                return _AllWords2Search;
            }
            protected set
            {
                _AllWords2Search= value;
            }
        }
         public virtual Int64ValueNode StartIdx
        {
            get
            {
                return _StartIdx;
            }
            protected set
            {
                _StartIdx= value;
            }
        }
         public virtual Int64ValueNode EndIdx
        {
            get
            {
                return _EndIdx;
            }
            protected set
            {
                _EndIdx= value;
            }
        }
         public virtual UserSearchByNameOrderParamValueNode OrderParam
        {
            get
            {
                return _OrderParam;
            }
            protected set
            {
                _OrderParam= value;
            }
        }
        /// <summary>
        /// Short-circuit OR stops at the first dirty flag. For example, if only StartIdx is dirty,
        /// the result is true without EndIdx or OrderParam being read. All four fields must be
        /// non-null when this runs.
        /// </summary>
        public override bool IsDirty
        {
            get {
                return base.IsDirty||_AllWords2Search.IsDirty||_StartIdx.IsDirty||_EndIdx.IsDirty||_OrderParam.IsDirty;
            }
        }
        /// <summary>
        /// Each node is assigned to its property before AddChildNode, so the registered child is
        /// the same instance the property returns. Validator is set only after all four children
        /// exist.
        /// </summary>
        public UserSearchByNameQueryParametersModelGenerated() : base() {
                    AllWords2Search=new StringValueNode();
                    this.AddChildNode(AllWords2Search);
                    StartIdx=new Int64ValueNode();
                    this.AddChildNode(StartIdx);
                    EndIdx=new Int64ValueNode();
                    this.AddChildNode(EndIdx);
                    OrderParam=new UserSearchByNameOrderParamValueNode();
                    this.AddChildNode(OrderParam);
            Validator = new UserSearchByNameQueryParametersModelValidator();
        }
    }
    
    [Serializable]
        public abstract class UserSearchByNameQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<UserSearchByNameQueryParametersModel>
    {
        /// <summary>
        /// Reads nothing from node and returns true for every input, null included, so this
        /// validator never rejects a parameters model.
        /// </summary>
        protected override Boolean OnValidate(UserSearchByNameQueryParametersModel node)
        {
            Boolean _result = true;
            return _result;
        }
    }
    
    [Serializable]
        public abstract class UserSearchByNameQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<UserSearchByNameQueryParametersModel>
    {
        public UserSearchByNameQueryParametersModelValueNodeGenerated() : base() {}
        public UserSearchByNameQueryParametersModelValueNodeGenerated(UserSearchByNameQueryParametersModel value) :base(value) {}
    }
    [Serializable]
        public abstract class UserSearchByNameQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserSearchByNameQueryParametersModel>
    {
         /// <summary>
         /// The constructor is protected, so only a subclass such as
         /// UserSearchByNameQueryParametersModelCollection can create one.
         /// </summary>
         protected UserSearchByNameQueryParametersModelCollectionGenerated() : base() {
            }
            
    }
    [Serializable]
        public abstract class UserSearchByNameQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserSearchByNameQueryParametersModelValueNode, UserSearchByNameQueryParametersModel>
    {
    }
}
