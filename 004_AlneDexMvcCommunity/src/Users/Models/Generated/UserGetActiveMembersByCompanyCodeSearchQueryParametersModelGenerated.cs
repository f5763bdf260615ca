/*
 * Defines the abstract bases behind the search-parameter model for active members looked up by
 * company code: a tree node holding six child value nodes (three strings, two Int64 bounds and an
 * order parameter), plus a validator base, a value-node wrapper, a collection and a value-node
 * collection. The constructor builds every child, registers it with AddChildNode and then attaches
 * the concrete validator, so a model is complete once construction ends. Dirtiness is gathered
 * from the base and from each child. The concrete classes in the Users.Models namespace add only
 * constructors, so all behaviour here reaches them unchanged.
 */
using System;
using System.Resources;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeSearchQueryParametersModelGenerated : MVCModelBase
	{
		/// <summary>
		/// Each field backs a virtual property with a protected setter, so only this class and its
		/// subclasses can swap a node, and the constructor is the only shown place that fills them.
		/// </summary>
		private StringValueNode _companyCode;
		private StringValueNode _userCode;
		private StringValueNode _searchText;
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private UserGetActiveMembersByCompanyCodeSearchOrderParamValueNode _orderParam;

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

		public virtual StringValueNode UserCode
		{
			get
			{
				return _userCode;
			}
			protected set
			{
				_userCode = value;
			}
		}

		public virtual StringValueNode SearchText
		{
			get
			{
				return _searchText;
			}
			protected set
			{
				_searchText = value;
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

		public virtual UserGetActiveMembersByCompanyCodeSearchOrderParamValueNode OrderParam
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
		/// Short-circuit OR that checks the base first and then the children in declaration order,
		/// returning true at the first change; for example, if only SearchText was edited, the scan
		/// stops at _searchText and never reads the index or order nodes. Every field must be
		/// non-null by then, which the constructor ensures.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty || _companyCode.IsDirty || _userCode.IsDirty || _searchText.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
			}
		}

		public UserGetActiveMembersByCompanyCodeSearchQueryParametersModelGenerated() : base()
		{
			// Each node is created and then registered with AddChildNode before the next one, so
			// the children join the tree in this fixed order.
			CompanyCode = new StringValueNode();
			AddChildNode(CompanyCode);
			UserCode = new StringValueNode();
			AddChildNode(UserCode);
			SearchText = new StringValueNode();
			AddChildNode(SearchText);
			StartIdx = new Int64ValueNode();
			AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
			AddChildNode(EndIdx);
			OrderParam = new UserGetActiveMembersByCompanyCodeSearchOrderParamValueNode();
			AddChildNode(OrderParam);

			// Set last, after all six children exist. The validator is the concrete subclass
			// declared in the Users.Models namespace, so this base depends on that type.
			Validator = new UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValidator();
		}

	}

	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValidatorGenerated : NodeValidator<UserGetActiveMembersByCompanyCodeSearchQueryParametersModel>
	{
		/// <summary>
		/// Returns true unconditionally and never reads node. The concrete validator adds no
		/// override, so parameter validation at this level never fails.
		/// </summary>
		protected override bool OnValidate(UserGetActiveMembersByCompanyCodeSearchQueryParametersModel node)
		{
			bool result = true;
			return result;
		}

	}

	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<UserGetActiveMembersByCompanyCodeSearchQueryParametersModel>
	{
		public UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNodeGenerated() : base()
		{
		}

		/// <summary>
		/// Hands the given model to the base value node as its wrapped value, while the
		/// parameterless overload leaves that to the base default.
		/// </summary>
		public UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNodeGenerated(UserGetActiveMembersByCompanyCodeSearchQueryParametersModel value) : base(value)
		{
		}
	}

	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeSearchQueryParametersModelCollectionGenerated : NodeBase<UserGetActiveMembersByCompanyCodeSearchQueryParametersModel>
	{
	}

	[Serializable]
	public abstract class UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserGetActiveMembersByCompanyCodeSearchQueryParametersModelValueNode, UserGetActiveMembersByCompanyCodeSearchQueryParametersModel>
	{
	}
}
