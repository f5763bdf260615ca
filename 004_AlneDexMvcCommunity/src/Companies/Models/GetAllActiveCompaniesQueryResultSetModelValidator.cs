using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Mvc.Community.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Validator implementation for GetAllActiveCompaniesQueryResultSetModel.
	/// <para>No description in DB.</para>
	/// </summary>
	[Serializable]
	public class GetAllActiveCompaniesQueryResultSetModelValidator:GetAllActiveCompaniesQueryResultSetModelValidatorGenerated
	{
	}
}
