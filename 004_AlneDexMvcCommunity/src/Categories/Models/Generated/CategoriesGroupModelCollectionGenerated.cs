/*
 * Declares the abstract, serializable base of the group-model collection as a NodeBase over
 * CategoriesGroupModel, adding no members.
 */
namespace AlneDex.Mvc.Community.Categories.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    using AlneDex.Mvc.Community.Categories.Models;
    
    [Serializable()]
    public abstract class CategoriesGroupModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CategoriesGroupModel> {
    }
}
