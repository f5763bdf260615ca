/*
 * Concrete validator for the registration-confirmation result. It adds no rules and repeats the
 * Serializable attribute, because that attribute is not inherited from the abstract base in the
 * Generated namespace.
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
	public class GetCompanyRegistrationConfirmationQueryResultSetModelValidator : GetCompanyRegistrationConfirmationQueryResultSetModelValidatorGenerated
	{
	}
}
