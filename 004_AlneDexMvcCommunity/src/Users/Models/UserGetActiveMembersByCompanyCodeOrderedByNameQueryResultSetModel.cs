/*
 * Concrete result-row model for the active-members query. It adds nothing, so its sixteen child
 * nodes, dirty check and validator all come from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeFactory;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.MapperFactory;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel : Generated.UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelGenerated
	{
    }
}
