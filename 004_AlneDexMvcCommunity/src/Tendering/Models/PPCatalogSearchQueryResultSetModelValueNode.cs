/*
 * Concrete value node for one PPCatalog search result row. Both constructors only forward to the
 * generated base, and the second passes the given row model through.
 */
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents a result row of PPCatalog querying
    /// </summary>
    [Serializable()]
    public partial class PPCatalogSearchQueryResultSetModelValueNode : Generated.PPCatalogSearchQueryResultSetModelValueNodeGenerated
    {
        public PPCatalogSearchQueryResultSetModelValueNode() : base() { }
		public PPCatalogSearchQueryResultSetModelValueNode(PPCatalogSearchQueryResultSetModel value) : base(value) { }
    }
}
