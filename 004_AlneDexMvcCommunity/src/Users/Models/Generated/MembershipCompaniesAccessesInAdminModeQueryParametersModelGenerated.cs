/*
 * Defines the generated half of the parameter set for a companies-accesses query in admin mode.
 * The abstract model has three single string nodes, one string collection node, three Int64
 * collection nodes and two Int64 nodes named StartIdx and EndIdx, and comes with a validator, a
 * value-node wrapper and two collection bases. The constructor creates all nine nodes in
 * declaration order, passes each to AddChildNode and then installs the concrete validator. IsDirty
 * reports a change in any of the nine nodes. The concrete classes in
 * MembershipCompaniesAccessesInAdminModeQueryParametersModel.cs add no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Common;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
	public abstract class MembershipCompaniesAccessesInAdminModeQueryParametersModelGenerated: MVCModelBase
	{
		/// <summary>
		/// AdminModeCompanyCode, VAT and QuickSearch hold one string each, while the collection
		/// fields below hold any number of values.
		/// </summary>
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _adminModeCompanyCode;
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _vAT;
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _quickSearch;
		/// <summary>
		/// Marketplace codes are kept as strings, while the portal, marketplace and company filters
		/// are kept as Int64 collections.
		/// </summary>
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _marketplaceCodes;
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _portalsIds;
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _marketplacesIds;
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection _companiesId;
		/// <summary>
		/// Nothing in this file relates StartIdx to EndIdx: the validator checks neither, so any
		/// ordering or range between them is left to the code that fills or reads the model.
		/// </summary>
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AdminModeCompanyCode
		{
			get
			{
				return _adminModeCompanyCode;
			}
			protected set
			{
				_adminModeCompanyCode = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode VAT
		{
			get
			{
				return _vAT;
			}
			protected set
			{
				_vAT = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode QuickSearch
		{
			get
			{
				return _quickSearch;
			}
			protected set
			{
				_quickSearch = value;
			}
		}

		/// <summary>
		/// The collection properties follow the same protected-setter rule as the single values, so
		/// callers get the collection instance created in the constructor and cannot swap it for
		/// another.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection MarketplaceCodes
		{
			get
			{
				return _marketplaceCodes;
			}
			protected set
			{
				_marketplaceCodes = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection PortalsIds
		{
			get
			{
				return _portalsIds;
			}
			protected set
			{
				_portalsIds = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection MarketplacesIds
		{
			get
			{
				return _marketplacesIds;
			}
			protected set
			{
				_marketplacesIds = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection CompaniesId
		{
			get
			{
				return _companiesId;
			}
			protected set
			{
				_companiesId = value;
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

		/// <summary>
		/// Short-circuit OR over the base flag and all nine nodes. With base.IsDirty false and only
		/// EndIdx dirty, every check runs and the last one makes the result true.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
				||  _adminModeCompanyCode.IsDirty
				||  _vAT.IsDirty
				||  _quickSearch.IsDirty
				||  _marketplaceCodes.IsDirty
				||  _portalsIds.IsDirty
				||  _marketplacesIds.IsDirty
				||  _companiesId.IsDirty
				||  _startIdx.IsDirty
				||  _endIdx.IsDirty
				;
			}
		}

		/// <summary>
		/// Nodes are created and registered in the same order as the field declarations; the
		/// validator is set only after all nine exist.
		/// </summary>
		public MembershipCompaniesAccessesInAdminModeQueryParametersModelGenerated()
		{
			AdminModeCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(AdminModeCompanyCode);

			VAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(VAT);

			QuickSearch = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(QuickSearch);

			MarketplaceCodes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
			AddChildNode(MarketplaceCodes);

			PortalsIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			AddChildNode(PortalsIds);

			MarketplacesIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			AddChildNode(MarketplacesIds);

			CompaniesId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
			AddChildNode(CompaniesId);

			StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(StartIdx);

			EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(EndIdx);

			Validator = new MembershipCompaniesAccessesInAdminModeQueryParametersModelValidator();
		}
	}

	[Serializable]
	public abstract class MembershipCompaniesAccessesInAdminModeQueryParametersModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<MembershipCompaniesAccessesInAdminModeQueryParametersModel>
	{
		/// <summary>
		/// Accepts every parameter set; no field is read, so empty collections or unset indexes
		/// pass as well.
		/// </summary>
		protected override bool OnValidate(MembershipCompaniesAccessesInAdminModeQueryParametersModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}

	[Serializable]
	public abstract class MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<MembershipCompaniesAccessesInAdminModeQueryParametersModel>
	{
		public MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNodeGenerated(): base()
		{
		}

		/// <summary>
		/// Wraps an existing parameter model; the parameterless form leaves the value to the base
		/// class.
		/// </summary>
		public MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNodeGenerated(MembershipCompaniesAccessesInAdminModeQueryParametersModel value): base(value)
		{
		}
		}

	[Serializable]
	public abstract class MembershipCompaniesAccessesInAdminModeQueryParametersModelCollectionGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipCompaniesAccessesInAdminModeQueryParametersModel>
	{
	}

	/// <summary>
	/// Binds the collection base to this model's value-node type and model type, with no members of
	/// its own.
	/// </summary>
	[Serializable]
	public abstract class MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNode, MembershipCompaniesAccessesInAdminModeQueryParametersModel>
	{
	}
}
