using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Operations.Models.Generated;
namespace AlneDex.Mvc.Community.Operations.Models
{
	/// <summary>
	/// A validator for the GetAllActiveOperationTypes query result set data.
	/// </summary>
	[Serializable]
	public class GetAllActiveOperationTypesQueryResultSetModelValidator : GetAllActiveOperationTypesQueryResultSetModelValidatorGenerated
	{
	}
}
