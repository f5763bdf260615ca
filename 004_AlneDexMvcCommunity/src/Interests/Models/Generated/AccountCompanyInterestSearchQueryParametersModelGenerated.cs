/*
 * Describes the search query parameters for account company interests as a tree of value nodes,
 * plus an enum value node for the sort order. The generated abstract model builds five child nodes
 * in its constructor: company code, search text, start index, end index and order parameter. It
 * registers each one as a child and then attaches its validator. Its IsDirty property combines its
 * own state with that of every child. The non-abstract partial classes in the second namespace are
 * the types callers create, and the value-node wrapper and collection types let a whole parameter
 * model sit inside other trees.
 */
using System;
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
    public abstract partial class AccountCompanyInterestSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Backing fields for the child nodes; IsDirty reads these fields directly, so a node
        /// replaced through a protected setter is the one checked for changes.
        /// </summary>
        private StringValueNode _companyCode;
        private StringValueNode _textToSearch;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        /// <summary>
        /// Holds the sort choice as a nullable enum value node defined later in this file, not as a
        /// plain string.
        /// </summary>
        private AccountCompanyInterestSearchOrderParamValueNode _orderParam;
        
        /// <summary>
        /// The setter is protected, so only this class and subclasses can swap the node; swapping
        /// it does not call AddChildNode for the new node.
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get
            {
                return _companyCode;
            }
            protected set
            {
                _companyCode = value;
            }
        }
        
        public virtual StringValueNode TextToSearch
        {
            get
            {
                return _textToSearch;
            }
            protected set
            {
                _textToSearch = value;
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
        
        public virtual AccountCompanyInterestSearchOrderParamValueNode OrderParam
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
        /// The model is dirty if the base reports a change or any child node does, and a null child
        /// counts as clean; for example, only EndIdx edited gives false || false || false || false
        /// || true || false = true.
        /// </summary>
        public override bool IsDirty
        {
            get
            { 
                return base.IsDirty
                       || (_companyCode == null ? false : _companyCode.IsDirty)
                       || (_textToSearch == null ? false : _textToSearch.IsDirty)
                       || (_startIdx == null ? false : _startIdx.IsDirty)
                       || (_endIdx == null ? false : _endIdx.IsDirty)
                       || (_orderParam == null ? false : _orderParam.IsDirty);
            }
        }
 

        /// <summary>
        /// Each node is created, then registered as a child, and only after all five exist is the
        /// validator assigned, so the validator is never set on a model missing a child.
        /// </summary>
        public AccountCompanyInterestSearchQueryParametersModelGenerated() 
        {
                          
			// These assignments go through the virtual properties, so a subclass override of a
			// getter or setter runs here before the subclass constructor body has run.
			CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            TextToSearch = new StringValueNode();
            this.AddChildNode(TextToSearch);
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            OrderParam = new AccountCompanyInterestSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
                     
            // Uses the concrete partial validator below, whose generated base supplies OnValidate.
            Validator = new AccountCompanyInterestSearchQueryParametersModelValidator();
        }
 
    }

    [System.SerializableAttribute()] 
    public abstract partial class AccountCompanyInterestSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Interests.Models.AccountCompanyInterestSearchQueryParametersModel>
    {
        /// <summary>
        /// Returns true without inspecting node, so this method itself rejects no parameter values.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Interests.Models.AccountCompanyInterestSearchQueryParametersModel node)
        {
            bool result = true; 
            return result;
        }
        
    }

    [System.SerializableAttribute()] 
    public abstract partial class AccountCompanyInterestSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Interests.Models.AccountCompanyInterestSearchQueryParametersModel>
    { 

        public AccountCompanyInterestSearchQueryParametersModelValueNodeGenerated()
        { 
        }

        /// <summary>
        /// Wraps an existing parameter model as the node's value by passing it to the base
        /// constructor.
        /// </summary>
        public AccountCompanyInterestSearchQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Interests.Models.AccountCompanyInterestSearchQueryParametersModel value) : base(value)
        { 
        }
    }

    [System.SerializableAttribute()] 
    public abstract partial class AccountCompanyInterestSearchQueryParametersModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Interests.Models.AccountCompanyInterestSearchQueryParametersModel>
    {
    }

    [System.SerializableAttribute()] 
    public abstract partial class AccountCompanyInterestSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Interests.Models.AccountCompanyInterestSearchQueryParametersModelValueNode, AlneDex.Mvc.Community.Interests.Models.AccountCompanyInterestSearchQueryParametersModel>
    {
    }
}
namespace AlneDex.Mvc.Community.Interests.Models
{
    [System.SerializableAttribute()] 
    public partial class AccountCompanyInterestSearchOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Interests.AccountCompanyInterestSearchOrderParamDataContract>
    {
        
        public AccountCompanyInterestSearchOrderParamValueNode() : base()
        {
        }
        
        public AccountCompanyInterestSearchOrderParamValueNode(AlneDex.Services.Community.Contracts.Interests.AccountCompanyInterestSearchOrderParamDataContract value): base(value)
        {
        }
        
        /// <summary>
        /// Compares the node with a string naming an enum member, and treats a missing node or
        /// missing value as equal only to a null, empty or whitespace string.
        /// </summary>
        public static bool operator == (AccountCompanyInterestSearchOrderParamValueNode v1, string v2)
        {
            // The cast to object makes this a reference null check; writing v1 != null would
            // resolve to this type's own string operator and call it again.
            if ((object)v1 != null && v1.Value != null)
            {
                if ( !string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse with this overload is case-sensitive, accepts a member name or a
                    // numeric string, and throws for any other text, so an unknown name raises an
                    // exception rather than returning false.
                    return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Interests.AccountCompanyInterestSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Interests.AccountCompanyInterestSearchOrderParamDataContract), v2))    ;
                }
                return false;
            }
            else
            {
                // Example: a null node compared with "  " gives true, and compared with any member
                // name gives false.
                if ( string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                return false;
            }
        }
        
        /// <summary>
        /// Returns the negation of == in every branch, including the exception from Enum.Parse for
        /// text that is not a member of the enum.
        /// </summary>
        public static bool operator != (AccountCompanyInterestSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if ( !string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals(	(AlneDex.Services.Community.Contracts.Interests.AccountCompanyInterestSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Interests.AccountCompanyInterestSearchOrderParamDataContract), v2 ));
                }
                return true;
            }
            else
            {
                if ( !string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                return false;
            }
        }
        // override object.GetHashCode
        public override int GetHashCode()
        {
            // Defers to the base, so hash codes ignore the string comparison that the operators
            // above perform.
            return base.GetHashCode();
        }
        // override object.Equals
        public override bool Equals(object obj)
        {
            // Defers to the base, so Equals(object) does not parse strings the way == does.
            return base.Equals(obj);
        }
    }

    [System.SerializableAttribute()] 
    public partial class AccountCompanyInterestSearchOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase< AccountCompanyInterestSearchOrderParamValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Interests.AccountCompanyInterestSearchOrderParamDataContract> >
    {
        
        /// <summary>
        /// Holds several order-parameter nodes, each wrapping a nullable enum value.
        /// </summary>
        public AccountCompanyInterestSearchOrderParamValueNodeCollection() : base()
        {
        }
    } 
}
namespace AlneDex.Mvc.Community.Interests.Models 
{
    [System.SerializableAttribute()] 
    public partial class AccountCompanyInterestSearchQueryParametersModel : Generated.AccountCompanyInterestSearchQueryParametersModelGenerated
    {
 
        /// <summary>
        /// Adds nothing to the generated constructor, which builds the child nodes and validator.
        /// </summary>
        public AccountCompanyInterestSearchQueryParametersModel():base()
        {
        }
    }

    [System.SerializableAttribute()] 
    public partial class AccountCompanyInterestSearchQueryParametersModelValueNode : Generated.AccountCompanyInterestSearchQueryParametersModelValueNodeGenerated
    {
        public AccountCompanyInterestSearchQueryParametersModelValueNode()
        {
        }

        public AccountCompanyInterestSearchQueryParametersModelValueNode(AlneDex.Mvc.Community.Interests.Models.AccountCompanyInterestSearchQueryParametersModel value):base(value)
        {
        }
    }

    [System.SerializableAttribute()]
    public partial class AccountCompanyInterestSearchQueryParametersModelCollection : Generated.AccountCompanyInterestSearchQueryParametersModelCollectionGenerated
    {
        public AccountCompanyInterestSearchQueryParametersModelCollection() 
            : base ()
        {
        }
    }

    [System.SerializableAttribute()]
    public partial class AccountCompanyInterestSearchQueryParametersModelValueNodeCollectionValueNode : Generated.AccountCompanyInterestSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public AccountCompanyInterestSearchQueryParametersModelValueNodeCollectionValueNode() 
            : base ()
        {
        }
    }

    [System.SerializableAttribute()] 
    public partial class AccountCompanyInterestSearchQueryParametersModelValidator : Generated.AccountCompanyInterestSearchQueryParametersModelValidatorGenerated
    {
    }
}
