using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Adds no rules, so validation is whatever the generated base validator returns.
	/// </summary>
	[Serializable]
	public class GetUserByUserAccessCodeQueryResultSetModelValidator : GetUserByUserAccessCodeQueryResultSetModelValidatorGenerated
	{
		// We are using default validator, do nothing
	}
}
