/*
 * Declares the abstract, serializable value node wrapping one CategoriesGroupModel entity on top
 * of MVCEntityModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Categories.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    using AlneDex.Mvc.Community.Categories.Models;
    
    [Serializable()]
    public abstract class CategoriesGroupModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<CategoriesGroupModel> {
        
        /// <summary>
        /// Empty node, with no entity value set here.
        /// </summary>
        public CategoriesGroupModelValueNodeGenerated() : 
                base() {
        }
        
        /// <summary>
        /// Passes value straight to the base constructor, with no check here.
        /// </summary>
        public CategoriesGroupModelValueNodeGenerated(CategoriesGroupModel value) : 
                base(value) {
        }
    }
}
