/*
 * Declares the serializable value node wrapping a CategoryTreeViewModel. One constructor hands the
 * model to the generated base, and the other relies on the base's parameterless constructor.
 */
#region Using directives

using System;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

#endregion

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    [Serializable]
    public class CategoryTreeViewModelValueNode : CategoryTreeViewModelValueNodeGenerated
    {
        public CategoryTreeViewModelValueNode()
        {
        }

        public CategoryTreeViewModelValueNode(CategoryTreeViewModel value)
            : base(value)
        {
        }
    }
}
