/*
 * Generated base types for the Spanish register model: a validator that accepts every model, a
 * value node that wraps one model instance, and two collection bases for plain and value-node
 * collections. The hand-written partial classes in the Users.Models namespace derive from these,
 * and the validator subclass is what a model would attach.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UserSpanishRegisterModelValidatorGenerated : NodeValidator<UserSpanishRegisterModel> 
	{
		
		/// <summary>
		/// The node argument is never read, so every node, null included, passes this check.
		/// </summary>
		protected override bool OnValidate(UserSpanishRegisterModel node)
		{
			// The flag starts true and no rule lowers it before it is returned.
			bool isValid = true;
			return isValid;
		}
	}
	
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UserSpanishRegisterModelValueNodeGenerated : MVCModelValueNodeBase<UserSpanishRegisterModel>
	{
		/// <summary>
		/// Leaves the wrapped value as the base constructor sets it.
		/// </summary>
		public UserSpanishRegisterModelValueNodeGenerated() : base() {}
		/// <summary>
		/// Wraps the given model so it can sit as a single child value inside another node tree.
		/// </summary>
		public UserSpanishRegisterModelValueNodeGenerated(UserSpanishRegisterModel value) : base(value) {}
	}
	
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UserSpanishRegisterModelCollectionGenerated: NodeBase<UserSpanishRegisterModel>
	{}
	
    /// <summary>
    /// No description
    /// </summary>
		
	[System.SerializableAttribute()]
	public abstract partial class UserSpanishRegisterModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserSpanishRegisterModelValueNode, UserSpanishRegisterModel>
	{}
	
}
