using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents the base query parameters for PPCatalog querying
    /// </summary>
    [Serializable()]
    public partial class PPCatalogSearchQueryParametersModelValueNode : Generated.PPCatalogSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Both constructors only forward to the generated base class.
        /// </summary>
        public PPCatalogSearchQueryParametersModelValueNode() : base() { }
		public PPCatalogSearchQueryParametersModelValueNode(PPCatalogSearchQueryParametersModel value) : base(value) { }
    }
}
