/*
 * Concrete collection-valued node of category value nodes. It is empty but, unlike its abstract
 * generated base, can be instantiated.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetCategoriesByCodeNormVersionQueryResultSetModelValueNodeCollectionValueNode : GetCategoriesByCodeNormVersionQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}

}
