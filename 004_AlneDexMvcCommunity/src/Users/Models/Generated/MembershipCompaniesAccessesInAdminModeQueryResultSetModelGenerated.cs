/*
 * Defines the generated half of one result row of the companies-accesses query in admin mode. The
 * abstract model holds a company code, a company name and a Boolean active flag as value nodes,
 * and comes with a validator, a value-node wrapper and two collection bases. The constructor
 * creates the three nodes, passes each to AddChildNode and sets the concrete validator last;
 * IsDirty combines the base flag with the three nodes. The concrete subclasses live in
 * MembershipCompaniesAccessesInAdminModeQueryResultSetModel.cs and add nothing.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
	public abstract class MembershipCompaniesAccessesInAdminModeQueryResultSetModelGenerated: MVCModelBase
	{
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyName;
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _companyIsActive;

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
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

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyName
		{
			get
			{
				return _companyName;
			}
			protected set
			{
				_companyName = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CompanyIsActive
		{
			get
			{
				return _companyIsActive;
			}
			protected set
			{
				_companyIsActive = value;
			}
		}

		/// <summary>
		/// With base.IsDirty false and only CompanyIsActive changed, the first three operands are
		/// false and the last one makes the result true.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
				||  _companyCode.IsDirty
				||  _companyName.IsDirty
				||  _companyIsActive.IsDirty
				;
			}
		}

		public MembershipCompaniesAccessesInAdminModeQueryResultSetModelGenerated()
		{
			CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CompanyCode);

			CompanyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CompanyName);

			CompanyIsActive = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(CompanyIsActive);

			Validator = new MembershipCompaniesAccessesInAdminModeQueryResultSetModelValidator();
		}
	}

	[Serializable]
	public abstract class MembershipCompaniesAccessesInAdminModeQueryResultSetModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<MembershipCompaniesAccessesInAdminModeQueryResultSetModel>
	{
		/// <summary>
		/// Returns true without reading any node, so every row passes.
		/// </summary>
		protected override bool OnValidate(MembershipCompaniesAccessesInAdminModeQueryResultSetModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}

	[Serializable]
	public abstract class MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<MembershipCompaniesAccessesInAdminModeQueryResultSetModel>
	{
		public MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNodeGenerated(): base()
		{
		}

		public MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNodeGenerated(MembershipCompaniesAccessesInAdminModeQueryResultSetModel value): base(value)
		{
		}
		}

	/// <summary>
	/// The collection base is declared over the row model type and adds no members, leaving all
	/// behaviour to NodeBase.
	/// </summary>
	[Serializable]
	public abstract class MembershipCompaniesAccessesInAdminModeQueryResultSetModelCollectionGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipCompaniesAccessesInAdminModeQueryResultSetModel>
	{
	}

	/// <summary>
	/// Pairs the row value-node type with the row model type for the library's value-node
	/// collection base.
	/// </summary>
	[Serializable]
	public abstract class MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<MembershipCompaniesAccessesInAdminModeQueryResultSetModelValueNode, MembershipCompaniesAccessesInAdminModeQueryResultSetModel>
	{
	}
}
