/*
 * Concrete value node for UserIDExistsQueryResultSetModel; its two constructors only forward to
 * the generated base, one with no arguments and one passing the given model on.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.TreeModel;

using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users.Queries;

namespace AlneDex.Mvc.Community.Users.Models {
	[Serializable()]
	public class UserIDExistsQueryResultSetModelValueNode : UserIDExistsQueryResultSetModelValueNodeGenerated {
		public UserIDExistsQueryResultSetModelValueNode() : base() { }
		public UserIDExistsQueryResultSetModelValueNode(UserIDExistsQueryResultSetModel value) : base(value) { }
	}
}
