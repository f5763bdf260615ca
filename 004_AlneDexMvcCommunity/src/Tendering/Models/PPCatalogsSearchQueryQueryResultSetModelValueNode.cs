using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents a result row of the PPCatalogs search query
    /// </summary>
    [Serializable()]
    public partial class PPCatalogsSearchQueryQueryResultSetModelValueNode : Generated.PPCatalogsSearchQueryQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Both constructors only forward to the generated base class.
        /// </summary>
        public PPCatalogsSearchQueryQueryResultSetModelValueNode() : base() { }
		public PPCatalogsSearchQueryQueryResultSetModelValueNode(PPCatalogsSearchQueryQueryResultSetModel value) : base(value) { }
    }
}
