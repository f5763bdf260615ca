/*
 * Collection value node typed by GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNode
 * and its model, inheriting all behaviour from MVCModelValueNodeCollectionBase through an empty
 * generated base.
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
	public class GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNodeCollectionValueNode : Generated.GetAllUsersByCompanyCodeAndListIdsQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
    }
}
