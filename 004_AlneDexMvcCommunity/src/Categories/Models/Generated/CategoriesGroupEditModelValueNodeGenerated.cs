/*
 * Declares the abstract, serializable value node that wraps a single CategoriesGroupEditModel on
 * top of MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Categories.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    using AlneDex.Mvc.Community.Categories.Models;
    
    [Serializable]
    public abstract class CategoriesGroupEditModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CategoriesGroupEditModel> {
        
        /// <summary>
        /// Empty node, with no model value set here.
        /// </summary>
        public CategoriesGroupEditModelValueNodeGenerated() : 
                base() {
        }
        
        /// <summary>
        /// Hands value straight to the base constructor, with no check here.
        /// </summary>
        public CategoriesGroupEditModelValueNodeGenerated(CategoriesGroupEditModel value) : 
                base(value) {
        }
    }
}
