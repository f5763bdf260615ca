/*
 * Declares the abstract, serializable base for a value node holding a collection of group models,
 * built on MVCEntityModelValueNodeCollectionBase with CategoriesGroupModelValueNode items over
 * CategoriesGroupModel.
 */
namespace AlneDex.Mvc.Community.Categories.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    using AlneDex.Mvc.Community.Categories.Models;
    
    [Serializable()]
    public abstract class CategoriesGroupModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<CategoriesGroupModelValueNode, CategoriesGroupModel> {
    }
}
