/*
 * Describes one result row of the account company interest search as a tree of value nodes. The
 * generated abstract model creates seven child nodes in its constructor: id, reference,
 * description, creation date, creator, scope and state. It registers each one as a child and then
 * assigns its validator. IsDirty reports a change if the base or any child has one. The partial
 * classes in the second namespace are the concrete types, and the value-node and collection
 * wrappers let result rows be nested in other trees or gathered into lists.
 */
using System;
using System.ComponentModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.XmlSerialization;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.ReferenceData.Client.MasterData;

#region CommonBusiness
using AlneDex.Common.Mvc.Models;
using AlneDex.Common.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
#endregion
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    [System.SerializableAttribute()] 
    public abstract partial class AccountCompanyInterestSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Backing fields read directly by IsDirty; each is set once in the constructor and can
        /// later be replaced only through a protected setter.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _reference;
        private StringValueNode _description;
        private DateTimeValueNode _createDate;
        private StringValueNode _createdBy;
        /// <summary>
        /// Scope and state use value node types from other namespaces rather than the primitive
        /// string and number nodes.
        /// </summary>
        private AlneDex.Mvc.Community.Interests.Models.InterestScopeValueNode _scope;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
        
        public virtual Int64ValueNode Id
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
        
        public virtual StringValueNode Reference
        {
            get
            {
                return _reference;
            }
            protected set
            {
                _reference = value;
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
        
        public virtual DateTimeValueNode CreateDate
        {
            get
            {
                return _createDate;
            }
            protected set
            {
                _createDate = value;
            }
        }
        
        public virtual StringValueNode CreatedBy
        {
            get
            {
                return _createdBy;
            }
            protected set
            {
                _createdBy = value;
            }
        }
        
        public virtual AlneDex.Mvc.Community.Interests.Models.InterestScopeValueNode Scope
        {
            get
            {
                return _scope;
            }
            protected set
            {
                _scope = value;
            }
        }
        
        /// <summary>
        /// Exposes the state node built in the constructor; a replacement set here is checked by
        /// IsDirty but was never passed to AddChildNode.
        /// </summary>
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
        
        /// <summary>
        /// ORs the base flag with each child's flag, skipping null children; for example, a row
        /// where only Description changed yields true, and a row with no changes yields the base
        /// value alone.
        /// </summary>
        public override bool IsDirty
        {
            get
            { 
                return base.IsDirty
                       || (_id == null ? false : _id.IsDirty)
                       || (_reference == null ? false : _reference.IsDirty)
                       || (_description == null ? false : _description.IsDirty)
                       || (_createDate == null ? false : _createDate.IsDirty)
                       || (_createdBy == null ? false : _createdBy.IsDirty)
                       || (_scope == null ? false : _scope.IsDirty)
                       || (_state == null ? false : _state.IsDirty);
            }
        }
 

        /// <summary>
        /// Builds each node, registers it as a child, and sets the validator last; the setters and
        /// getters used here are virtual, so subclass overrides run before the subclass constructor
        /// body.
        /// </summary>
        public AccountCompanyInterestSearchQueryResultSetModelGenerated() 
        {
                          
			Id = new Int64ValueNode();
            this.AddChildNode(Id);
            Reference = new StringValueNode();
            this.AddChildNode(Reference);
            Description = new StringValueNode();
            this.AddChildNode(Description);
            CreateDate = new DateTimeValueNode();
            this.AddChildNode(CreateDate);
            CreatedBy = new StringValueNode();
            this.AddChildNode(CreatedBy);
            // Creates the scope and state nodes with their parameterless constructors, so both
            // begin with whatever default those types give.
            Scope = new AlneDex.Mvc.Community.Interests.Models.InterestScopeValueNode();
            this.AddChildNode(Scope);
            State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(State);
                     
            // Assigns the concrete partial validator declared at the end of this file.
            Validator = new AccountCompanyInterestSearchQueryResultSetModelValidator();
        }
 
    }

    [System.SerializableAttribute()] 
    public abstract partial class AccountCompanyInterestSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Interests.Models.AccountCompanyInterestSearchQueryResultSetModel>
    {
        /// <summary>
        /// Returns true without examining node, so this method accepts every result row.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Interests.Models.AccountCompanyInterestSearchQueryResultSetModel node)
        {
            bool result = true; 
            return result;
        }
        
    }

    [System.SerializableAttribute()] 
    public abstract partial class AccountCompanyInterestSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Interests.Models.AccountCompanyInterestSearchQueryResultSetModel>
    { 

        public AccountCompanyInterestSearchQueryResultSetModelValueNodeGenerated()
        { 
        }

        /// <summary>
        /// Passes an existing result row to the base so the node starts out holding that row.
        /// </summary>
        public AccountCompanyInterestSearchQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Interests.Models.AccountCompanyInterestSearchQueryResultSetModel value) : base(value)
        { 
        }
    }

    [System.SerializableAttribute()] 
    public abstract partial class AccountCompanyInterestSearchQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Interests.Models.AccountCompanyInterestSearchQueryResultSetModel>
    {
    }

    [System.SerializableAttribute()] 
    public abstract partial class AccountCompanyInterestSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Interests.Models.AccountCompanyInterestSearchQueryResultSetModelValueNode, AlneDex.Mvc.Community.Interests.Models.AccountCompanyInterestSearchQueryResultSetModel>
    {
    }
}
namespace AlneDex.Mvc.Community.Interests.Models 
{
    [System.SerializableAttribute()] 
    public partial class AccountCompanyInterestSearchQueryResultSetModel : Generated.AccountCompanyInterestSearchQueryResultSetModelGenerated
    {
 
        /// <summary>
        /// Relies entirely on the generated constructor to create the child nodes and validator.
        /// </summary>
        public AccountCompanyInterestSearchQueryResultSetModel():base()
        {
        }
    }

    [System.SerializableAttribute()] 
    public partial class AccountCompanyInterestSearchQueryResultSetModelValueNode : Generated.AccountCompanyInterestSearchQueryResultSetModelValueNodeGenerated
    {
        public AccountCompanyInterestSearchQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Lets callers wrap an already built result row in a value node.
        /// </summary>
        public AccountCompanyInterestSearchQueryResultSetModelValueNode(AlneDex.Mvc.Community.Interests.Models.AccountCompanyInterestSearchQueryResultSetModel value):base(value)
        {
        }
    }

    [System.SerializableAttribute()]
    public partial class AccountCompanyInterestSearchQueryResultSetModelCollection : Generated.AccountCompanyInterestSearchQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Holds a set of result rows; all behaviour comes from NodeBase.
        /// </summary>
        public AccountCompanyInterestSearchQueryResultSetModelCollection() 
            : base ()
        {
        }
    }

    [System.SerializableAttribute()]
    public partial class AccountCompanyInterestSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.AccountCompanyInterestSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public AccountCompanyInterestSearchQueryResultSetModelValueNodeCollectionValueNode() 
            : base ()
        {
        }
    }

    [System.SerializableAttribute()] 
    public partial class AccountCompanyInterestSearchQueryResultSetModelValidator : Generated.AccountCompanyInterestSearchQueryResultSetModelValidatorGenerated
    {
    }
}
