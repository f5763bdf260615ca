using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Generated base of <see cref="PasswordPolicySearchQueryParametersModel" />
    /// </summary>
    [System.Serializable]
    public abstract class PasswordPolicySearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {

		/// <summary>
		/// Filter on policy name.
		/// </summary>
		private StringValueNode _policyName;

		public virtual StringValueNode PolicyName
		{
			get
			{
				return _policyName;
			}
			protected set
			{
				_policyName = value;
			}
		}

		/// <summary>
		/// Name of portal that the password policy is associated;
		/// </summary>
		private StringValueNode _portal;

		/// <summary>
		/// Name of portal that the password policy is associated;
		/// </summary>
		public virtual StringValueNode Portal
		{
			get
			{
				return _portal;
			}
			protected set
			{
				_portal = value;
			}
		}

		/// <summary>
		/// Name of market that the password policy is associated;
		/// </summary>
		private StringValueNode _marketplace;

		/// <summary>
		/// Name of market that the password policy is associated;
		/// </summary>
		public virtual StringValueNode Marketplace
		{
			get
			{
				return _marketplace;
			}
			protected set
			{
				_marketplace = value;
			}
		}

		/// <summary>
		/// Id that the password policy is associated;
		/// </summary>
		private Int64ValueNode _company;

		/// <summary>
		/// Id that the password policy is associated;
		/// </summary>
		public virtual Int64ValueNode Company
		{
			get
			{
				return _company;
			}
			protected set
			{
				_company = value;
			}
		}

		/// <summary>
		/// Indicates if this is a default password policy;
		/// </summary>
		private BooleanValueNode _defaultPolicy;

		/// <summary>
		/// Indicates if this is a default password policy;
		/// </summary>
		public virtual BooleanValueNode DefaultPolicy
		{
			get
			{
				return _defaultPolicy;
			}
			protected set
			{
				_defaultPolicy = value;
			}
		}

		/// <summary>
		/// Status associated with the password policy;
		/// </summary>
		private BaseStateValueNode _state;

		/// <summary>
		/// Status associated with the password policy;
		/// </summary>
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

		/// <summary>
		/// StartIdx and EndIdx bound the page of results returned.
		/// </summary>
		private Int64ValueNode _startIdx;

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

		private Int64ValueNode _endIdx;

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

		/// <summary>
		/// Field the results are ordered by.
		/// </summary>
		private PasswordPolicySearchOrderParamValueNode _orderParam;

		public virtual PasswordPolicySearchOrderParamValueNode OrderParam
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
        /// Constructor for <see cref="PasswordPolicySearchQueryParametersModelGenerated" />
        /// </summary>
        public PasswordPolicySearchQueryParametersModelGenerated()
		{
			// Each child is created and then added with AddChildNode, so the tree can track it;
			// IsDirty below reads these fields directly and would throw on one left null.
			PolicyName = new StringValueNode();
            this.AddChildNode(PolicyName);

			Portal = new StringValueNode();
            this.AddChildNode(Portal);

			Marketplace = new StringValueNode();
            this.AddChildNode(Marketplace);

			Company = new Int64ValueNode();
            this.AddChildNode(Company);

			DefaultPolicy = new BooleanValueNode();
            this.AddChildNode(DefaultPolicy);

			State = new BaseStateValueNode();
            this.AddChildNode(State);

			StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);

			EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);

			OrderParam = new PasswordPolicySearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
	
            // Validator
            this.Validator = new PasswordPolicySearchQueryParametersModelValidator();
        }
	
        /// <seealso cref="NodeBase{TNode}.IsDirty" />
        public override bool IsDirty
        {
            // The model is dirty if it is dirty itself or any of its nine children is dirty; a new
            // child must be added here too.
            get
            {
                return base.IsDirty
					|| _policyName.IsDirty
					|| _portal.IsDirty
					|| _marketplace.IsDirty
					|| _company.IsDirty
					|| _defaultPolicy.IsDirty
					|| _state.IsDirty
					|| _startIdx.IsDirty
					|| _endIdx.IsDirty
					|| _orderParam.IsDirty;
            }
        }
    }

    /// <summary>
    /// Base validator for the search parameters; it sets no rules, so any set of filters passes.
    /// </summary>
    [System.Serializable]
    public abstract class PasswordPolicySearchQueryParametersModelValidatorGenerated : NodeValidator<PasswordPolicySearchQueryParametersModel>
    {
        /// <summary>
        /// Specific validation of every node value, ignores validation of node tree,
        /// individual, specifc validation but catchs all validations  
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        protected override bool OnValidate(PasswordPolicySearchQueryParametersModel node)
        {
            // No filter is required, so validation always succeeds here.
            bool isValid = true;

            return isValid;
        }
    }

    /// <summary>
    /// ValueNode for the Model <see cref="PasswordPolicySearchQueryParametersModel" />
    /// </summary>
    [System.Serializable]
    public abstract class PasswordPolicySearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<PasswordPolicySearchQueryParametersModel>
    {
        /// <summary>
        /// Value node that holds one set of search parameters.
        /// </summary>
        public PasswordPolicySearchQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        public PasswordPolicySearchQueryParametersModelValueNodeGenerated(PasswordPolicySearchQueryParametersModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// ValueNodeCollection for the Valuenode <see cref="PasswordPolicySearchQueryParametersModel" />
    /// </summary>
    [System.Serializable]
    public abstract class PasswordPolicySearchQueryParametersModelCollectionGenerated : NodeBase<PasswordPolicySearchQueryParametersModel>
    {
        /// <summary>
        /// Collection node of search parameter models.
        /// </summary>
        protected PasswordPolicySearchQueryParametersModelCollectionGenerated()
            : base()
        {
        }
    }


    /// <summary>
    /// ValueNodeCollection for the Model <see cref="PasswordPolicySearchQueryParametersModel" />
    /// </summary>
    [System.Serializable]
    public abstract class PasswordPolicySearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PasswordPolicySearchQueryParametersModelValueNode, PasswordPolicySearchQueryParametersModel>
    {
        /// <summary>
        /// Value node collection of search parameter value nodes.
        /// </summary>
        protected PasswordPolicySearchQueryParametersModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
