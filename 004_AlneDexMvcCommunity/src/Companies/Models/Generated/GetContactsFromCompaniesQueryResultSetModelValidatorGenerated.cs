/*
 * Validates a GetContactsFromCompanies result row. OnValidate never reads the node it is given, so
 * every row passes whatever its values.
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
	public abstract class GetContactsFromCompaniesQueryResultSetModelValidatorGenerated : NodeValidator<GetContactsFromCompaniesQueryResultSetModel>
	{
		protected override bool OnValidate(GetContactsFromCompaniesQueryResultSetModel node)
		{
			// The result starts true, and no check follows that could clear it.
			bool b = true;
			
			return b;
		}
	}
}
