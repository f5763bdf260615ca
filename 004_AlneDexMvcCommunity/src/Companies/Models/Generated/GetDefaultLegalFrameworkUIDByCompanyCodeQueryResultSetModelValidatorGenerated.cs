/*
 * Validates a GetDefaultLegalFrameworkUIDByCompanyCode result. OnValidate never reads the node, so
 * every result passes, whatever DefaultLegalFrameworkUID holds.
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
	public abstract class GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel>
	{
		protected override bool OnValidate(GetDefaultLegalFrameworkUIDByCompanyCodeQueryResultSetModel node)
		{
			// The result starts true, and no check follows that could clear it.
			bool b = true;
			
			return b;
		}
	}
}
