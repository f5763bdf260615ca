/*
 * Constructible search parameters model for password policies. Its generated base creates and
 * registers every filter, paging and order node and sets the validator.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
	[System.Serializable]
	public class PasswordPolicySearchQueryParametersModel : PasswordPolicySearchQueryParametersModelGenerated
	{
		public PasswordPolicySearchQueryParametersModel()
		{
		}
	}
}
