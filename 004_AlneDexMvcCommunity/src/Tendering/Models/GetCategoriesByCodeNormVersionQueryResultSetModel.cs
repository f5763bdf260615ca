/*
 * Concrete category row model; its Id node and validator come from the generated base.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetCategoriesByCodeNormVersionQueryResultSetModel : GetCategoriesByCodeNormVersionQueryResultSetModelGenerated
	{
	}

}
