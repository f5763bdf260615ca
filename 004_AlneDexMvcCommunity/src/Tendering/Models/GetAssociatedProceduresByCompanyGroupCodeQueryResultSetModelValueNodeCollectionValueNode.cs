/*
 * Concrete collection-valued node of associated-procedures value nodes. It adds nothing to its
 * generated base but, unlike that base, can be instantiated.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelValueNodeCollectionValueNode : GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
	}

}
