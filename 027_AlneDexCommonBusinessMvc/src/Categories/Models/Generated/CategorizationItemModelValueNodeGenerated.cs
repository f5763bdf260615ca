using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
    /// <summary>
	/// Generated model value node for CategorizationItemModel.
	/// </summary>
	[Serializable]
    public abstract class CategorizationItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<CategorizationItemModel>
    {
        /// <inheritdoc />
        public CategorizationItemModelValueNodeGenerated()
        {
        }

        /// <inheritdoc />
        public CategorizationItemModelValueNodeGenerated(CategorizationItemModel value)
            : base(value) 
        {
        }
    }
}
