/*
 * Concrete associated-procedures row model, with every member inherited from its generated base
 * class.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModel : GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelGenerated
	{
	}

}
