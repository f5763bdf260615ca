/*
 * Concrete validator whose inherited OnValidate returns true for every node without reading any of
 * its values, so its own check never fails.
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
    public class GetAdminIpsByIdsQueryResultSetModelValidator : Generated.GetAdminIpsByIdsQueryResultSetModelValidatorGenerated
	{
    }
}
