/*
 * Abstract bases for one row of by-name user search results: a model of six value nodes (Id,
 * DisplayName, UserCode, LoginName, State, AccessType), its validator, a node that wraps one such
 * model, and two collection types. Construction builds every node, registers it as a child and
 * installs UserSearchByNameQueryResultSetModelValidator, which accepts any row. The row counts as
 * dirty when the base model or any of its six nodes is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated 
{
    [Serializable]
        public abstract class UserSearchByNameQueryResultSetModelGenerated : MVCModelBase
    {
                /// <summary>
                /// Backing fields are assigned in the constructor or by subclasses through the
                /// protected setters. IsDirty reads them without a null check, so none may be null
                /// once construction ends.
                /// </summary>
                private Int64ValueNode _Id;
                private StringValueNode _DisplayName;
                private StringValueNode _UserCode;
                private StringValueNode _LoginName;
                private BaseStateValueNode _State;
                private Int32ValueNode _AccessType;
        
        public virtual Int64ValueNode Id
        {
            get
            {
                return _Id;
            }
            protected set
            {
                _Id= value;
            }
        }
         public virtual StringValueNode DisplayName
        {
            get
            {
                return _DisplayName;
            }
            protected set
            {
                _DisplayName= value;
            }
        }
         public virtual StringValueNode UserCode
        {
            get
            {
                return _UserCode;
            }
            protected set
            {
                _UserCode= value;
            }
        }
         public virtual StringValueNode LoginName
        {
            get
            {
                return _LoginName;
            }
            protected set
            {
                _LoginName= value;
            }
        }
         public virtual BaseStateValueNode State
        {
            get
            {
                return _State;
            }
            protected set
            {
                _State= value;
            }
        }
         public virtual Int32ValueNode AccessType
        {
            get
            {
                return _AccessType;
            }
            protected set
            {
                _AccessType= value;
            }
        }
        /// <summary>
        /// Combines the base flag with the six children using short-circuit OR, so evaluation stops
        /// at the first true value. For example, if only LoginName.IsDirty is true, this returns
        /// true even though Id, DisplayName and UserCode are clean.
        /// </summary>
        public override bool IsDirty
        {
            get {
                return base.IsDirty||_Id.IsDirty||_DisplayName.IsDirty||_UserCode.IsDirty||_LoginName.IsDirty||_State.IsDirty||_AccessType.IsDirty;
            }
        }
        /// <summary>
        /// Each node is created before it is passed to AddChildNode, so the property and the
        /// registered child are the same instance. Validator is assigned last, once all six
        /// children are in place.
        /// </summary>
        public UserSearchByNameQueryResultSetModelGenerated() : base() {
                    Id=new Int64ValueNode();
                    this.AddChildNode(Id);
                    DisplayName=new StringValueNode();
                    this.AddChildNode(DisplayName);
                    UserCode=new StringValueNode();
                    this.AddChildNode(UserCode);
                    LoginName=new StringValueNode();
                    this.AddChildNode(LoginName);
                    State=new BaseStateValueNode();
                    this.AddChildNode(State);
                    AccessType=new Int32ValueNode();
                    this.AddChildNode(AccessType);
            Validator = new UserSearchByNameQueryResultSetModelValidator();
        }
    }
    
    [Serializable]
        public abstract class UserSearchByNameQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<UserSearchByNameQueryResultSetModel>
    {
        /// <summary>
        /// Returns true without reading node, so a null or partly filled row still passes this
        /// validator.
        /// </summary>
        protected override Boolean OnValidate(UserSearchByNameQueryResultSetModel node)
        {
            Boolean _result = true;
            return _result;
        }
    }
    
    [Serializable]
        public abstract class UserSearchByNameQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<UserSearchByNameQueryResultSetModel>
    {
        /// <summary>
        /// Both constructors forward to the matching base constructor; the second passes its row
        /// model argument straight through.
        /// </summary>
        public UserSearchByNameQueryResultSetModelValueNodeGenerated() : base() {}
        public UserSearchByNameQueryResultSetModelValueNodeGenerated(UserSearchByNameQueryResultSetModel value) :base(value) {}
    }
    [Serializable]
        public abstract class UserSearchByNameQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserSearchByNameQueryResultSetModel>
    {
         /// <summary>
         /// The constructor is protected, so only a subclass such as
         /// UserSearchByNameQueryResultSetModelCollection can construct one.
         /// </summary>
         protected UserSearchByNameQueryResultSetModelCollectionGenerated() : base() {
            }
            
    }
    [Serializable]
        public abstract class UserSearchByNameQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserSearchByNameQueryResultSetModelValueNode, UserSearchByNameQueryResultSetModel>
    {
    }
}
