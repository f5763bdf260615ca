/*
 * Defines the generated half of a search result row for administrative users. It is an abstract
 * model holding six value nodes (an Int64 Id, three strings, a Boolean and a DateTime), together
 * with a validator that passes every row, a value-node wrapper and two collection bases. The
 * model's constructor creates each node, hands it to AddChildNode and then installs the concrete
 * validator, so all six nodes exist once construction finishes. The concrete subclasses in
 * MembershipAdministrativeUserSearchQueryResultSetModel.cs add no members, so the behaviour here
 * is all the row types have.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Abstract, so only the concrete MembershipAdministrativeUserSearchQueryResultSetModel is
	/// instantiated; that concrete type is also the one the validator below is bound to.
	/// </summary>
	[Serializable]
	public abstract class MembershipAdministrativeUserSearchQueryResultSetModelGenerated: MVCModelBase
	{
		/// <summary>
		/// IsDirty reads these backing fields directly rather than going through the virtual
		/// properties.
		/// </summary>
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyName;
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _portals;
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _administrativeUser;
		Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _date;

		/// <summary>
		/// Setters are protected, so outside code can only read the node reference; if a subclass
		/// replaced a node after construction, the new instance would not be the one passed to
		/// AddChildNode.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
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

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Portals
		{
			get
			{
				return _portals;
			}
			protected set
			{
				_portals = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AdministrativeUser
		{
			get
			{
				return _administrativeUser;
			}
			protected set
			{
				_administrativeUser = value;
			}
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode Date
		{
			get
			{
				return _date;
			}
			protected set
			{
				_date = value;
			}
		}

		/// <summary>
		/// Combines the base flag with every field's flag using short-circuit OR. If only Date
		/// changed, base.IsDirty and the first five checks are false and Date yields true. If
		/// base.IsDirty is already true, no field is read.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty
				||  _id.IsDirty
				||  _companyName.IsDirty
				||  _name.IsDirty
				||  _portals.IsDirty
				||  _administrativeUser.IsDirty
				||  _date.IsDirty
				;
			}
		}

		public MembershipAdministrativeUserSearchQueryResultSetModelGenerated()
		{
			Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(Id);

			CompanyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CompanyName);

			Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Name);

			Portals = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Portals);

			AdministrativeUser = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(AdministrativeUser);

			Date = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
			AddChildNode(Date);

			// Assigned last, and created as the concrete validator type, whose OnValidate comes
			// from the generated base below.
			Validator = new MembershipAdministrativeUserSearchQueryResultSetModelValidator();
		}
	}

	[Serializable]
	public abstract class MembershipAdministrativeUserSearchQueryResultSetModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<MembershipAdministrativeUserSearchQueryResultSetModel>
	{
		/// <summary>
		/// Returns true for every node, including null, since no field is inspected.
		/// </summary>
		protected override bool OnValidate(MembershipAdministrativeUserSearchQueryResultSetModel node)
		{
			bool isValid = true;
			return isValid;
		}
	}

	[Serializable]
	public abstract class MembershipAdministrativeUserSearchQueryResultSetModelValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<MembershipAdministrativeUserSearchQueryResultSetModel>
	{
		public MembershipAdministrativeUserSearchQueryResultSetModelValueNodeGenerated(): base()
		{
		}

		/// <summary>
		/// Both constructors only forward to the base; this one wraps an existing row model.
		/// </summary>
		public MembershipAdministrativeUserSearchQueryResultSetModelValueNodeGenerated(MembershipAdministrativeUserSearchQueryResultSetModel value): base(value)
		{
		}
		}

	[Serializable]
	public abstract class MembershipAdministrativeUserSearchQueryResultSetModelCollectionGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipAdministrativeUserSearchQueryResultSetModel>
	{
	}

	[Serializable]
	public abstract class MembershipAdministrativeUserSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<MembershipAdministrativeUserSearchQueryResultSetModelValueNode, MembershipAdministrativeUserSearchQueryResultSetModel>
	{
	}
}
