/*
 * Declares the concrete category tree view model validator, whose generated base accepts every
 * node by returning true.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    [Serializable]
    public class CategoryTreeViewModelValidator : CategoryTreeViewModelValidatorGenerated
    {     
    }
}
