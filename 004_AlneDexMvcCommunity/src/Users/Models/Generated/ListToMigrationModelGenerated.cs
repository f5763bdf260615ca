/*
 * Holds the generated base of an entity model built from ten typed value nodes, plus empty
 * generated bases for its validator, single-value wrapper, collection and collection wrapper. The
 * constructor creates each node, registers it as a child of the model and attaches the validator.
 * IsDirty combines the base flag with every node's flag, and Clone builds a fresh concrete model
 * and copies each node's Value into it. The concrete classes in the sibling files derive from
 * these bases.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	/// <summary>
	/// Strongly-typed model representation of the ListToMigrationModel class.
	/// </summary>
	[global::System.Serializable]
	public abstract class ListToMigrationModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		#region Instance Members

		/// <summary>
		/// Each field backs the property of the same name. The constructor fills all ten, so they
		/// are non-null after construction unless a subclass replaces one through a protected
		/// setter.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userGUID;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _entRegGUID;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _roleId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _productId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _role;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _service;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _mainUser;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _companyListToMigrationId;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _userListToMigrationId;

		/// <summary>
		/// The setter is protected, so callers change data through the node's Value rather than
		/// swapping the node, which would detach it from the child registration made in the
		/// constructor.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserGUID
		{
			get { return _userGUID; }
			protected set { _userGUID = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EntRegGUID
		{
			get { return _entRegGUID; }
			protected set { _entRegGUID = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode RoleId
		{
			get { return _roleId; }
			protected set { _roleId = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode ProductId
		{
			get { return _productId; }
			protected set { _productId = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Role
		{
			get { return _role; }
			protected set { _role = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyId
		{
			get { return _companyId; }
			protected set { _companyId = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Service
		{
			get { return _service; }
			protected set { _service = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode MainUser
		{
			get { return _mainUser; }
			protected set { _mainUser = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CompanyListToMigrationId
		{
			get { return _companyListToMigrationId; }
			protected set { _companyListToMigrationId = value; }
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode UserListToMigrationId
		{
			get { return _userListToMigrationId; }
			protected set { _userListToMigrationId = value; }
		}

		#endregion Instance Members

		#region Overridden Methods

		/// <summary>
		/// This is true if the base model or any of the ten nodes reports a change. It dereferences
		/// every field, so each node must still be set.
		/// </summary>
		public override bool IsDirty => base.IsDirty || _userGUID.IsDirty || _entRegGUID.IsDirty || _roleId.IsDirty || _productId.IsDirty || _role.IsDirty || _companyId.IsDirty || _service.IsDirty || _mainUser.IsDirty || _companyListToMigrationId.IsDirty || _userListToMigrationId.IsDirty;

		#endregion Overridden Methods

		#region Constructors

		/// <summary>
		/// The order matters: each node must exist before AddChildNode can register it, and IsDirty
		/// and Clone assume all ten are present.
		/// </summary>
		public ListToMigrationModelGenerated()
		{
			// Create new value node instances
			UserGUID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			// Registration ties the node to this model through the base class.
			AddChildNode(UserGUID);
			EntRegGUID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(EntRegGUID);
			RoleId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(RoleId);
			ProductId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
			AddChildNode(ProductId);
			Role = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Role);
			CompanyId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(CompanyId);
			Service = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			AddChildNode(Service);
			MainUser = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			AddChildNode(MainUser);
			CompanyListToMigrationId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(CompanyListToMigrationId);
			UserListToMigrationId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			AddChildNode(UserListToMigrationId);

			// Validation
			Validator = new ListToMigrationModelValidator();
		}

		#endregion Constructors

		#region Methods

		/// <summary>
		/// The parameterless form keeps the source's Id and does not mark the copy as new.
		/// </summary>
		public override object Clone()
		{
			return Clone(false);
		}
		
		/// <summary>
		/// The copy comes from the concrete model's constructor, so it gets its own nodes and
		/// validator. Only the Value of each node is carried over, and nodes are not shared with
		/// the source.
		/// </summary>
		public virtual ListToMigrationModel Clone(bool markAsNew)
		{
			ListToMigrationModel copy = new ListToMigrationModel();
			copy.UserGUID.Value = UserGUID.Value;
			copy.EntRegGUID.Value = EntRegGUID.Value;
			copy.RoleId.Value = RoleId.Value;
			copy.ProductId.Value = ProductId.Value;
			copy.Role.Value = Role.Value;
			copy.CompanyId.Value = CompanyId.Value;
			copy.Service.Value = Service.Value;
			copy.MainUser.Value = MainUser.Value;
			// Id belongs to the base model. It is copied here so a plain clone keeps the same
			// identity.
			copy.Id.Value = Id.Value;
			copy.CompanyListToMigrationId.Value = CompanyListToMigrationId.Value;
			copy.UserListToMigrationId.Value = UserListToMigrationId.Value;
			// With markAsNew, the copied Id is then replaced, so the copy does not share an
			// identity with the source.
			if (markAsNew)
			{
				copy.MarkNew();
				// This assigns a new Id to the copy, overriding the value copied above.
				copy.Id = GenerateRandomId();
			}
			return copy;
		}

		#endregion
	}

	/// <summary>
	/// This is the base of the validator that the model's constructor attaches.
	/// </summary>
	[global::System.Serializable]
	public abstract class ListToMigrationModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ListToMigrationModel>
	{
		#region Methods

		/// <summary>
		/// It returns true for any node without examining its fields.
		/// </summary>
		protected override bool OnValidate(ListToMigrationModel node)
		{
			bool isValid = true;
			return isValid;
		}

		#endregion Methods
	}

	/// <summary>
	/// This is the base of a wrapper that holds one model as a value. Both constructors pass
	/// straight to the library base.
	/// </summary>
	[global::System.Serializable]
	public abstract class ListToMigrationModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<ListToMigrationModel>
	{
		#region Constructors

		public ListToMigrationModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// The given model is handed to the base constructor as the wrapped value.
		/// </summary>
		public ListToMigrationModelValueNodeGenerated(ListToMigrationModel value) : base(value)
		{
		}

		#endregion Constructors
	}

	/// <summary>
	/// This is the empty base of a node typed over the model. It adds nothing to the library's
	/// NodeBase.
	/// </summary>
	[global::System.Serializable]
	public abstract class ListToMigrationModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ListToMigrationModel>
	{
	}
	/// <summary>
	/// This is the empty base for a collection of single-model wrappers, typed over both the
	/// wrapper and the model.
	/// </summary>
	[global::System.Serializable]
	public abstract class ListToMigrationModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<ListToMigrationModelValueNode, ListToMigrationModel>
	{
	}
}

#pragma warning restore 1591
