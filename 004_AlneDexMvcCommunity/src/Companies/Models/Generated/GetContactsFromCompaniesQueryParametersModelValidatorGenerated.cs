/*
 * Validates GetContactsFromCompanies query parameters. OnValidate never reads the node, so any set
 * of company codes passes, including an empty one.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models.GenericDataSource;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetContactsFromCompaniesQueryParametersModelValidatorGenerated : NodeValidator<GetContactsFromCompaniesQueryParametersModel>
	{
		protected override bool OnValidate(GetContactsFromCompaniesQueryParametersModel node)
		{
			// The result starts true, and no check follows that could clear it.
			bool b = true;
			
			return b;
		}
	}
}
