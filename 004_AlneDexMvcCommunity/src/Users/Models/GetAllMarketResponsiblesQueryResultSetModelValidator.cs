/*
 * Validator assigned in the generated model constructor; its OnValidate returns true without
 * reading UserId or FullName, so its own check never fails.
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
    public class GetAllMarketResponsiblesQueryResultSetModelValidator : Generated.GetAllMarketResponsiblesQueryResultSetModelValidatorGenerated
	{
    }
}
