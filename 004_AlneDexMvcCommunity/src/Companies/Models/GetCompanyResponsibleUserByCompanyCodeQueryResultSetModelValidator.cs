/*
 * Concrete validator that the model's base constructor instantiates, so it must stay non-abstract
 * with a public parameterless constructor. It adds no rules, so the base OnValidate accepts every
 * node.
 */
using System; 
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 
using Fenlalio.CommonLibrary.MvcLib.Bundling; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelValidator : GetCompanyResponsibleUserByCompanyCodeQueryResultSetModelValidatorGenerated
	{
	}
}
