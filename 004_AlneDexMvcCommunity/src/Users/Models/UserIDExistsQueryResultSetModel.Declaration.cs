/*
 * Declares the concrete, serializable UserIDExistsQueryResultSetModel, adding nothing of its own,
 * so all behaviour comes from UserIDExistsQueryResultSetModelGenerated.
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
	public class UserIDExistsQueryResultSetModel : UserIDExistsQueryResultSetModelGenerated {
	}
}
