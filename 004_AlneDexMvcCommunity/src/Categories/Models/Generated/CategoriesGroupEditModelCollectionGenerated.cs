/*
 * Declares the abstract, serializable base of the edit-model collection as a NodeBase over
 * CategoriesGroupEditModel, adding no members of its own.
 */
namespace AlneDex.Mvc.Community.Categories.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    using AlneDex.Mvc.Community.Categories.Models;
    
    [Serializable]
    public abstract class CategoriesGroupEditModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CategoriesGroupEditModel> {
    }
}
