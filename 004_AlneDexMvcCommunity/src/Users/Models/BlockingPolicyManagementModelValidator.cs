namespace AlneDex.Mvc.Community.Users.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Mvc.Community.Users.Models.Generated;
	
	/// <summary>
	/// You can extend this class here.
	/// </summary>
	[Serializable]
	public class BlockingPolicyManagementModelValidator : BlockingPolicyManagementModelValidatorGenerated
	{
	}
}
