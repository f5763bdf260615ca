/*
 * Concrete validator for LoginModel that inherits the generated OnValidate, which accepts every
 * model.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class LoginModelValidator
		:AlneDex.Mvc.Community.Users.Models.Generated.LoginModelValidatorGenerated
	{
	}
}
