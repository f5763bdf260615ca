/*
 * Concrete validator that the parameter model's constructor creates. It adds no rules, so the
 * inherited OnValidate returns true for every node it is given.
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
	public class UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValidator : Generated.UserGetActiveMembersByCompanyCodeOrderedByNameQueryParametersModelValidatorGenerated
	{
	}
}
