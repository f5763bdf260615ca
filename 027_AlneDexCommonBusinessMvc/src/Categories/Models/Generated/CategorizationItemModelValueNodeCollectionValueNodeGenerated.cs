using System;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Mvc.Base.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
    /// <summary>
	/// Generated model value node for CategorizationItemModel.
	/// </summary>
	[Serializable]
    public abstract class CategorizationItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CategorizationItemModelValueNode, CategorizationItemModel>
    {
        /// <summary>
        /// Initializes a new instance of the collection value node.
        /// </summary>
        protected CategorizationItemModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
