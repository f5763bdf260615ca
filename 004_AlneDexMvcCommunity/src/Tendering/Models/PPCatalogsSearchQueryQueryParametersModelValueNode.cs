using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents the parameters used in the PPCatalogs QueryPPCatalogs call
    /// </summary>
    [Serializable()]
    public partial class PPCatalogsSearchQueryQueryParametersModelValueNode : Generated.PPCatalogsSearchQueryQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Both constructors only forward to the generated base class.
        /// </summary>
        public PPCatalogsSearchQueryQueryParametersModelValueNode() : base() { }
		public PPCatalogsSearchQueryQueryParametersModelValueNode(PPCatalogsSearchQueryQueryParametersModel value) : base(value) { }
    }
}
