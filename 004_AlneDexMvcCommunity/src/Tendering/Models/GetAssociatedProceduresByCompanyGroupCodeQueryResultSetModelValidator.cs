/*
 * Concrete associated-procedures validator with no overrides, so validation is whatever the
 * generated base does.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelValidator : GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelValidatorGenerated
	{
	}

}
