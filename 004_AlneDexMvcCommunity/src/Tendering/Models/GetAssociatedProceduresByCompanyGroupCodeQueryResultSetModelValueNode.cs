/*
 * Concrete value node wrapping one associated-procedures row model. Both constructors, empty and
 * from a model, are restated because C# does not inherit constructors, and each simply passes
 * through to the base.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelValueNode : GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelValueNodeGenerated
	{

		public GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelValueNode() : base() { }

		public GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModelValueNode(GetAssociatedProceduresByCompanyGroupCodeQueryResultSetModel value) : base(value) { }

	}

}
