/*
 * Concrete validator for LoginOrRegisterModel; the inherited OnValidate returns true for every
 * model.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class LoginOrRegisterModelValidator
		:AlneDex.Mvc.Community.Users.Models.Generated.LoginOrRegisterModelValidatorGenerated
	{
	}
}
