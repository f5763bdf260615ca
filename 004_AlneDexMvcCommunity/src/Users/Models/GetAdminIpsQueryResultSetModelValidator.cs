/*
 * Validator that each GetAdminIpsQueryResultSetModel receives in its generated constructor; its
 * OnValidate returns true without reading the node.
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
    public class GetAdminIpsQueryResultSetModelValidator : Generated.GetAdminIpsQueryResultSetModelValidatorGenerated
	{
    }
}
