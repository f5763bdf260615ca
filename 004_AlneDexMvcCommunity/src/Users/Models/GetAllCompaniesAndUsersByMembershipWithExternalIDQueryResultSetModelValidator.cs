/*
 * Validator assigned in the generated constructor of
 * GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModel; its OnValidate returns
 * true without inspecting either code node.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
    public class GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValidator : Generated.GetAllCompaniesAndUsersByMembershipWithExternalIDQueryResultSetModelValidatorGenerated
	{
    }
}
