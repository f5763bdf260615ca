/*
 * Validator for the model node, whose generated OnValidate returns true for every model, so
 * validation always passes unless a subclass overrides it.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	/// <summary>
	/// This type is generated.
	/// </summary>
	[Serializable]
	public abstract class BlockingPolicyManagementModelValidatorGenerated : NodeValidator<BlockingPolicyManagementModel>
	{
		
		protected override bool OnValidate(BlockingPolicyManagementModel node)
		{
			bool result = true;
			return result;
		}
	}
}
