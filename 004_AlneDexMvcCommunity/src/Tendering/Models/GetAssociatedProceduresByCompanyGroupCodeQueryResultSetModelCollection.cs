/*
 * Concrete, instantiable collection of associated-procedures row models that adds nothing to its
 * generated base.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelCollection : GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelCollectionGenerated
	{
	}

}
