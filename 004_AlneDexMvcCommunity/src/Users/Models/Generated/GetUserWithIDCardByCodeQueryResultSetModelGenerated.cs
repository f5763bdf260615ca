/*
 * Builds the abstract layers behind a two-field string result model: the node, its validator, a
 * value-node wrapper and two collection bases. The node constructor creates one StringValueNode
 * per field, registers each with AddChildNode and then installs the validator. IsDirty later reads
 * those same fields, so it depends on the constructor having run. The other classes only bind the
 * concrete model type into their generic bases.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	#region Node

	/// <summary>
	/// GetUserWithIDCardByCodeQueryResultSetModelGenerated
	///
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUserWithIDCardByCodeQueryResultSetModelGenerated : MVCModelBase
	{
		#region Children
		
		/// <summary>
		/// DisplayName
		/// </summary>
		private StringValueNode _displayName;
		/// <summary>
		/// Overriding this property does not change IsDirty, which reads the _displayName field
		/// directly instead of calling the getter.
		/// </summary>
		public virtual StringValueNode DisplayName
		{
			get
			{
				return _displayName;
			}
			// Only stores the reference and does not call AddChildNode, so a node swapped in after
			// construction is tracked by IsDirty but not registered as a child here.
			protected set
			{
				_displayName = value;
			}
		}
		
		/// <summary>
		/// PersonalIdentificationCard
		/// </summary>
		private StringValueNode _personalIdentificationCard;
		public virtual StringValueNode PersonalIdentificationCard
		{
			get
			{
				return _personalIdentificationCard;
			}
			protected set
			{
				_personalIdentificationCard = value;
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
				// Stops at the first true value. If only the card number was edited, base.IsDirty
				// and _displayName.IsDirty are false and _personalIdentificationCard.IsDirty
				// returns true.
				return base.IsDirty || _displayName.IsDirty || _personalIdentificationCard.IsDirty;
			}
		}

		/// <summary>
		/// GetUserWithIDCardByCodeQueryResultSetModelGenerated
		/// </summary>
		public GetUserWithIDCardByCodeQueryResultSetModelGenerated() : base()
		{
			#region Initialize Children

			// The assignment goes through the virtual setter, so a subclass override of that
			// setter runs here, before the derived constructor body.
			DisplayName = new StringValueNode();
			this.AddChildNode(DisplayName);
			PersonalIdentificationCard = new StringValueNode();
			this.AddChildNode(PersonalIdentificationCard);

			#endregion

			// GetUserWithIDCardByCodeQueryResultSetModelValidator declares no members, so
			// validation uses the OnValidate below.
			Validator = new GetUserWithIDCardByCodeQueryResultSetModelValidator();
		}
	}
	#endregion

	#region Validator

	/// <summary>
	/// GetUserWithIDCardByCodeQueryResultSetModelValidatorGenerated
	///
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUserWithIDCardByCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetUserWithIDCardByCodeQueryResultSetModel>
	{
		/// <summary>
		/// Reports every node as valid; neither DisplayName nor PersonalIdentificationCard is
		/// inspected.
		/// </summary>
		protected override bool OnValidate(GetUserWithIDCardByCodeQueryResultSetModel node)
		{
			bool valid = true;
			return valid;
		}
	}
	#endregion

	#region ValueNode

	/// <summary>
	/// GetUserWithIDCardByCodeQueryResultSetModelValueNodeGenerated
	/// 
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUserWithIDCardByCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserWithIDCardByCodeQueryResultSetModel>
	{
		public GetUserWithIDCardByCodeQueryResultSetModelValueNodeGenerated() : base() {}
		
		/// <summary>
		/// Passes an existing model to the base value node; the parameterless form leaves the value
		/// to the base defaults.
		/// </summary>
		public GetUserWithIDCardByCodeQueryResultSetModelValueNodeGenerated(GetUserWithIDCardByCodeQueryResultSetModel value) : base(value)
		{
		}
	}
	#endregion

	#region CollectionNode

	/// <summary>
	/// GetUserWithIDCardByCodeQueryResultSetModelCollectionGenerated
	/// 
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUserWithIDCardByCodeQueryResultSetModelCollectionGenerated : NodeBase<GetUserWithIDCardByCodeQueryResultSetModel>
	{
    }
	#endregion
	
    #region ValueNodeCollection

	/// <summary>
	/// GetUserWithIDCardByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
	/// 
	/// (Generated Class - Do not touch!)
	/// </summary>
	[System.Serializable()]
	public abstract class GetUserWithIDCardByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserWithIDCardByCodeQueryResultSetModelValueNode, GetUserWithIDCardByCodeQueryResultSetModel>
	{
    }
	#endregion
}
