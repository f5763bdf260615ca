/*
 * Concrete wrapper that holds a whole result row as one value node. Its two constructors forward
 * to the generated base: one takes no row, and the other passes the given row through.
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
	public class UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNode : Generated.UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNodeGenerated
	{
		public UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNode() : base() { }
		public UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModelValueNode(UserGetActiveMembersByCompanyCodeOrderedByNameQueryResultSetModel value) : base(value) { }
	}
}
