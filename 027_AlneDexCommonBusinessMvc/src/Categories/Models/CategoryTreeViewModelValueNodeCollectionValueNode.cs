/*
 * Declares a serializable concrete value node holding a collection of
 * CategoryTreeViewModelValueNode items, with only an empty constructor added to its generated
 * base.
 */
#region Using directives

using System;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    [Serializable]
    public class CategoryTreeViewModelValueNodeCollectionValueNode : CategoryTreeViewModelValueNodeCollectionValueNodeGenerated
    {
        public CategoryTreeViewModelValueNodeCollectionValueNode()
        {
        }
    }
}
