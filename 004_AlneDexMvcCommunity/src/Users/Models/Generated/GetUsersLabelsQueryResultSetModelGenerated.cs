/*
 * Builds the abstract layers for a three-string label row with Code, UserName and DisplayName: the
 * node, a validator, a value-node wrapper and two collection bases. The constructor creates each
 * value node, registers it with AddChildNode in that order and then installs the validator.
 * IsDirty depends on those same fields, so construction must complete before it is read. The other
 * classes only bind the concrete label type into generic bases.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	#region Node

	/// <summary>
	/// GetUsersLabelsQueryResultSetModelGenerated
	///
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersLabelsQueryResultSetModelGenerated : MVCModelBase
	{
		#region Children
		
		/// <summary>
		/// Code
		/// </summary>
		private StringValueNode _code;
		/// <summary>
		/// IsDirty uses the _code field, not this getter, so an override does not change the dirty
		/// result.
		/// </summary>
		public virtual StringValueNode Code
		{
			get
			{
				return _code;
			}
			// Replacing the node here does not register it as a child, yet IsDirty will read the
			// new node.
			protected set
			{
				_code = value;
			}
		}
		
		/// <summary>
		/// UserName
		/// </summary>
		private StringValueNode _userName;
		public virtual StringValueNode UserName
		{
			get
			{
				return _userName;
			}
			protected set
			{
				_userName = value;
			}
		}
		
		/// <summary>
		/// DisplayName
		/// </summary>
		private StringValueNode _displayName;
		public virtual StringValueNode DisplayName
		{
			get
			{
				return _displayName;
			}
			protected set
			{
				_displayName = value;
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
				// True if the base or any of the three children reports a change; with only
				// UserName edited, the check ends at _userName.IsDirty.
				return base.IsDirty || _code.IsDirty || _userName.IsDirty || _displayName.IsDirty;
			}
		}

		/// <summary>
		/// GetUsersLabelsQueryResultSetModelGenerated
		/// </summary>
		public GetUsersLabelsQueryResultSetModelGenerated() : base()
		{
			#region Initialize Children

			// The setter is virtual, so a subclass override runs before the derived constructor
			// body.
			Code = new StringValueNode();
			this.AddChildNode(Code);
			UserName = new StringValueNode();
			this.AddChildNode(UserName);
			DisplayName = new StringValueNode();
			this.AddChildNode(DisplayName);

			#endregion

			// Installed after the children; GetUsersLabelsQueryResultSetModelValidator declares no
			// members.
			Validator = new GetUsersLabelsQueryResultSetModelValidator();
		}
	}
	#endregion

	#region Validator

	/// <summary>
	/// GetUsersLabelsQueryResultSetModelValidatorGenerated
	///
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersLabelsQueryResultSetModelValidatorGenerated : NodeValidator<GetUsersLabelsQueryResultSetModel>
	{
		/// <summary>
		/// Treats every label row as valid; Code, UserName and DisplayName are not read.
		/// </summary>
		protected override bool OnValidate(GetUsersLabelsQueryResultSetModel node)
		{
			bool valid = true;
			return valid;
		}
	}
	#endregion

	#region ValueNode

	/// <summary>
	/// GetUsersLabelsQueryResultSetModelValueNodeGenerated
	/// 
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersLabelsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUsersLabelsQueryResultSetModel>
	{
		public GetUsersLabelsQueryResultSetModelValueNodeGenerated() : base() {}
		
		/// <summary>
		/// Hands an existing label model to the base value node.
		/// </summary>
		public GetUsersLabelsQueryResultSetModelValueNodeGenerated(GetUsersLabelsQueryResultSetModel value) : base(value)
		{
		}
	}
	#endregion

	#region CollectionNode

	/// <summary>
	/// GetUsersLabelsQueryResultSetModelCollectionGenerated
	/// 
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersLabelsQueryResultSetModelCollectionGenerated : NodeBase<GetUsersLabelsQueryResultSetModel>
	{
    }
	#endregion
	
    #region ValueNodeCollection

	/// <summary>
	/// GetUsersLabelsQueryResultSetModelValueNodeCollectionValueNodeGenerated
	/// 
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUsersLabelsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUsersLabelsQueryResultSetModelValueNode, GetUsersLabelsQueryResultSetModel>
	{
    }
	#endregion
}
