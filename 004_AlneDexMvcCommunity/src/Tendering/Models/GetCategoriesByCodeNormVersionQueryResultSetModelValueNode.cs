/*
 * Concrete value node wrapping one category row model. Its two constructors are restated because
 * C# does not inherit them, and both forward straight to the base.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetCategoriesByCodeNormVersionQueryResultSetModelValueNode : GetCategoriesByCodeNormVersionQueryResultSetModelValueNodeGenerated
	{

		public GetCategoriesByCodeNormVersionQueryResultSetModelValueNode() : base() { }

		public GetCategoriesByCodeNormVersionQueryResultSetModelValueNode(GetCategoriesByCodeNormVersionQueryResultSetModel value) : base(value) { }

	}

}
