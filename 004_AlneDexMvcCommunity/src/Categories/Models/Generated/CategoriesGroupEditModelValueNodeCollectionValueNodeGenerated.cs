/*
 * Declares the abstract, serializable base for a value node holding a collection of edit models,
 * built on MVCModelValueNodeCollectionBase with CategoriesGroupEditModelValueNode items over
 * CategoriesGroupEditModel values.
 */
namespace AlneDex.Mvc.Community.Categories.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    using AlneDex.Mvc.Community.Categories.Models;
    
    [Serializable]
    public abstract class CategoriesGroupEditModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CategoriesGroupEditModelValueNode, CategoriesGroupEditModel> {
    }
}
