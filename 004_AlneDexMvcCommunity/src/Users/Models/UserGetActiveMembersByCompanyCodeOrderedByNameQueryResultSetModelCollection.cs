/*
 * Concrete collection of result rows. It is an empty subclass of the generated NodeBase-derived
 * class, so its behaviour is whatever NodeBase provides for the row model.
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
	public class UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelCollection : Generated.UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelCollectionGenerated
	{
    }
}
