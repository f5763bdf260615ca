/*
 * The concrete validator for the user ID exists result set; it adds no rules to
 * UserIDExistsQueryResultSetModelValidatorGenerated, so validation is whatever that base does.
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
	public class UserIDExistsQueryResultSetModelValidator : UserIDExistsQueryResultSetModelValidatorGenerated {
	}
}
