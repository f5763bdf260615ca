using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Adds no rules, so the generated validator, which always passes, decides the outcome.
	/// </summary>
	[Serializable]
	public class GetUserByUserNameQueryResultSetModelValidator : GetUserByUserNameQueryResultSetModelValidatorGenerated
	{
		// We are using default validator, do nothing
	}
}
