/*
 * Concrete, serializable classes for the categorization catalog: the model, its value node, a
 * model collection, a value-node collection and a validator. Each derives from a generated base
 * and adds nothing except the value node's two constructors, which pass through to the base.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    [Serializable]
    public class CategorizationCatalogModel : CategorizationCatalogModelGenerated
    {
    }
    [Serializable]
    public class CategorizationCatalogModelValueNode : CategorizationCatalogModelValueNodeGenerated
    {
        #region constructors

		public CategorizationCatalogModelValueNode ()
			: base()
		{
        }

		/// <summary>
		/// Hands an existing model to the base constructor as the node's value.
		/// </summary>
		public CategorizationCatalogModelValueNode (CategorizationCatalogModel value)
			: base(value)
		{
		}

		#endregion
    }
    [Serializable]
    public class CategorizationCatalogModelCollection : CategorizationCatalogModelCollectionGenerated
    {
    }
    [Serializable]
    public class CategorizationCatalogModelValueNodeCollectionValueNode : CategorizationCatalogModelValueNodeCollectionValueNodeGenerated
    {
    }
    [Serializable]
    public class CategorizationCatalogModelValidator : CategorizationCatalogModelValidatorGenerated
    {
    }
}
