/*
 * Builds the abstract layers for a three-string result row with Code, Email and Mobile: the node,
 * a validator, a value-node wrapper and two collection bases. The constructor creates each value
 * node in that order, registers it with AddChildNode and installs the validator last. IsDirty
 * reads the same three private fields, so it assumes the constructor has filled them. The
 * value-node and collection classes only fix the concrete row type in their generic bases.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	#region Node

	/// <summary>
	/// GetUsersContactByCompanyCodeQueryResultSetModelGenerated
	///
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersContactByCompanyCodeQueryResultSetModelGenerated : MVCModelBase
	{
		#region Children
		
		/// <summary>
		/// Code
		/// </summary>
		private StringValueNode _code;
		/// <summary>
		/// Virtual, but IsDirty bypasses it and reads _code directly, so overriding changes what
		/// callers see and not the dirty check.
		/// </summary>
		public virtual StringValueNode Code
		{
			get
			{
				return _code;
			}
			// Only replaces the reference; the new node is not added as a child, though IsDirty
			// will read it.
			protected set
			{
				_code = value;
			}
		}
		
		/// <summary>
		/// Email
		/// </summary>
		private StringValueNode _email;
		public virtual StringValueNode Email
		{
			get
			{
				return _email;
			}
			protected set
			{
				_email = value;
			}
		}
		
		/// <summary>
		/// Mobile
		/// </summary>
		private StringValueNode _mobile;
		public virtual StringValueNode Mobile
		{
			get
			{
				return _mobile;
			}
			protected set
			{
				_mobile = value;
			}
		}
		#endregion
		
		/// <summary>
		/// IsDirty
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Evaluated left to right and stops at the first true value. With only Mobile
				// changed, the base, _code and _email checks are false and _mobile gives true.
				return base.IsDirty || _code.IsDirty || _email.IsDirty || _mobile.IsDirty;
			}
		}

		/// <summary>
		/// GetUsersContactByCompanyCodeQueryResultSetModelGenerated
		/// </summary>
		public GetUsersContactByCompanyCodeQueryResultSetModelGenerated() : base()
		{
			#region Initialize Children

			// Each child is created and then registered in turn, so children are added in Code,
			// Email, Mobile order.
			Code = new StringValueNode();
			this.AddChildNode(Code);
			Email = new StringValueNode();
			this.AddChildNode(Email);
			Mobile = new StringValueNode();
			this.AddChildNode(Mobile);

			#endregion

			// Installed after all three children exist; the concrete validator subclass declares
			// no members.
			Validator = new GetUsersContactByCompanyCodeQueryResultSetModelValidator();
		}
	}
	#endregion

	#region Validator

	/// <summary>
	/// GetUsersContactByCompanyCodeQueryResultSetModelValidatorGenerated
	///
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersContactByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetUsersContactByCompanyCodeQueryResultSetModel>
	{
		/// <summary>
		/// Returns true for every row; Email and Mobile values are not checked for content or
		/// format.
		/// </summary>
		protected override bool OnValidate(GetUsersContactByCompanyCodeQueryResultSetModel node)
		{
			bool valid = true;
			return valid;
		}
	}
	#endregion

	#region ValueNode

	/// <summary>
	/// GetUsersContactByCompanyCodeQueryResultSetModelValueNodeGenerated
	/// 
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersContactByCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUsersContactByCompanyCodeQueryResultSetModel>
	{
		public GetUsersContactByCompanyCodeQueryResultSetModelValueNodeGenerated() : base() {}
		
		/// <summary>
		/// Forwards an existing row model to the base value node.
		/// </summary>
		public GetUsersContactByCompanyCodeQueryResultSetModelValueNodeGenerated(GetUsersContactByCompanyCodeQueryResultSetModel value) : base(value)
		{
		}
	}
	#endregion

	#region CollectionNode

	/// <summary>
	/// GetUsersContactByCompanyCodeQueryResultSetModelCollectionGenerated
	/// 
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersContactByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<GetUsersContactByCompanyCodeQueryResultSetModel>
	{
    }
	#endregion
	
    #region ValueNodeCollection

	/// <summary>
	/// GetUsersContactByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
	/// 
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersContactByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUsersContactByCompanyCodeQueryResultSetModelValueNode, GetUsersContactByCompanyCodeQueryResultSetModel>
	{
    }
	#endregion
}
