/*
 * Validator set on every search parameters model; its inherited OnValidate returns true for any
 * model.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models
{
	[System.Serializable]
	public class PasswordPolicySearchQueryParametersModelValidator : PasswordPolicySearchQueryParametersModelValidatorGenerated
	{

	}
}
