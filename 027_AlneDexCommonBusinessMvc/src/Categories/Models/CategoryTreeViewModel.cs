/*
 * Declares the concrete serializable category tree view model. Its constructor passes the optional
 * initial action and perspective to the generated base, which falls back to Index and Default when
 * they are null.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    [Serializable]
    public class CategoryTreeViewModel : CategoryTreeViewModelGenerated
    {
        public CategoryTreeViewModel(CategoryTreeViewInitActionEnum? initAction, CategoryTreeViewPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
