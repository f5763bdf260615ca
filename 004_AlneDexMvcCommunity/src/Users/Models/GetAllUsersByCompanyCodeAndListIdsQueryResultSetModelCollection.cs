/*
 * Concrete collection for GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel items; it adds
 * nothing, so all its behaviour comes from NodeBase of that model type through the empty generated
 * base class.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

/// <summary>
///Collection Model class for <c>AlneDex.Mvc.Community.Users.Models.GetAllUsersByCompanyCodeAndListIdsQueryResultSetModel</c>.
/// </summary>
namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelCollection : Generated.GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelCollectionGenerated
	{
    }
}
