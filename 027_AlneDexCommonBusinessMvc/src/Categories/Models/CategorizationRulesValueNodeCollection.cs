/*
 * Declares a serializable collection of CategorizationRulesValueNode items holding nullable
 * CategorizationRulesDataContract values, with all behavior inherited from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    [Serializable]
    public class CategorizationRulesValueNodeCollection : PrimitiveValueNodeCollectionBase<CategorizationRulesValueNode, System.Nullable<CategorizationRulesDataContract>>
    {

    }
}
