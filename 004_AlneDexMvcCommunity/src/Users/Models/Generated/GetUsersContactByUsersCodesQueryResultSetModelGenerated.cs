/*
 * Builds the abstract layers for a four-string contact row with Name, UserCode, EmailAddress and
 * SecuritySMSNumber: the node, its validator, a value-node wrapper and two collection bases. The
 * constructor creates and registers each child in that order and then installs the validator.
 * IsDirty ORs the base flag with the four children through their private fields, so it relies on
 * the constructor having set them. The remaining classes only tie the concrete row type into their
 * generic bases.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	#region Node

	/// <summary>
	/// GetUsersContactByUsersCodesQueryResultSetModelGenerated
	///
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersContactByUsersCodesQueryResultSetModelGenerated : MVCModelBase
	{
		#region Children
		
		/// <summary>
		/// Name
		/// </summary>
		private StringValueNode _name;
		/// <summary>
		/// Overriding this getter does not feed IsDirty, which reads _name directly.
		/// </summary>
		public virtual StringValueNode Name
		{
			get
			{
				return _name;
			}
			// The protected setter stores the node without registering it through AddChildNode;
			// only the constructor does both.
			protected set
			{
				_name = value;
			}
		}
		
		/// <summary>
		/// UserCode
		/// </summary>
		private StringValueNode _userCode;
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
		
		/// <summary>
		/// EmailAddress
		/// </summary>
		private StringValueNode _emailAddress;
		public virtual StringValueNode EmailAddress
		{
			get
			{
				return _emailAddress;
			}
			protected set
			{
				_emailAddress = value;
			}
		}
		
		/// <summary>
		/// SecuritySMSNumber
		/// </summary>
		private StringValueNode _securitySMSNumber;
		public virtual StringValueNode SecuritySMSNumber
		{
			get
			{
				return _securitySMSNumber;
			}
			protected set
			{
				_securitySMSNumber = value;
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
				// Stops at the first dirty part. If only SecuritySMSNumber was edited, the first
				// four checks are false and the last returns true.
				return base.IsDirty || _name.IsDirty || _userCode.IsDirty || _emailAddress.IsDirty || _securitySMSNumber.IsDirty;
			}
		}

		/// <summary>
		/// GetUsersContactByUsersCodesQueryResultSetModelGenerated
		/// </summary>
		public GetUsersContactByUsersCodesQueryResultSetModelGenerated() : base()
		{
			#region Initialize Children

			// Goes through the virtual setter, so any subclass override runs inside this base
			// constructor.
			Name = new StringValueNode();
			this.AddChildNode(Name);
			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
			EmailAddress = new StringValueNode();
			this.AddChildNode(EmailAddress);
			SecuritySMSNumber = new StringValueNode();
			this.AddChildNode(SecuritySMSNumber);

			#endregion

			// Assigned once every child exists;
			// GetUsersContactByUsersCodesQueryResultSetModelValidator declares no members of its
			// own.
			Validator = new GetUsersContactByUsersCodesQueryResultSetModelValidator();
		}
	}
	#endregion

	#region Validator

	/// <summary>
	/// GetUsersContactByUsersCodesQueryResultSetModelValidatorGenerated
	///
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersContactByUsersCodesQueryResultSetModelValidatorGenerated : NodeValidator<GetUsersContactByUsersCodesQueryResultSetModel>
	{
		/// <summary>
		/// Marks every row as valid without looking at any of the four fields.
		/// </summary>
		protected override bool OnValidate(GetUsersContactByUsersCodesQueryResultSetModel node)
		{
			bool valid = true;
			return valid;
		}
	}
	#endregion

	#region ValueNode

	/// <summary>
	/// GetUsersContactByUsersCodesQueryResultSetModelValueNodeGenerated
	/// 
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersContactByUsersCodesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUsersContactByUsersCodesQueryResultSetModel>
	{
		public GetUsersContactByUsersCodesQueryResultSetModelValueNodeGenerated() : base() {}
		
		/// <summary>
		/// Passes a ready row model to the base value node; the parameterless constructor leaves
		/// the value to the base.
		/// </summary>
		public GetUsersContactByUsersCodesQueryResultSetModelValueNodeGenerated(GetUsersContactByUsersCodesQueryResultSetModel value) : base(value)
		{
		}
	}
	#endregion

	#region CollectionNode

	/// <summary>
	/// GetUsersContactByUsersCodesQueryResultSetModelCollectionGenerated
	/// 
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersContactByUsersCodesQueryResultSetModelCollectionGenerated : NodeBase<GetUsersContactByUsersCodesQueryResultSetModel>
	{
    }
	#endregion
	
    #region ValueNodeCollection

	/// <summary>
	/// GetUsersContactByUsersCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated
	/// 
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersContactByUsersCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUsersContactByUsersCodesQueryResultSetModelValueNode, GetUsersContactByUsersCodesQueryResultSetModel>
	{
    }
	#endregion
}
